/*
 * Publishes Core's Path type with transformers to String and to a List of String, then files it in
 * the Path namespace and the model registry.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Path
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Path");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.PathType;
      
      
      _modelType = type;
      
      _modelType.Doc = "URI for data nodes";
      _modelType.AddTransformer(_String.ModelType);
      // Reading _List.ModelType registers List before Path is loaded. GetGenericInstance then
      // closes List over String.
      _modelType.AddTransformer(_List.ModelType.GetGenericInstance(new Type[] { _String.ModelType }));
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Path"));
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
