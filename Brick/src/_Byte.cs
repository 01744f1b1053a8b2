/*
 * Publishes Core's Byte type as the loaded default model of the Byte namespace and adds it to the
 * model registry. Reading ModelType registers it on demand.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Byte
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Byte");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      // Checked and set first, so the Init call and any earlier ModelType read together register
      // the type once.
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.ByteType;
      
      
      _modelType = type;
      
      _modelType.Doc = "Byte";
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Byte"));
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
