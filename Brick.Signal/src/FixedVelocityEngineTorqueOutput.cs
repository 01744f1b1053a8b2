/*
 * Exposes the last torque of an engine as a scalar double output signal and registers a runtime
 * model type that describes it. The static ModelType getter registers the type once, then
 * `_initModel` fills in its documentation, origin, reflected construction hooks, default value and
 * one "engine" attribute. Instances are built by `_constructor`, which calls `_preConstructor`
 * (allocate, bind the model default value, install a throwing engine function), then
 * `_initialize`, then `_TriggerOnInit`. The Engine property resolves either a stored engine or a
 * bound function, with a guard against re-entry, and GetData reads the torque through it.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

using Brick;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
namespace Brick.Signal{
  public partial class FixedVelocityEngineTorqueOutput : ForceScalarOutput, IFixedVelocityEngineTorqueOutput{
    /// <summary>
    /// Filled in by registerModel and read through ModelType, which also initialises it on first
    /// use.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Physics.DriveTrain.FixedVelocityEngine _engine;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<Brick.Physics.DriveTrain.FixedVelocityEngine> _engineFn;

    public override System.Double GetData(){
      // Returns 0 only when Engine resolves to null; while the engine is still undefined, the
      // Engine getter throws before this check.
      if(Engine == null) return 0;
      return Engine.LastTorque;
    }

    /// <summary>
    /// Allocation-only path used by `_preConstructor`; setup is left to the staged `_preInitialize`
    /// and `_initialize` calls.
    /// </summary>
    public FixedVelocityEngineTorqueOutput(Object._OnlyAllocate t) : base(t){
    }

    public FixedVelocityEngineTorqueOutput(){
    }

    new public object this[string name]{
      get{
        return base[name];
      }
      set{
        base[name] = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType{
      get{
        return ModelType;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath{
      get{
        return ModelPath;
      }
    }

    new public static FixedVelocityEngineTorqueOutput Create(){
      // Builds through the registered model type; the `as` cast yields null if CreateInstance
      // produces some other type.
      return ModelType.CreateInstance() as FixedVelocityEngineTorqueOutput;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static Type ModelType{
      get{
        // The model is registered before the load state is read; initialisation runs only while
        // the type is still Uninitialized, so later reads skip it.
        registerModel();
        if(_modelType.LoadState == LoadState.Uninitialized){
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t){
      t.lDebug("Register compiled model");
      // The type is marked Loading before anything else, so a nested ModelType read during this
      // setup sees a non-Uninitialized state and does not start initialisation again.
      t.LoadState = LoadState.Loading;
      t.Doc = "Output the scalar (signed) torque, in Nm, of a FixedVelocityEngine.";
      // Reading ForceScalarOutput.ModelType here also registers and initialises the base model
      // before this one is finished.
      t.Origin = (EntityType)ForceScalarOutput.ModelType;
      // The hooks are found by name through reflection, so renaming `_constructor`,
      // `_preConstructor`, `_preInitialize` or `_initialize` makes GetMethod return null here.
      t.CompiledConstructor = typeof(FixedVelocityEngineTorqueOutput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(FixedVelocityEngineTorqueOutput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(FixedVelocityEngineTorqueOutput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(FixedVelocityEngineTorqueOutput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      // The default value is produced by `_constructor`, so it is a fully initialised instance
      // with the engine still undefined.
      t.DefaultValue.ValFn = new Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // Builds an expression that calls CompiledConstructor, so it depends on that being assigned
      // a few lines above.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      Attribute engineAttribute = new Attribute();
      engineAttribute.Name = Brick.Name.Unsafe("engine");
      engineAttribute.Type = Brick.Physics.DriveTrain.FixedVelocityEngine.ModelType;
      // Kept in the static attribute table so the Engine setter can name this attribute when it
      // raises its update event.
      _ModelAttributes.engine = engineAttribute;
      t.AddAttribute(engineAttribute);
      t.LoadState = LoadState.Loaded;
    }

    public Brick.Physics.DriveTrain.FixedVelocityEngine Engine{
      get{
        if(_engineFn == null){
          return _engine;
        }
        // The original function is saved and the sentinel installed before evaluation. A nested
        // Engine read during engineFn() then hits the sentinel instead of recursing without end.
        Func<Brick.Physics.DriveTrain.FixedVelocityEngine> engineFn = _engineFn;
        _engineFn = new Func<Brick.Physics.DriveTrain.FixedVelocityEngine>(Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.FixedVelocityEngine>);
        try{
          _engine = engineFn();
        }
        catch(CircularEvaluationException e){
          // The exception is rethrown tagged with this instance's engine model element, and the
          // caught exception is kept as inner only when it carries a Value.
          CircularEvaluationException inner = e.Value != null ? e : null;
          throw new CircularEvaluationException(_engineModel, inner);
        }
        finally{
          // Restored even when evaluation throws, so the next read evaluates the function again.
          // Exceptions other than CircularEvaluationException, such as the undefined-engine one,
          // pass through unchanged.
          _engineFn = engineFn;
        }
        return _engine;
      }
      set{
        // Clearing the function first makes later reads return the assigned engine instead of
        // re-evaluating. The `?.` tolerates a null attribute table when the update event is
        // raised.
        _engineFn = null;
        _engine = value;
        base._triggerUpdateEvent(_ModelAttributes?.engine);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _engineModel{
      get{
        // Null when the instance has no model value or the model has no "engine" element.
        return base._ModelValue?.LocateElement(Brick.Name.Unsafe("engine"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _engineIsDefault{
      get{
        // Counts a missing model element as default.
        return _engineModel == null || _engineModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _engineIsUndefined{
      get{
        // Delegate equality compares target and method, so a fresh delegate to the same static
        // method matches the one installed in `_preInitialize`. This is false after the setter
        // runs and while the sentinel is installed.
        return _engineFn == new Func<Brick.Physics.DriveTrain.FixedVelocityEngine>(_undefinedFn_engine);
      }
    }

    new public static FixedVelocityEngineTorqueOutput _preConstructor(){
      // The model default value is bound during allocation, before `_preInitialize` runs.
      FixedVelocityEngineTorqueOutput t = new FixedVelocityEngineTorqueOutput(Object.OnlyAllocate){ _ModelValue = (EntityValue)ModelType.DefaultValue };
      t._preInitialize();
      return t;
    }

    new public static FixedVelocityEngineTorqueOutput _constructor(){
      // Order is allocate and pre-initialise, then initialise, then fire OnInit.
      FixedVelocityEngineTorqueOutput t = _preConstructor();
      t._initialize();
      t._TriggerOnInit();
      return t;
    }

    new public void _defaultAllocator(){
      base._defaultAllocator();
    }

    new public void _preInitialize(){
      base._preInitialize();
      // Until Engine is assigned, any read throws from `_undefinedFn_engine`.
      _engineFn = new Func<Brick.Physics.DriveTrain.FixedVelocityEngine>(_undefinedFn_engine);
    }

    new public void _initialize(){
      base._initialize();
    }

    public static Brick.Physics.DriveTrain.FixedVelocityEngine _undefinedFn_engine(){
      throw new System.Exception("Signal.FixedVelocityEngineTorqueOutput.engine is undefined");
    }

    public override void _TriggerOnInit(){
      // The `_initialized` flag makes this run at most once per instance, even when it is reached
      // again through shared children.
      if(_initialized){
        return;
      }
      _initialized = true;
      // Only an already stored engine is cascaded to; a pending `_engineFn` is not evaluated here.
      if(_engine != null){
        _engine._TriggerOnInit();
      }
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }

    new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.FixedVelocityEngineTorqueOutput"), null);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static FixedVelocityEngineTorqueOutput.ModelAttributes _ModelAttributes = new FixedVelocityEngineTorqueOutput.ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// The flag makes repeated calls no-ops; the module receives `_initModel` as the callback it
    /// may run to initialise the type.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("FixedVelocityEngineTorqueOutput", "FixedVelocityEngineTorqueOutput", typeof(FixedVelocityEngineTorqueOutput), ModelPath, _initModel); }

    /// <summary>
    /// Type for storing information about FixedVelocityEngineTorqueOutput
    /// </summary>
    new public class ModelAttributes:ForceScalarOutput.ModelAttributes{
      /// <summary>Model attribute accessor for FixedVelocityEngineTorqueOutput.engine</summary>
      public Attribute engine;
    }
  }
}
