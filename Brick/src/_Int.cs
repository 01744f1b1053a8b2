/*
 * Publishes Core's Int type, with a transformer to Real, into the Int namespace and the model
 * registry. Core maps both long and int CLR values to this type.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Int
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Int");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.IntType;
      
      
      _modelType = type;
      
      _modelType.Doc = "Integer number representation";
      // Reading _Real.ModelType registers Real first, so Real is already loaded when Init reaches
      // its own hook.
      _modelType.AddTransformer(_Real.ModelType);
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Int"));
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
