/*
 * Outputs the signed angular velocity of a drivetrain RotatingBody1D, taking the X component of
 * its kinematic angular velocity. The value is a VelocityScalarOutput signal. The type registers
 * itself with the runtime on the first ModelType read. _initModel then records the reflected
 * construction methods, the default value built by _constructor, and the rotatingBody attribute.
 * RotatingBody is backed by a field plus a lazily evaluated delegate. The delegate starts as a
 * thrower, so the body has to be assigned before any reading of the output succeeds.
 */
namespace Brick.Signal
{
  public partial class RotatingBodyVelocityOutput : global::Brick.Signal.VelocityScalarOutput, global::Brick.Signal.IRotatingBodyVelocityOutput
  {
    /// <summary>
    /// This is null until registerModel stores the registered type; every instance shares it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::Brick.Type _modelType;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Physics.DriveTrain.RotatingBody1D _rotatingBody;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.Physics.DriveTrain.RotatingBody1D> _rotatingBodyFn;
    public static new global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Signal.RotatingBodyVelocityOutput"), null);
    /// <summary>
    /// Output the (signed) speed, in rad/s, of a FixedVelocityEngine.
    /// </summary>
    public override double GetData()
    {
      // A null body yields 0 instead of throwing. Each call of the getter runs the delegate again
      // if one is set, so a pending delegate is evaluated twice when it does not return null.
      if (this.RotatingBody is null)
      {
        return 0;
      }
      // Only the X axis is read, so a body spinning at 3 rad/s about X outputs 3, and one spinning
      // at -3 rad/s outputs -3.
      return this.RotatingBody.Kinematics.AngularVelocity.X;
    }

    /// <summary>
    /// _preConstructor allocates through this overload and then assigns _ModelValue itself.
    /// </summary>
    public RotatingBodyVelocityOutput(global::Brick.Object._OnlyAllocate t) : base(t) {}
    public RotatingBodyVelocityOutput() : base() {}
    public new object this[string name] {get {return base[name];} set {base[name] = value;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType {get {return ModelType;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath {get {return ModelPath;}}

    public static new global::Brick.Signal.RotatingBodyVelocityOutput Create()
    {
      // Returns null when CreateInstance yields an object of another type.
      return RotatingBodyVelocityOutput.ModelType.CreateInstance() as global::Brick.Signal.RotatingBodyVelocityOutput;
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new global::Brick.Type ModelType
    {
      get
      {
        // registerModel guarantees _modelType is set; the LoadState check below then runs
        // _initModel at most until the state leaves Uninitialized.
        registerModel();
        if (RotatingBodyVelocityOutput._modelType.LoadState == global::Brick.LoadState.Uninitialized)
        {
          _initModel((global::Brick.EntityType)RotatingBodyVelocityOutput._modelType);
        }
        return RotatingBodyVelocityOutput._modelType;
      }
    }
    static void _initModel(global::Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      // Setting Loading first lets nested ModelType reads during this method skip a second
      // initialization.
      t.LoadState = global::Brick.LoadState.Loading;
      t.Doc = "Output the (signed) speed, in rad/s, of a FixedVelocityEngine.";
      t.Origin = (global::Brick.EntityType)global::Brick.Signal.VelocityScalarOutput.ModelType;
      // The names of _constructor, _preConstructor, _preInitialize and _initialize must match
      // these strings. Static binding is used for the first two and instance binding for the rest.
      t.CompiledConstructor = typeof(RotatingBodyVelocityOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(RotatingBodyVelocityOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(RotatingBodyVelocityOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(RotatingBodyVelocityOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      // The type's default value is produced by fully constructing a new instance.
      t.DefaultValue.ValFn = RotatingBodyVelocityOutput._constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // This builds an expression calling the static _constructor with no arguments.
      t.DefaultValue.LinqDataInitializer = global::System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      // The attribute is typed by RotatingBody1D.ModelType, which can register that type as a side
      // effect.
      global::Brick.Attribute attr_0 = new global::Brick.Attribute{Name = global::Brick.Name.Unsafe("rotatingBody"), Type = global::Brick.Physics.DriveTrain.RotatingBody1D.ModelType};
      // The same Attribute object is stored for the setter's update event.
      RotatingBodyVelocityOutput._ModelAttributes.rotatingBody = attr_0;
      t.AddAttribute(attr_0);
      // Once Loaded, later ModelType reads return the type without re-running this method.
      t.LoadState = global::Brick.LoadState.Loaded;
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new global::Brick.Signal.RotatingBodyVelocityOutput.ModelAttributes _ModelAttributes = new global::Brick.Signal.RotatingBodyVelocityOutput.ModelAttributes();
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
        // The sentinel stands in for the delegate during evaluation, so a cycle back into this
        // getter does not call __oldFn again.
        this._rotatingBodyFn = _circularEvaluationSentinel<global::Brick.Physics.DriveTrain.RotatingBody1D>;
        try
        {
          _rotatingBody = __oldFn();
          return _rotatingBody;
        }
        catch (global::Brick.CircularEvaluationException __circularException)
        {
          // An inner exception that already carries a Value is dropped; otherwise it is passed
          // along with this attribute's model element.
          var __circularEvaluationException = __circularException.Value is null ? __circularException : null;
          throw new global::Brick.CircularEvaluationException(this._rotatingBodyModel, __circularEvaluationException);
        }
        finally
        {
          // Restoring here keeps lazy evaluation active; without it, a failed or circular read
          // would leave the sentinel in place.
          this._rotatingBodyFn = __oldFn;
        }
      }      set
      {
        // The setter fires the update event even when the new value equals the old one.
        this._rotatingBodyFn = null;
        this._rotatingBody = value;
        this._triggerUpdateEvent(_ModelAttributes?.rotatingBody);
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _rotatingBodyModel => this._ModelValue?.LocateElement(global::Brick.Name.Unsafe("rotatingBody"));
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _rotatingBodyIsDefault => this._rotatingBodyModel is null || this._rotatingBodyModel.IsDefault;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _rotatingBodyIsUndefined => this._rotatingBodyFn == new global::System.Func<global::Brick.Physics.DriveTrain.RotatingBody1D>(_undefinedFn_rotatingBody);

    /// <summary>
    /// Pre-construct an instance before intialization.
    /// </summary>
    public static new global::Brick.Signal.RotatingBodyVelocityOutput _preConstructor()
    {
      // The new instance takes the type's default model value before any field is initialized.
      var _this = new global::Brick.Signal.RotatingBodyVelocityOutput(global::Brick.Object.OnlyAllocate){_ModelValue = (global::Brick.EntityValue)RotatingBodyVelocityOutput.ModelType.DefaultValue};
      _this._preInitialize();
      return _this;
    }
    /// <summary>
    /// Fully construct an instance.
    /// </summary>
    public static new global::Brick.Signal.RotatingBodyVelocityOutput _constructor()
    {
      // Same order as the RPM output: pre-construct, initialize, then OnInit.
      var _this = RotatingBodyVelocityOutput._preConstructor();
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
      // Until set, any RotatingBody read, including the null check in GetData, throws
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
      throw new System.Exception("Signal.RotatingBodyVelocityOutput.rotatingBody is undefined");
    }

    private static bool _isRegistered = false;
    /// <summary>
    /// The static flag stops repeated registration; _initModel is handed over as the module's
    /// initialization callback.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RotatingBodyVelocityOutput", "RotatingBodyVelocityOutput", typeof(RotatingBodyVelocityOutput), ModelPath, _initModel); }
    public override void _TriggerOnInit()
    {
      if (_initialized) return;
      _initialized = true;
      // Only a body already held in the field gets its OnInit triggered, and this happens before
      // this object's OnInit.
      if (_rotatingBody is not null) _rotatingBody._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
