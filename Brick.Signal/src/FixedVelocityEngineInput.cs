/*
 * Drives a FixedVelocityEngine from a VelocityInput signal in rad/s. SetData converts the value to
 * RPM and stores it as Engine.TargetRPM; GetData converts TargetRPM back to rad/s. The engine
 * attribute is registered on the model type Signal.FixedVelocityEngineInput, with VelocityInput as
 * origin. Engine starts undefined after _preInitialize and must be assigned before either data
 * method runs, or its getter throws. Construction runs allocate, bind default model value,
 * pre-initialize and initialize, then triggers init on the engine, the dynamic children and
 * OnInit, in that order.
 */
using System.Diagnostics;
using Brick.Physics.DriveTrain;
using IConvertible = System.IConvertible;

namespace Brick.Signal
{
  
  public partial class FixedVelocityEngineInput : VelocityInput, IFixedVelocityEngineInput
  {
    #region Logic
    public override void SetData(double data)
    {
      // One revolution is 2π rad and a minute is 60 s, so rpm = rad/s × 60 / (2π) = rad/s × 30 /
      // π. For example, 2π rad/s gives 60 RPM. The sign is kept, so a negative speed gives a
      // negative target.
      var rpm = data * 30 / System.Math.PI;
      Engine.TargetRPM = rpm;
    }

    /// <summary>
    /// Returns the target speed in rad/s, converted back from RPM, so setting π returns π.
    /// </summary>
    public override double GetData()
    {
      // This is the inverse of the SetData formula, RPM × π / 30. For example, 60 RPM gives 2π ≈
      // 6.283 rad/s.
      return Engine.TargetRPM * System.Math.PI / 30;
    }
    #endregion
    #region Boilerplate

    public FixedVelocityEngineInput(Object._OnlyAllocate t) : base(t) { }

    
    public FixedVelocityEngineInput() { }

    #region Properties

    public new object this[string name] { get => base[name]; set => base[name] = value; }

    #endregion

    #region Meta

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType { get => ModelType; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath { get => ModelPath; }

    public static new FixedVelocityEngineInput Create() => ModelType.CreateInstance() as FixedVelocityEngineInput;

    #endregion

    #region Model

    #region Model_boilerplate

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public new static ModelAttributes _ModelAttributes = new();
    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType, so a re-entrant call returns at once instead of
    /// registering twice.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("FixedVelocityEngineInput", "FixedVelocityEngineInput", typeof(FixedVelocityEngineInput), ModelPath, _initModel); }

    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] static Type _modelType; 
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    { 
      get 
      {  registerModel();
        // The first read after registration builds the type if it is still Uninitialized. Later
        // reads find it Loading or Loaded and skip this step.
        if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
        return _modelType; }
    }
    public static TypePath ModelPath = new(
      Path.Unsafe("Signal" + ("." + "FixedVelocityEngineInput")),
      null);
    public new class ModelAttributes : VelocityInput.ModelAttributes
    {
      public Brick.Attribute 
              engine;
      
      
    }
    #endregion
    
    #region ModelConstructors
    /// <summary>
    /// Loading is set first and Loaded last, so ModelType's check does not start a second run. The
    /// four compiled hooks are found by name through reflection, so GetMethod returns null for any
    /// renamed method.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
            t.Doc = "Sets the (signed) speed, in rad/s, of a FixedVelocityEngine.";
      t.Origin = (EntityType) VelocityInput.ModelType;      
      t.CompiledConstructor = typeof(FixedVelocityEngineInput).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreConstructor = typeof(FixedVelocityEngineInput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreInitializer = typeof(FixedVelocityEngineInput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(FixedVelocityEngineInput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      // This chains the default value to the VelocityInput default, which relies on Origin being
      // set just above.
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);


      {var y =  new Brick.Attribute();
      y.Name = Brick.Name.Unsafe("engine");
      // The attribute type limits engine to FixedVelocityEngine models. The descriptor is also
      // stored so the Engine setter can name it in its update event.
      y.Type = Brick.Physics.DriveTrain.FixedVelocityEngine.ModelType;
      t.AddAttribute(_ModelAttributes.engine = y); }
      t.LoadState = LoadState.Loaded;
    }
    #endregion
    
    #region InstanceConstructors
    
    #region Attributes

    #region engine
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public Brick.Physics.DriveTrain.FixedVelocityEngine _engine;
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]               
          public System.Func<Brick.Physics.DriveTrain.FixedVelocityEngine> _engineFn;
          /// <summary>
          /// Engine being driven
          /// </summary>
          public Brick.Physics.DriveTrain.FixedVelocityEngine Engine { 
            // While the producer f runs, _engineFn is the sentinel, so reading Engine from inside
            // f does not recurse into f.
            get { if (_engineFn==null) return _engine; var f=_engineFn; _engineFn=_circularEvaluationSentinel<Brick.Physics.DriveTrain.FixedVelocityEngine>;
            // A circular failure is rethrown against this attribute's model value. The finally
            // block restores f, so every read reruns the producer and _engine keeps only the
            // latest result.
            try{ return _engine=f();}catch(CircularEvaluationException e) { var cee = (e.Value is Brick.Value)?e:null;  throw new CircularEvaluationException(_engineModel, cee);}finally{_engineFn = f;} }
            // Clearing the producer makes later reads return the stored engine, and the update
            // event then names engine.
            set { _engineFn = null;  _engine = value; _triggerUpdateEvent(_ModelAttributes?.engine); } 
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public Value _engineModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("engine")); }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public bool _engineIsDefault { get => _engineModel==null || _engineModel.IsDefault; }
          /// <summary>
          /// This is true only while the placeholder set by _preInitialize is still in place.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public bool _engineIsUndefined { get => _engineFn==_undefinedFn_engine; }
          public static Brick.Physics.DriveTrain.FixedVelocityEngine _undefinedFn_engine() => throw new System.Exception("Signal.FixedVelocityEngineInput.engine is undefined");
      

    #endregion

    #endregion
    /// <summary>
    /// The default model value is bound before _preInitialize so _engineModel has a model to
    /// search.
    /// </summary>
    public static FixedVelocityEngineInput _preConstructor()
    { var r = new FixedVelocityEngineInput(Object.OnlyAllocate) { _ModelValue = (EntityValue) ModelType.DefaultValue }; r._preInitialize(); return r; }
    /// <summary>
    /// This is registered as CompiledConstructor and default ValFn. Its order is pre-construct,
    /// initialize, then trigger init.
    /// </summary>
    public static FixedVelocityEngineInput _constructor()
    { var r = _preConstructor(); r._initialize(); r._TriggerOnInit(); return r; }

    public new void _defaultAllocator() 
    { base._defaultAllocator();  }
    
    public new void _preInitialize() 
    { base._preInitialize(); 
          // Engine starts undefined, so SetData or GetData before assignment throws an exception
          // naming Signal.FixedVelocityEngineInput.engine.
          _engineFn = _undefinedFn_engine;
      
    }
    public new void _initialize() 
    { base._initialize();   }
    
    #endregion
    public override void _TriggerOnInit()
    {
      // The flag is set first, so a repeat call, including one that comes back through the engine,
      // returns at once.
      if (_initialized) return;
      _initialized = true;
      
      // This uses the field, so an engine supplied only by a producer is neither evaluated nor
      // initialized here.
      if (_engine != null) _engine._TriggerOnInit();
           
      base._TriggerDynamicChildrenOnInit();
      
      // OnInit runs after the engine and the dynamic children have had their init triggered.
      OnInit();
      
    }
    #endregion

    #endregion
  }
}
