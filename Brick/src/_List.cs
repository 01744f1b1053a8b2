/*
 * Exposes the generic List model and a per-element-type cache of its closed instances. _List
 * registers Core's List type with one generic parameter, T. _List<T> closes that type over the
 * Brick type of a CLR T on first read.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Brick
{
  /// <summary>
  /// Each closed C# type _List&lt;T&gt; has its own static fields, so _List&lt;long&gt; and
  /// _List&lt;string&gt; keep separate cached instances.
  /// </summary>
  public static class _List<T>
  {
    private static Type _modelType;
    public static Type ModelType { get { if (_List<T>._modelType == null) { _List<T>._modelType = _List.ModelType.GetGenericInstance(new Type[] { Type.FromRuntimeType<T>() }); } return _List<T>._modelType; } }
    /// <summary>
    /// Combines the List path with the element type's TypePath, evaluated once when _List&lt;T&gt;
    /// is first used.
    /// </summary>
    public static TypePath ModelPath = (new TypePath(_List.ModelPath.Path, new Type[] { Type.FromRuntimeType<T>() }.Select(t => t.TypePath)));
  }
  public static class _List
  {
    private static Type _modelType;
    public static Type ModelType { get { registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("List");

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var type = Core.ListType;
      
      
      _modelType = type;
      
      _modelType.Doc = "List collection type";
      // T is the single parameter that GetGenericInstance fills with its one type argument.
      type.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("List"));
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
