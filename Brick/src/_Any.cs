/*
 * Publishes Core's Any type as a loaded model and the default of the Any namespace, then records
 * it in the model registry. ModelType runs this registration on first read.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Any
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Any");

    /// <summary>
    /// Set before the work, so every later call, including one nested inside registration, returns
    /// at once. Registration requires _BrickModule.Instance to be set.
    /// </summary>
    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.AnyType;
      
      
      _modelType = type;
      
      _modelType.Doc = "";
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Any"));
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
