/*
 * Exposes the RPM of a drivetrain RotatingBody1D as a VelocityScalarOutput signal. It also
 * registers its runtime model type. Reading ModelType registers the type once and then runs
 * _initModel. _initModel wires the reflected construction methods and declares the rotatingBody
 * attribute. _constructor builds an instance in a fixed order: allocate with the default model
 * value, pre-initialize, initialize, then fire OnInit. The RotatingBody property resolves its
 * value from the _rotatingBodyFn delegate on each read. It swaps in a sentinel while the delegate
 * runs, so re-entrant reads can be detected.
 */
namespace Brick.Signal
{
  public partial class RotatingBodyRPMOutput : global::Brick.Signal.VelocityScalarOutput, global::Brick.Signal.IRotatingBodyRPMOutput
  {
    /// <summary>
    /// Shared by all instances; it stays null until registerModel stores the type returned by the
    /// module.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::Brick.Type _modelType;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Physics.DriveTrain.RotatingBody1D _rotatingBody;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.Physics.DriveTrain.RotatingBody1D> _rotatingBodyFn;
    public static new global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Signal.RotatingBodyRPMOutput"), null);
    /// <summary>
    /// Gets the RPM of a rotating body in a drivetrain.
    /// </summary>
    public override double GetData()
    {
      // No null check is made here. An unassigned body throws the "undefined" exception from the
      // delegate, and a null body throws on the RPM access.
      return this.RotatingBody.RPM;
    }

    /// <summary>
    /// This is the allocation-only overload; _preConstructor uses it before setting _ModelValue and
    /// pre-initializing.
    /// </summary>
    public RotatingBodyRPMOutput(global::Brick.Object._OnlyAllocate t) : base(t) {}
    public RotatingBodyRPMOutput() : base() {}
    public new object this[string name] {get {return base[name];} set {base[name] = value;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType {get {return ModelType;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath {get {return ModelPath;}}

    /// <summary>
    /// 'as' yields null if CreateInstance returns an object that is not a RotatingBodyRPMOutput.
    /// </summary>
    public static new global::Brick.Signal.RotatingBodyRPMOutput Create()
    {
      return RotatingBodyRPMOutput.ModelType.CreateInstance() as global::Brick.Signal.RotatingBodyRPMOutput;
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new global::Brick.Type ModelType
    {
      get
      {
        // Registration comes first so that _modelType is non-null before its LoadState is read.
        registerModel();
        // _initModel switches the state to Loading at once, so a nested ModelType read during
        // initialization skips re-running it.
        if (RotatingBodyRPMOutput._modelType.LoadState == global::Brick.LoadState.Uninitialized)
        {
          _initModel((global::Brick.EntityType)RotatingBodyRPMOutput._modelType);
        }
        return RotatingBodyRPMOutput._modelType;
      }
    }
    static void _initModel(global::Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      // Loading is set before the lookups below, because they may reach other types' ModelType
      // getters.
      t.LoadState = global::Brick.LoadState.Loading;
      t.Doc = "Gets the RPM of a rotating body in a drivetrain.";
      t.Origin = (global::Brick.EntityType)global::Brick.Signal.VelocityScalarOutput.ModelType;
      // These lookups match members by name, with Static flags for the two constructors and
      // Instance flags for the initializers. Renaming one of those methods makes GetMethod return
      // null here.
      t.CompiledConstructor = typeof(RotatingBodyRPMOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(RotatingBodyRPMOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(RotatingBodyRPMOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(RotatingBodyRPMOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.DefaultValue.ValFn = RotatingBodyRPMOutput._constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // Expression.Call needs a non-null static MethodInfo, so this depends on the _constructor
      // lookup above succeeding.
      t.DefaultValue.LinqDataInitializer = global::System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      // Reading RotatingBody1D.ModelType here can register and initialize that type too.
      global::Brick.Attribute attr_0 = new global::Brick.Attribute{Name = global::Brick.Name.Unsafe("rotatingBody"), Type = global::Brick.Physics.DriveTrain.RotatingBody1D.ModelType};
      // The attribute is kept in the static table as well, so the setter can pass it to
      // _triggerUpdateEvent.
      RotatingBodyRPMOutput._ModelAttributes.rotatingBody = attr_0;
      t.AddAttribute(attr_0);
      t.LoadState = global::Brick.LoadState.Loaded;
    }

    /// <summary>
    /// The static initializer runs before any static member is used, so the table already exists
    /// when _initModel fills it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new global::Brick.Signal.RotatingBodyRPMOutput.ModelAttributes _ModelAttributes = new global::Brick.Signal.RotatingBodyRPMOutput.ModelAttributes();
    public new class ModelAttributes : global::Brick.Signal.VelocityScalarOutput.ModelAttributes
    {
      public global::Brick.Attribute rotatingBody;
    }

    public new global::Brick.Physics.DriveTrain.RotatingBody1D RotatingBody
    {
      get
      {
        if (_rotatingBodyFn  is null) return _rotatingBody;
        var __oldFn = this._rotatingBodyFn;
        // While __oldFn runs, a nested read of this property calls the sentinel instead of
        // recursing into __oldFn.
        this._rotatingBodyFn = _circularEvaluationSentinel<global::Brick.Physics.DriveTrain.RotatingBody1D>;
        try
        {
          _rotatingBody = __oldFn();
          return _rotatingBody;
        }
        catch (global::Brick.CircularEvaluationException __circularException)
        {
          // The caught exception is passed along only when it carries no Value. Either way the new
          // exception is tied to this attribute's model element.
          var __circularEvaluationException = __circularException.Value is null ? __circularException : null;
          throw new global::Brick.CircularEvaluationException(this._rotatingBodyModel, __circularEvaluationException);
        }
        finally
        {
          // The delegate is restored even when it throws, so the next read evaluates it again.
          this._rotatingBodyFn = __oldFn;
        }
      }      set
      {
        // Clearing the delegate makes the assigned value stick. Later reads return _rotatingBody
        // without evaluating anything.
        this._rotatingBodyFn = null;
        this._rotatingBody = value;
        this._triggerUpdateEvent(_ModelAttributes?.rotatingBody);
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _rotatingBodyModel => this._ModelValue?.LocateElement(global::Brick.Name.Unsafe("rotatingBody"));
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _rotatingBodyIsDefault => this._rotatingBodyModel is null || this._rotatingBodyModel.IsDefault;
    /// <summary>
    /// This is true only while the delegate is still the one set in _preInitialize; assigning the
    /// property makes it false.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _rotatingBodyIsUndefined => this._rotatingBodyFn == new global::System.Func<global::Brick.Physics.DriveTrain.RotatingBody1D>(_undefinedFn_rotatingBody);

    /// <summary>
    /// Pre-construct an instance before intialization.
    /// </summary>
    public static new global::Brick.Signal.RotatingBodyRPMOutput _preConstructor()
    {
      // Reading ModelType here may register the type before DefaultValue is taken.
      var _this = new global::Brick.Signal.RotatingBodyRPMOutput(global::Brick.Object.OnlyAllocate){_ModelValue = (global::Brick.EntityValue)RotatingBodyRPMOutput.ModelType.DefaultValue};
      _this._preInitialize();
      return _this;
    }
    /// <summary>
    /// Fully construct an instance.
    /// </summary>
    public static new global::Brick.Signal.RotatingBodyRPMOutput _constructor()
    {
      // The order matters: the body delegate exists before _initialize, and OnInit fires last.
      var _this = RotatingBodyRPMOutput._preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
    }

    /// <summary>
    /// Perform default allocation of dynamic collections.
    /// </summary>
    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    /// <summary>
    /// Set fields to initial values just after creation and before auto properties are applied.
    /// </summary>
    public new void _preInitialize()
    {
      base._preInitialize();
      // This runs after the base fields are set, so reading RotatingBody before assignment throws
      // "rotatingBody is undefined".
      _rotatingBodyFn = _undefinedFn_rotatingBody;
    }

    /// <summary>
    /// Initialize auto properties.
    /// </summary>
    public new void _initialize()
    {
      base._initialize();
    }

    public static global::Brick.Physics.DriveTrain.RotatingBody1D _undefinedFn_rotatingBody()
    {
      throw new System.Exception("Signal.RotatingBodyRPMOutput.rotatingBody is undefined");
    }

    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType runs, so a re-entrant call returns instead of
    /// registering twice.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RotatingBodyRPMOutput", "RotatingBodyRPMOutput", typeof(RotatingBodyRPMOutput), ModelPath, _initModel); }
    public override void _TriggerOnInit()
    {
      // The guard makes the method idempotent, since both the parent and _constructor may call it.
      if (_initialized) return;
      _initialized = true;
      // Only an already stored body is initialized, before this object's own OnInit; a pending
      // delegate is not evaluated.
      if (_rotatingBody is not null) _rotatingBody._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
