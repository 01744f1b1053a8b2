#pragma warning disable

using Brick;
using Brick.Scene;
using Brick.Math;
using static Brick.Physics.MassProperties;

namespace Brick.Physics.DriveTrain
{
  public partial class LowLevelTorqueMotor : TorqueDrivenEngine
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.LowLevelTorqueMotor"));
  
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private static Type _modelType;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public double _k_T;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public System.Func<double> _k_TFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public double _k_S;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public System.Func<double> _k_SFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public HolonomicGearConnector _gearReference;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public System.Func<HolonomicGearConnector> _gearReferenceFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public double _minTorque;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public System.Func<double> _minTorqueFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public double _maxTorque;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public System.Func<double> _maxTorqueFn;
  
    public new class ModelAttributes : TorqueDrivenEngine.ModelAttributes
    {
      public Attribute K_T;
      public Attribute K_S;
      public Attribute gearReference;
      public Attribute minTorque;
      public Attribute maxTorque;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public new static ModelAttributes _ModelAttributes = new ModelAttributes();
    
    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.LowLevelTorqueMotor", "LowLevelTorqueMotor", typeof(LowLevelTorqueMotor), ModelPath, _initModel); }

    public LowLevelTorqueMotor(Object._OnlyAllocate a) : base(a)
    {
    }

    public LowLevelTorqueMotor()
    {
    }

    public new object this[string name]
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

    public new static LowLevelTorqueMotor Create()
    {
      return ModelType.CreateInstance() as LowLevelTorqueMotor;
    }
  
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public new static Type ModelType
    {
      get
      {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }
    
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      
      t.Doc = "A motor with two gains, which takes the input torque and does a inner torque control loop, using the previous torque. The torque applied to the motor T_m is computed from: T_m = T_d + K_T * (T_d - T_o) + K_S * T_dot Where T_d is the desired torque from the controller, T_o is the last (time step) measured torque, and T_dot is the measured torque time derivative computed from the two last measurements. The model is presented in the thesis of Anna Berg - Validation of Nonsmooth Impact Maps in Robot Impact Experiments";
      t.Origin = (EntityType)TorqueDrivenEngine.ModelType;
      t.CompiledConstructor = typeof(LowLevelTorqueMotor).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(LowLevelTorqueMotor).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(LowLevelTorqueMotor).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      t.CompiledInitializer = typeof(LowLevelTorqueMotor).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      {
        Attribute _attr = new Attribute {Name = Brick.Name.Unsafe("K_T"), Type = _Real.ModelType};
        _ModelAttributes.K_T = _attr;
        _attr.Value = _Real.ModelType.CreateValue();
        _attr.Value.Val = 3; 
        _attr.Value.Name = Brick.Name.Unsafe("K_T");
        t.AddAttribute(_attr);
      }
      {
        Attribute _attr = new Attribute {Name = Brick.Name.Unsafe("K_S"), Type = _Real.ModelType};
        _ModelAttributes.K_S = _attr;
        _attr.Value = _Real.ModelType.CreateValue();
        _attr.Value.Val = 0.003; 
        _attr.Value.Name = Brick.Name.Unsafe("K_S");
        t.AddAttribute(_attr);
      }
      {
        Attribute _attr = new Attribute {Name = Brick.Name.Unsafe("gearReference"), Type = HolonomicGearConnector.ModelType};
        _ModelAttributes.gearReference = _attr;
        t.AddAttribute(_attr);
      }
      {
        Attribute _attr = new Attribute {Name = Brick.Name.Unsafe("minTorque"), Type = _Real.ModelType};
        _ModelAttributes.minTorque = _attr;
        _attr.Value = _Real.ModelType.CreateValue();
        _attr.Value.Val = double.NegativeInfinity; 
        _attr.Value.Name = Brick.Name.Unsafe("minTorque");
        t.AddAttribute(_attr);
      }
      {
        Attribute _attr = new Attribute {Name = Brick.Name.Unsafe("maxTorque"), Type = _Real.ModelType};
        _ModelAttributes.maxTorque = _attr;
        _attr.Value = _Real.ModelType.CreateValue();
        _attr.Value.Val = double.PositiveInfinity; 
        _attr.Value.Name = Brick.Name.Unsafe("maxTorque");
        t.AddAttribute(_attr);
      }
      t.LoadState = LoadState.Loaded;
    }

    public new double K_T
    {
      get
      {
        if (this._k_TFn == null)
          return this._k_T;
        var _undefined = this._k_TFn;
        this._k_TFn = _circularEvaluationSentinel<double>;
        try
        {
          this._k_T = _undefined();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(this._k_TModel, e.Value is object ? e : null);
        }
        finally
        {
          this._k_TFn = _undefined;
        }
        return this._k_T;
      }
      set
      {
        this._k_TFn = null;
        this._k_T = value;
        this._triggerUpdateEvent(_ModelAttributes?.K_T);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public Value _k_TModel
    { 
      get
      {
        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("K_T"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _k_TIsDefault
    { 
      get
      {
        return this._k_TModel == null || this._k_TModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _k_TIsUndefined
    { 
      get
      {
        return this._k_TFn == new System.Func<double>(_undefinedFn_K_T);
      }
    }

    public new double K_S
    {
      get
      {
        if (this._k_SFn == null)
          return this._k_S;
        var _undefined = this._k_SFn;
        this._k_SFn = _circularEvaluationSentinel<double>;
        try
        {
          this._k_S = _undefined();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(this._k_SModel, e.Value is object ? e : null);
        }
        finally
        {
          this._k_SFn = _undefined;
        }
        return this._k_S;
      }
      set
      {
        this._k_SFn = null;
        this._k_S = value;
        this._triggerUpdateEvent(_ModelAttributes?.K_S);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public Value _k_SModel
    { 
      get
      {
        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("K_S"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _k_SIsDefault
    { 
      get
      {
        return this._k_SModel == null || this._k_SModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _k_SIsUndefined
    { 
      get
      {
        return this._k_SFn == new System.Func<double>(_undefinedFn_K_S);
      }
    }

    public HolonomicGearConnector GearReference
    {
      get
      {
        if (this._gearReferenceFn == null)
          return this._gearReference;
        var _undefined = this._gearReferenceFn;
        this._gearReferenceFn = _circularEvaluationSentinel<HolonomicGearConnector>;
        try
        {
          this._gearReference = _undefined();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(this._gearReferenceModel, e.Value is object ? e : null);
        }
        finally
        {
          this._gearReferenceFn = _undefined;
        }
        return this._gearReference;
      }
      set
      {
        this._gearReferenceFn = null;
        this._gearReference = value;
        this._triggerUpdateEvent(_ModelAttributes?.gearReference);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public Value _gearReferenceModel
    { 
      get
      {
        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("gearReference"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _gearReferenceIsDefault
    { 
      get
      {
        return this._gearReferenceModel == null || this._gearReferenceModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _gearReferenceIsUndefined
    { 
      get
      {
        return this._gearReferenceFn == new System.Func<HolonomicGearConnector>(_undefinedFn_gearReference);
      }
    }

    public double MinTorque
    {
      get
      {
        if (this._minTorqueFn == null)
          return this._minTorque;
        var _undefined = this._minTorqueFn;
        this._minTorqueFn = _circularEvaluationSentinel<double>;
        try
        {
          this._minTorque = _undefined();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(this._minTorqueModel, e.Value is object ? e : null);
        }
        finally
        {
          this._minTorqueFn = _undefined;
        }
        return this._minTorque;
      }
      set
      {
        this._minTorqueFn = null;
        this._minTorque = value;
        this._triggerUpdateEvent(_ModelAttributes?.minTorque);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public Value _minTorqueModel
    { 
      get
      {
        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("minTorque"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _minTorqueIsDefault
    { 
      get
      {
        return this._minTorqueModel == null || this._minTorqueModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _minTorqueIsUndefined
    { 
      get
      {
        return this._minTorqueFn == new System.Func<double>(_undefinedFn_minTorque);
      }
    }

    public double MaxTorque
    {
      get
      {
        if (this._maxTorqueFn == null)
          return this._maxTorque;
        var _undefined = this._maxTorqueFn;
        this._maxTorqueFn = _circularEvaluationSentinel<double>;
        try
        {
          this._maxTorque = _undefined();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(this._maxTorqueModel, e.Value is object ? e : null);
        }
        finally
        {
          this._maxTorqueFn = _undefined;
        }
        return this._maxTorque;
      }
      set
      {
        this._maxTorqueFn = null;
        this._maxTorque = value;
        this._triggerUpdateEvent(_ModelAttributes?.maxTorque);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public Value _maxTorqueModel
    { 
      get
      {
        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("maxTorque"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _maxTorqueIsDefault
    { 
      get
      {
        return this._maxTorqueModel == null || this._maxTorqueModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public bool _maxTorqueIsUndefined
    { 
      get
      {
        return this._maxTorqueFn == new System.Func<double>(_undefinedFn_maxTorque);
      }
    }

    public static LowLevelTorqueMotor _preConstructor()
    {
      var _e = new LowLevelTorqueMotor(Object.OnlyAllocate) {_ModelValue = ModelType.DefaultValue as EntityValue};
      _e._preInitialize();
      return _e;
    }

    public static LowLevelTorqueMotor _constructor()
    {
      var _e = _preConstructor();
      _e._initialize();
      _e._TriggerOnInit();
      return _e;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }
    
    public new void _preInitialize()
    {
      base._preInitialize();
      this._k_T = 3;
      this._k_TFn = null;
      this._k_S = 0.003;
      this._k_SFn = null;
      this._gearReferenceFn = _undefinedFn_gearReference;
      this._minTorque = double.NegativeInfinity;
      this._minTorqueFn = null;
      this._maxTorque = double.PositiveInfinity;
      this._maxTorqueFn = null;
    }

    public new void _initialize()
    {
      base._initialize();
    }

    public static double _undefinedFn_K_T()
    {
      throw new System.Exception($"Physics.DriveTrain.LowLevelTorqueMotor.K_T is undefined");
    }

    public static double _undefinedFn_K_S()
    {
      throw new System.Exception($"Physics.DriveTrain.LowLevelTorqueMotor.K_S is undefined");
    }

    public static HolonomicGearConnector _undefinedFn_gearReference()
    {
      throw new System.Exception($"Physics.DriveTrain.LowLevelTorqueMotor.gearReference is undefined");
    }

    public static double _undefinedFn_minTorque()
    {
      throw new System.Exception($"Physics.DriveTrain.LowLevelTorqueMotor.minTorque is undefined");
    }

    public static double _undefinedFn_maxTorque()
    {
      throw new System.Exception($"Physics.DriveTrain.LowLevelTorqueMotor.maxTorque is undefined");
    }

    public override void _TriggerOnInit()
    {
      if (this._initialized)
        return;
      this._initialized = true;

      if (this._transform != null)
        this._transform._TriggerOnInit();

      if (this._localTransform != null)
        this._localTransform._TriggerOnInit();

      if (this._massProperties != null)
        this._massProperties._TriggerOnInit();

      if (this._kinematics != null)
        this._kinematics._TriggerOnInit();

      if (this._outputAttachment != null)
        this._outputAttachment._TriggerOnInit();

      if (this._gearReference != null)
        this._gearReference._TriggerOnInit();

      this._TriggerDynamicChildrenOnInit();
      this.OnInit();
    }
  }
}
