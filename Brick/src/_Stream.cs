/*
 * Registers the generic Stream model and wires its construction hooks to the open CLR Stream<>
 * class. Unlike the other wrappers, it reuses a Stream node already in its namespace, or else
 * creates a new type that loads on demand. _initModel adds the generic parameter and four
 * reflected methods; it runs through the type's Loader or directly from ModelType. _Stream<T>
 * caches closed instances per CLR element type.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Linq;

namespace Brick
{
  /// <summary>
  /// One cache per closed _Stream&lt;T&gt;, built from the generic Stream model.
  /// </summary>
  public static class _Stream<T>
  {
    private static Type _modelType;
    public static Type ModelType { get { if (_Stream<T>._modelType == null) { _Stream<T>._modelType = _Stream.ModelType.GetGenericInstance(new Type[] { Type.FromRuntimeType<T>() }); } return _Stream<T>._modelType; } }
    public static TypePath ModelPath = (new TypePath(_Stream.ModelPath.Path, new Type[] { Type.FromRuntimeType<T>() }.Select(t => t.TypePath)));
  }
  public static class _Stream
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    /// <summary>
    /// A type still Uninitialized after registration is initialized here, so a read never returns
    /// an uninitialized model. The cast holds for both registerModel branches.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType { get { registerModel(); if (_modelType.LoadState == LoadState.Uninitialized) { _initModel((EntityType)_modelType); } return _modelType; } }
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Stream"));
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    public class ModelAttributes
    {
      
    }
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // Loading is set first, so a ModelType read during initialization does not see Uninitialized
      // and start _initModel again.
      t.LoadState = LoadState.Loading;
      t.Doc = "Stream of data elements";
      t.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
      // Lookups are by name on the open generic class: the constructor hooks are static, the
      // initializer hooks are instance methods. A missing name leaves the property null, because
      // GetMethod returns null rather than throwing.
      t.CompiledConstructor = typeof(Stream<>).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(Stream<>).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(Stream<>).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(Stream<>).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.LoadState = LoadState.Loaded;
    }

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Stream"));
      var type = ns.GetChildNode<EntityType>(Name.Unsafe("Stream"));
      // An existing node keeps its state and Loader. Only its CLR type is set to the open
      // Stream<>, and it is not re-added or made the namespace default.
      if (type != null)
      {
        type.NativeType = typeof(Stream<>);
      }
      else
      {
        type = new EntityType
        {
          Name = Name.Unsafe("Stream"),
          NativeType = typeof(Stream<>),
        };
        // Left Uninitialized with a Loader, so setup waits until the Loader or ModelType runs it.
        type.LoadState = LoadState.Uninitialized;
        type.Loader = () => _initModel(type);
        ns.AddChildNode(type);
        ns.DefaultModel = type;
      }
      _modelType = type;
      // Registers the open Stream<> under the Stream path in either branch.
      ModelRegistry.RegisterModel(new TypeRegistration
      {
        Path = ModelPath.Path,
        Class = type.NativeType,
      });
      
    }
    
  }
}
