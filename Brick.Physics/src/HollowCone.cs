/*
 * Sets up the static model identity of the hollow-cone geometry: its type path, its shared
 * attribute table, and a one-time registration with the module.
 */
namespace Brick.Physics
{
  public partial class Geometry
  {
    public partial class HollowCone : Geometry, Geometry.IHollowCone
    {
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.HollowCone"), null);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public static Geometry.HollowCone.ModelAttributes _ModelAttributes = new Geometry.HollowCone.ModelAttributes();
      private static bool _isRegistered = false;
      /// <summary>
      /// The flag makes repeat calls return at once, so ModelType can call this on every access yet
      /// register only once.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "HollowCone", typeof(HollowCone), ModelPath, _initModel, isDefault: false); }
      public class ModelAttributes : Geometry.ModelAttributes
      {
        public Attribute topInnerRadius;
        public Attribute bottomInnerRadius;
        public Attribute innerHeight;
        public Attribute outerHeight;
        public Attribute thickness;
      }
    }
  }
}
