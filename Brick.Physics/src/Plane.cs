/*
 * Holds the registration data for the compiled Plane geometry model: its model path, a static
 * table of four attribute slots, and a guarded hook that registers the type with the module under
 * "Geometry"/"Plane" as a non-default type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.IO;
using System.Collections.Concurrent;
using System.Diagnostics;
using Static = System.Runtime.CompilerServices.MethodImplAttribute;

namespace Brick.Physics
{
  public partial class Geometry
  {
    public partial class Plane : Physics.Geometry, IPlane
    {
      public static TypePath ModelPath = new TypePath( Path.Unsafe("Physics.Geometry.Plane"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
      private static bool _isRegistered = false;
      /// <summary>
      /// The flag is set before registering, so a repeated call, or a re-entrant one made during
      /// registration, returns at once.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Plane", typeof(Plane), ModelPath, _initModel, isDefault: false); }

      public partial class ModelAttributes : Physics.Geometry.ModelAttributes
      {
        public Attribute a;
        public Attribute b;
        public Attribute c;
        public Attribute d;
      }
    }
  }
}
