/*
 * Exposes the generic Map model and a cache of its closed instances per key and value type. _Map
 * registers Core's Map type with parameters KeyT and ValueT. _Map<KeyT, ValueT> closes it over the
 * Brick types of both CLR arguments on first read.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Linq;

namespace Brick
{
  /// <summary>
  /// Each KeyT and ValueT pair gets its own static cache. Arguments are passed key first, then
  /// value.
  /// </summary>
  public static class _Map<KeyT, ValueT>
  {
    private static Type _modelType;
    public static Type ModelType { get { if (_Map<KeyT, ValueT>._modelType == null) { _Map<KeyT, ValueT>._modelType = _Map.ModelType.GetGenericInstance(new Type[] { Type.FromRuntimeType<KeyT>(), Type.FromRuntimeType<ValueT>() }); } return _Map<KeyT, ValueT>._modelType; } }
    public static TypePath ModelPath = (new TypePath(_Map.ModelPath.Path, new Type[] { Type.FromRuntimeType<KeyT>(), Type.FromRuntimeType<ValueT>() }.Select(t => t.TypePath)));
  }
  public static class _Map
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("Map");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.MapType;
      
      
      _modelType = type;
      
      _modelType.Doc = "Map collection type";
      // KeyT is added before ValueT, matching the order in which the closed instances above supply
      // their two type arguments.
      type.AddGenericParameter(new GenericParameter(Name.Unsafe("KeyT")));
      type.AddGenericParameter(new GenericParameter(Name.Unsafe("ValueT")));
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Map"));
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
