/*
 * Builds the Core runtime module once and fills it with the built-in Brick types. Init takes a
 * lock and returns if the module already exists. Otherwise it registers the module for the
 * executing assembly, calls each model's registration hook and records two timing metrics. Core's
 * static constructor creates the native scalar, entity and collection types that those hooks later
 * publish into namespaces, and keeps two lookups, by Brick name and by CLR type. Import resolves
 * paths against a document and attaches an ImportRef child for each target.
 */
using System.Diagnostics;
namespace Brick {
  public static class _BrickModule
  {

    /// <summary>
    /// Serializes Init so two threads cannot both see a null Instance and register the module
    /// twice.
    /// </summary>
    private static readonly object _lock = new();
    
    /// <summary>
    /// Set before any model is registered, because the registration hooks read Instance to reach
    /// namespaces and the API root.
    /// </summary>
    public static Module Instance { get; private set; } = null;

    public static void Init()
    {
      lock (_lock)
      {
        if (Instance != null) return;

        // initWatch covers module registration plus every hook. regWatch starts after Module.Init,
        // so it covers only the hooks.
        var initWatch = Stopwatch.StartNew();
        Instance = Module.RegisterRuntimeModule(Name.Unsafe("Core"), System.Reflection.Assembly.GetExecutingAssembly());
        Instance.RootNamespace = "brick";
        Module.Init();
        
        var regWatch = Stopwatch.StartNew();

        // Each type hook in these files returns early once it has run. When one hook reads another
        // type's ModelType (Int reads Real, Name and Path read String), that type is registered
        // ahead of its own call here, and that later call does nothing.
        Action.registerModel();
        Action.SetValue.registerModel();
        Action.TestAction.registerModel();
        _Any.registerModel();
        _Fn.register_Assert();
        Assertion.registerModel();
        Assertion.Equal.registerModel();
        Assertion.False.registerModel();
        Assertion.GreaterThan.registerModel();
        Assertion.GreaterThanOrEqual.registerModel();
        Assertion.InsideClosedBound.registerModel();
        Assertion.IsNull.registerModel();
        Assertion.LessThan.registerModel();
        Assertion.LessThanOrEqual.registerModel();
        Assertion.NotEqual.registerModel();
        Assertion.NotNull.registerModel();
        Assertion.True.registerModel();
        Attribute.registerModel();
        _Bool.registerModel();
        _Byte.registerModel();
        DataBinding.registerModel();
        Directory.registerModel();
        Document.registerModel();
        Engine.registerModel();
        EntityType.registerModel();
        Error.registerModel();
        File.registerModel();
        Function.registerModel();
        _Int.registerModel();
        Keyboard.Event.registerModel();
        Keyboard.Key.registerModel();
        Keyboard.KeyboardAction.registerModel();
        Label.registerModel();
        _List.registerModel();
        _Map.registerModel();
        Method.registerModel();
        Model.registerModel();
        Module.registerModel();
        _Name.registerModel();
        Namespace.registerModel();
        Node.registerModel();
        Parameter.registerModel();
        _Path.registerModel();
        Profile.registerModel();
        Range.registerModel();
        _Real.registerModel();
        Ref.registerModel();
        ScannableNamespace.registerModel();
        Scope.registerModel();
        Service.registerModel();
        _Set.registerModel();
        _Stream.registerModel();
        _String.registerModel();
        _TestState.registerModel();
        TestSuite.registerModel();
        _Timestamp.registerModel();
        Type.registerModel();
        Unittest.registerModel();
        Value.registerModel();

        Instance.RegTime = new TimeMetric("reg", regWatch.Elapsed);
        Instance.AddMetric(Instance.RegTime);
        Instance.InitTime = new TimeMetric("init", initWatch.Elapsed);
        Instance.AddMetric(Instance.InitTime);
        // Marked Initialized only after both metrics are stored, as the last step under the lock.
        Instance.InitState = Module.InitializationState.Initialized;
        
      }
    }
  }
  public static class Core
  {
    public static Type TypeType;
    public static Type ModelType;
    public static Type ModelRefType;
    public static ScalarType ByteType;
    public static ScalarType IntType;
    public static ScalarType RealType;
    public static ScalarType BoolType;
    public static ScalarType StringType;
    public static ScalarType NameType;
    public static ScalarType PathType;
    public static Type EnumBaseType;
    public static Type StreamType;
    public static Type ServiceType;
    public static ScalarType TimestampType;
    public static ListType ListType;
    public static SetType SetType;
    public static MapType MapType;
    public static Type AnyType;
    public static EntityType AnyEntityType;
    public static EntityType ObjectType;

    /// <summary>
    /// Marks a type native and not yet loaded, files it in NativeTypes under its name, and maps its
    /// CLR type back to it when it has one. It returns the same object so each field can be
    /// assigned and registered in one expression.
    /// </summary>
    private static T registerCoreType<T>(T type)
      where T : Type
    {
      type.IsNative = true;
      type.LoadState = LoadState.Uninitialized;
      Type.NativeTypes.Add(type.Name, type);
      if (type.NativeType != null) registerRuntimeType(type);
      return type;
    }
    
    internal static void registerRuntimeType(Type type)
    {
      registerRuntimeType(type, type.NativeType);
    }
    
    /// <summary>
    /// A CLR type may be remapped only while the Brick type it currently points to is dirty;
    /// otherwise this throws rather than overwrite the mapping.
    /// </summary>
    internal static void registerRuntimeType(Type type, System.Type nativeType)
    {
      if (Type.ReverseTypeMap.TryGetValue(nativeType, out Type existingType))
      {
        if (!existingType.IsDirty) throw new BrickException(type, $"Can not overwrite existing runtime type registration: {nativeType.Name} -> {existingType.TypePath}");
      }
      Type.ReverseTypeMap[nativeType] = type;
    }
    
    static Core()
    {
      ByteType = registerCoreType(new ScalarType((Name)"Byte", typeof(byte)));
      
      IntType = registerCoreType(new ScalarType((Name)"Int", typeof(long)));
      // A second CLR key for the same Brick type: long is mapped by registerCoreType and int here,
      // so both resolve to Int.
      registerRuntimeType(IntType, typeof(int));
      
      RealType = registerCoreType(new ScalarType((Name)"Real", typeof(double)));
      // Likewise double and float both resolve to Real.
      registerRuntimeType(RealType, typeof(float));
      
      BoolType = registerCoreType(new ScalarType((Name)"Bool", typeof(bool)));
      StringType = registerCoreType(new ScalarType((Name)"String", typeof(string)));
      NameType = registerCoreType(new ScalarType((Name)"Name", typeof(Name)));
      PathType = registerCoreType(new ScalarType((Name)"Path", typeof(Path)));
      EnumBaseType = registerCoreType(new EntityType((Name)"Enum", typeof(System.Enum)));
      EnumBaseType.IsAbstract = true;
      AnyType = registerCoreType(new AnyType((Name)"Any", typeof(object)));
      
      // Created but not passed to registerCoreType, so neither enters NativeTypes or the reverse
      // map, where Any was just registered with typeof(object).
      AnyEntityType = new EntityType((Name)"Any", typeof(System.Object));
      ObjectType = new EntityType((Name)"Object", typeof(System.Object));

      TypeType = registerCoreType(new EntityType((Name)"Type", typeof(Type)));
      ModelType = registerCoreType(new EntityType((Name)"Model", typeof(Model)));
      ModelRefType = registerCoreType(new EntityType((Name)"ModelRef", typeof(ModelRef)));
      
      // Built from a name alone; a reverse-map entry is added only if the constructor supplies a
      // NativeType.
      ListType = registerCoreType(new ListType((Name)"List"));
      SetType = registerCoreType(new SetType((Name)"Set"));
      MapType = registerCoreType(new MapType((Name)"Map"));
      
      StreamType = registerCoreType(new EntityType((Name)"Stream"));
      StreamType.MarkGeneric();
      
      ServiceType = registerCoreType(new EntityType((Name)"Service"));
      TimestampType = registerCoreType(new ScalarType((Name)"Timestamp", typeof(System.DateTime)));
    }
    
    /// <summary>
    /// Empty, but calling it forces the static constructor to run first, so every field above is
    /// populated.
    /// </summary>
    internal static void Init()
    {
      
    }
  }
  public class Import
  {
    public Path Root = default;
    public System.Collections.Generic.List<Path> Paths = default;
    public Import(Path root)
    {
      this.Root = root;
      this.Paths = new System.Collections.Generic.List<Path>();
      
    }
    /// <summary>
    /// Resolves path through the owner's auto-scoped lookup and adds an ImportRef, named by the
    /// path's Name, as the owner's child. An unresolved path throws instead of adding anything.
    /// </summary>
    private void install(Document owner, Path path)
    {
      var node = owner.FindAutoScopedNode(path);
      if (node == null) throw new System.Exception($"Could not locate import target {path}");
      var r = new ImportRef(path.Name, node);
      owner.lDebug($"Register import path {node.Path}");
      owner.AddChildNode(r);
    }
    
    /// <summary>
    /// With no relative paths, Root itself is imported. Otherwise each entry is joined to Root and
    /// Root alone is not imported: Paths c and d add refs for Root + c and Root + d only.
    /// </summary>
    public void Install(Document owner)
    {
      if (Paths.IsEmpty()) install(owner, Root);
      foreach (var imp in Paths)
      {
        install(owner, Root + imp);
      }
    }
  }
  /// <summary>
  /// Its shown members only forward to Ref and label the string form.
  /// </summary>
  public class ImportRef : Ref
  {
    public ImportRef(Name name, Node target) : base(name, target)
    {
      
    }
    
    public override string ToString()
    {
      return $"[ImportRef] {Target}";
    }
  }
}
