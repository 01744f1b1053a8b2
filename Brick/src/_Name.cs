/*
 * Publishes Core's Name type, with a transformer to String, as the loaded default model of the
 * Name namespace and adds it to the model registry.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Name
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Name");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.NameType;
      
      
      _modelType = type;
      
      _modelType.Doc = "String with some constraints.\nUsed as components in Path.\nTODO: Document constraints.";
      // Reading _String.ModelType registers String first if it is not registered yet.
      _modelType.AddTransformer(_String.ModelType);
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Name"));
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
