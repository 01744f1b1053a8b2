/*
 * Exposes a TorqueDrivenEngine's torque as a ForceInput signal. SetData writes a double straight
 * to Engine.Torque and GetData reads it back, with no unit conversion. The rest of the code
 * registers the class as the Brick model type Signal.EngineTorqueInput, with one attribute,
 * engine. Instances are built in a fixed order: allocate, bind the default model value,
 * pre-initialize (which leaves engine undefined), initialize, then trigger init on the engine and
 * dynamic children before OnInit. Engine must be assigned before SetData or GetData runs, because
 * until then its getter calls the undefined placeholder, which throws.
 */
using System.Diagnostics;
using Brick.Physics.DriveTrain;
using Brick.Signal;
using IConvertible = System.IConvertible;

namespace Brick.Signal
{
  
  public partial class EngineTorqueInput : ForceInput, IEngineTorqueInput
  {
    #region Logic

    public override void SetData(double data)
    {
      // This goes through the Engine getter, so it throws if engine was never assigned. The value
      // is passed on unchanged, e.g. 120.0 stays 120.0.
      Engine.Torque = data;
    }

    public override double GetData()
    {
      return Engine.Torque;
    }

    #endregion
     #region Boilerplate

    public EngineTorqueInput(Object._OnlyAllocate t) : base(t) { }

    
    public EngineTorqueInput() { }

    #region Properties

    public new object this[string name] { get => base[name]; set => base[name] = value; }

    #endregion

    #region Meta

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType { get => ModelType; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath { get => ModelPath; }

    public static new EngineTorqueInput Create() => ModelType.CreateInstance() as EngineTorqueInput;

    #endregion

    #region Model

    #region Model_boilerplate

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public new static ModelAttributes _ModelAttributes = new();
    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType runs, so a re-entrant call during registration
    /// returns at once instead of registering twice. _initModel is handed over as the callback that
    /// fills the type in.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("EngineTorqueInput", "EngineTorqueInput", typeof(EngineTorqueInput), ModelPath, _initModel); }

    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] static Type _modelType; 
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    { 
      get 
      {  registerModel();
        // Registration can leave the type Uninitialized, so the first read builds its doc, hooks
        // and attributes. Later reads find it Loading or Loaded and skip this step.
        if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
        return _modelType; }
    }
    public static TypePath ModelPath = new(
      Path.Unsafe("Signal" + ("." + "EngineTorqueInput")),
      null);
    public new class ModelAttributes : ForceInput.ModelAttributes
    {
      public Brick.Attribute 
              engine;
      
      
    }
    #endregion
    
    #region ModelConstructors
    /// <summary>
    /// The type is marked Loading first and Loaded only at the end, so the check in ModelType does
    /// not start a second initialization while this one runs. The four compiled hooks are looked up
    /// by name through reflection, so GetMethod returns null for any hook whose method is renamed.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
            t.Doc = "Sets the input torque, in Nm, of a TorqueDrivenEngine.";
      t.Origin = (EntityType) ForceInput.ModelType;      
      t.CompiledConstructor = typeof(EngineTorqueInput).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreConstructor = typeof(EngineTorqueInput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreInitializer = typeof(EngineTorqueInput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(EngineTorqueInput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      // This chains the type's default value to the ForceInput default, which needs Origin to have
      // been set a few lines above.
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);


      {var y =  new Brick.Attribute();
      // The attribute type limits engine to TorqueDrivenEngine models. The descriptor is also kept
      // in _ModelAttributes.engine so the Engine setter can name it in its update event.
      y.Name = Brick.Name.Unsafe("engine");
      y.Type = Brick.Physics.DriveTrain.TorqueDrivenEngine.ModelType;
      t.AddAttribute(_ModelAttributes.engine = y); }
      t.LoadState = LoadState.Loaded;
    }
    #endregion
    
    #region InstanceConstructors
    
    #region Attributes

    #region engine
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public Brick.Physics.DriveTrain.TorqueDrivenEngine _engine;
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]               
          public System.Func<Brick.Physics.DriveTrain.TorqueDrivenEngine> _engineFn;
          /// <summary>
          /// Engine driven by this input
          /// </summary>
          public Brick.Physics.DriveTrain.TorqueDrivenEngine Engine { 
            // While the producer f runs, _engineFn points at the circular-evaluation sentinel, so
            // a read of Engine reached again from inside f calls the sentinel instead of recursing
            // into f.
            get { if (_engineFn==null) return _engine; var f=_engineFn; _engineFn=_circularEvaluationSentinel<Brick.Physics.DriveTrain.TorqueDrivenEngine>;
            // A circular-evaluation failure is rethrown against this attribute's model value,
            // keeping the inner exception only when its Value is a Brick.Value. The finally block
            // puts f back, so while a producer is set every read runs it again, and _engine holds
            // only the latest result.
            try{ return _engine=f();}catch(CircularEvaluationException e) { var cee = (e.Value is Brick.Value)?e:null;  throw new CircularEvaluationException(_engineModel, cee);}finally{_engineFn = f;} }
            // Clearing _engineFn makes later reads return the stored engine directly, and
            // listeners are then told which attribute changed.
            set { _engineFn = null;  _engine = value; _triggerUpdateEvent(_ModelAttributes?.engine); } 
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public Value _engineModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("engine")); }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public bool _engineIsDefault { get => _engineModel==null || _engineModel.IsDefault; }
          /// <summary>
          /// This is true only while the placeholder from _preInitialize is still in place.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public bool _engineIsUndefined { get => _engineFn==_undefinedFn_engine; }
          public static Brick.Physics.DriveTrain.TorqueDrivenEngine _undefinedFn_engine() => throw new System.Exception("Signal.EngineTorqueInput.engine is undefined");
      

    #endregion

    #endregion
    /// <summary>
    /// The object is allocated without normal construction, and the default model value is bound
    /// before _preInitialize so lookups such as _engineModel have a model to search.
    /// </summary>
    public static EngineTorqueInput _preConstructor()
    { var r = new EngineTorqueInput(Object.OnlyAllocate) { _ModelValue = (EntityValue) ModelType.DefaultValue }; r._preInitialize(); return r; }
    /// <summary>
    /// This is the method registered as CompiledConstructor and default ValFn. Its order is
    /// pre-construct, initialize, then trigger init.
    /// </summary>
    public static EngineTorqueInput _constructor()
    { var r = _preConstructor(); r._initialize(); r._TriggerOnInit(); return r; }

    public new void _defaultAllocator() 
    { base._defaultAllocator();  }
    
    public new void _preInitialize() 
    { base._preInitialize(); 
          // Engine starts undefined rather than null, so reading it before assignment throws an
          // exception naming Signal.EngineTorqueInput.engine.
          _engineFn = _undefinedFn_engine;
      
    }
    public new void _initialize() 
    { base._initialize();   }
    
    #endregion
    public override void _TriggerOnInit()
    {
      // The flag is set before anything else, so a second call, including one that comes back
      // through a child, returns at once.
      if (_initialized) return;
      _initialized = true;
      
      // This reads the field, not the Engine property, so no producer runs here, and an engine
      // held only by a producer is not initialized from this call.
      if (_engine != null) _engine._TriggerOnInit();
           
      base._TriggerDynamicChildrenOnInit();
      
      // OnInit runs last, after the engine and the dynamic children have had their init triggered.
      OnInit();
      
    }
    #endregion

    #endregion
  }
}
