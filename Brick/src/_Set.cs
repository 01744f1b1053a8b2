/*
 * Exposes the generic Set model and a per-element-type cache of its closed instances. _Set
 * registers Core's Set type with one parameter, T. _Set<T> closes that type over the Brick type of
 * a CLR T on first read.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Linq;

namespace Brick
{
  /// <summary>
  /// Each closed _Set&lt;T&gt; keeps its own cached instance and path.
  /// </summary>
  public static class _Set<T>
  {
    private static Type _modelType;
    public static Type ModelType { get { if (_Set<T>._modelType == null) { _Set<T>._modelType = _Set.ModelType.GetGenericInstance(new Type[] { Type.FromRuntimeType<T>() }); } return _Set<T>._modelType; } }
    public static TypePath ModelPath = (new TypePath(_Set.ModelPath.Path, new Type[] { Type.FromRuntimeType<T>() }.Select(t => t.TypePath)));
  }
  public static class _Set
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Set");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.SetType;
      
      
      _modelType = type;
      
      _modelType.Doc = "Set collection type";
      // T is the single parameter that GetGenericInstance fills with one type argument.
      type.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Set"));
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
