/*
 * Publishes Core's String type as the loaded default model of the String namespace and adds it to
 * the model registry. Name and Path register transformers to it, so at the latest Name's hook
 * registers it before Init reaches this one.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _String
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("String");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      // Checked and set first, so the early registration from Name or Path turns this call into a
      // no-op.
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.StringType;
      
      
      _modelType = type;
      
      _modelType.Doc = "String value representation";
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("String"));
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
