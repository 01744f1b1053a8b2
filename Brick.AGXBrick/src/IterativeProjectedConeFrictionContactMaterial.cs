/*
 * Registers a compiled model type for a contact material that derives from
 * Brick.Physics.ContactMaterial and adds no attributes of its own. Reading ModelType registers the
 * type with the module once, then fills it in through _initModel if it is still uninitialized.
 * Instances come from _constructor: _preConstructor allocates, attaches the type's default model
 * value and pre-initializes, then _initialize and _TriggerOnInit finish the object. The indexer
 * and the lifecycle methods forward to the base class.
 */
namespace Brick.AGXBrick 
{
  public partial class IterativeProjectedConeFrictionContactMaterial : Brick.Physics.ContactMaterial, IIterativeProjectedConeFrictionContactMaterial
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    public IterativeProjectedConeFrictionContactMaterial(Object._OnlyAllocate allocate) : base(allocate)
    {
    }

    public IterativeProjectedConeFrictionContactMaterial()
    {
    }

    public object this[string name]
    {
      get
      {
        return base[name];
      }
      set
      {
        base[name] = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
      get
      {
        return ModelType;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
      get
      {
        return ModelPath;
      }
    }

    /// <summary>
    /// Builds the instance through the registered type; the as-cast gives null if the created
    /// object is not of this class.
    /// </summary>
    public static IterativeProjectedConeFrictionContactMaterial Create()
    {
      return ModelType.CreateInstance() as IterativeProjectedConeFrictionContactMaterial;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        // Registration has to run first so that _modelType is non-null before its LoadState is
        // read.
        registerModel();
        // A type that is Loading or Loaded is returned as is, so a nested ModelType read during
        // _initModel does not start initialization again.
        if (_modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // Set before anything else so that reentrant ModelType reads skip initialization.
      t.LoadState = LoadState.Loading;
      t.Doc = "A ContactMaterial that will use the IterativeProjectedConeFrictionModel of AGX. Note!  The 'frictionReferenceNode' attribute is ignored";
      // The default value's origin below is taken from this origin, so this assignment has to come
      // first.
      t.Origin = (EntityType)Brick.Physics.ContactMaterial.ModelType;
      // The hooks are found by reflection using their method names, so renaming _constructor,
      // _preConstructor, _preInitialize or _initialize leaves the matching hook null.
      t.CompiledConstructor = typeof(IterativeProjectedConeFrictionContactMaterial).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(IterativeProjectedConeFrictionContactMaterial).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(IterativeProjectedConeFrictionContactMaterial).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(IterativeProjectedConeFrictionContactMaterial).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.DefaultValue.ValFn = new System.Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // An expression tree that calls the reflected static _constructor with no arguments.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
      t.LoadState = LoadState.Loaded;
    }

    public static IterativeProjectedConeFrictionContactMaterial _preConstructor()
    {
      IterativeProjectedConeFrictionContactMaterial instance = new IterativeProjectedConeFrictionContactMaterial(Object.OnlyAllocate)
      {
        _ModelValue = (EntityValue)ModelType.DefaultValue
      };
      // Only pre-initialization runs here; _initialize and OnInit are left to _constructor.
      instance._preInitialize();
      return instance;
    }

    public static IterativeProjectedConeFrictionContactMaterial _constructor()
    {
      IterativeProjectedConeFrictionContactMaterial instance = _preConstructor();
      instance._initialize();
      instance._TriggerOnInit();
      return instance;
    }

    public void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public void _preInitialize()
    {
      base._preInitialize();
    }

    public void _initialize()
    {
      base._initialize();
    }

    public override void _TriggerOnInit()
    {
      // The flag is set before the children are visited, so a child reference that leads back here
      // returns at once and OnInit runs once per instance.
      if (_initialized)
      {
        return;
      }
      _initialized = true;
      // Referenced materials and the friction reference node are initialized first, so this
      // object's OnInit sees them already initialized.
      if (_material1 is not null)
      {
        _material1._TriggerOnInit();
      }
      if (_material2 is not null)
      {
        _material2._TriggerOnInit();
      }
      if (_frictionReferenceNode is not null)
      {
        _frictionReferenceNode._TriggerOnInit();
      }
      base._TriggerDynamicChildrenOnInit();
      this.OnInit();
    }

    public static TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.IterativeProjectedConeFrictionContactMaterial"), null);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static IterativeProjectedConeFrictionContactMaterial.ModelAttributes _ModelAttributes = new IterativeProjectedConeFrictionContactMaterial.ModelAttributes();

    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before registering, so repeat or reentrant calls return early; the module
    /// receives _initModel as the callback that fills in the type.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("IterativeProjectedConeFrictionContactMaterial", "IterativeProjectedConeFrictionContactMaterial", typeof(IterativeProjectedConeFrictionContactMaterial), ModelPath, _initModel); }

    public class ModelAttributes : Brick.Physics.ContactMaterial.ModelAttributes
    {
    }
  }
}
