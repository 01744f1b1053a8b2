/*
 * Publishes Core's Real type, documented as an IEEE 754 float, into the Real namespace and the
 * model registry. Core maps both double and float to it.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Real
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Real");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      // Int's hook reads Real's ModelType, so this guard usually returns early when Init calls it
      // directly.
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.RealType;
      
      
      _modelType = type;
      
      _modelType.Doc = "IEEE 754 floating point number";
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Real"));
      ns.AddChildNode(type);
      ns.DefaultModel = type;
      
      ModelRegistry.RegisterModel(new TypeRegistration
      {
        Path = ModelPath.Path,
        Class = _modelType.NativeType,
      });
      
    }
    
  }
}
