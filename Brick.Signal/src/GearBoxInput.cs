/*
 * Sets and reads the gear number of a gear box as an integer input signal, and registers a model
 * type with one "gearBox" attribute. SetData and GetData both go through the GearBox property to
 * its Interaction.Gear, so they share whatever connector that property resolves. GearBox returns a
 * stored connector or evaluates a bound function behind a sentinel that detects circular
 * evaluation. The static ModelType getter registers the type once, and `_initModel` sets its
 * origin to the generic Input with Int and adds the attribute. Construction runs
 * `_preConstructor`, which leaves gearBox undefined, then `_initialize`, then `_TriggerOnInit`.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

using Brick;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
namespace Brick.Signal{
  public partial class GearBoxInput : Input<System.Int64>, IGearBoxInput{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Physics.DriveTrain.GearBoxConnector _gearBox;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<Brick.Physics.DriveTrain.GearBoxConnector> _gearBoxFn;

    public override void SetData(System.Int64 data){
      // There is no null check, so an unset or undefined gear box makes this throw. For example,
      // SetData(3) resolves GearBox and assigns 3 to Interaction.Gear.
      GearBox.Interaction.Gear = data;
    }

    public override System.Int64 GetData(){
      // Reads the same Interaction.Gear that SetData writes, resolving GearBox again first.
      return GearBox.Interaction.Gear;
    }

    public GearBoxInput(Object._OnlyAllocate t) : base(t){
    }

    public GearBoxInput(){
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

    new public static GearBoxInput Create(){
      // Goes through the registered model type; the `as` cast yields null for any other result.
      return ModelType.CreateInstance() as GearBoxInput;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static Type ModelType{
      get{
        registerModel();
        // `_initModel` marks the type Loading right away, so a nested read does not initialise it
        // a second time.
        if(_modelType.LoadState == LoadState.Uninitialized){
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t){
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Sets the gear number to be used by the gear box";
      // The origin is the generic Input model with Int, matching the Int64 data type of the base
      // class.
      t.Origin = (EntityType)_Input.ModelType.GetGenericInstance(new Type[]{ _Int.ModelType });
      t.CompiledConstructor = typeof(GearBoxInput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(GearBoxInput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(GearBoxInput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(GearBoxInput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      // The default value comes from `_constructor`, so it is an initialised instance whose
      // gearBox is still undefined.
      t.DefaultValue.ValFn = new Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      Attribute gearBoxAttribute = new Attribute();
      gearBoxAttribute.Name = Brick.Name.Unsafe("gearBox");
      gearBoxAttribute.Type = Brick.Physics.DriveTrain.GearBoxConnector.ModelType;
      // Stored statically so the GearBox setter can pass this attribute to its update event.
      _ModelAttributes.gearBox = gearBoxAttribute;
      t.AddAttribute(gearBoxAttribute);
      t.LoadState = LoadState.Loaded;
    }

    public Brick.Physics.DriveTrain.GearBoxConnector GearBox{
      get{
        if(_gearBoxFn == null){
          return _gearBox;
        }
        // The saved function is swapped for the sentinel before the call, so a re-entrant GearBox
        // read during evaluation reaches the sentinel instead of recursing.
        Func<Brick.Physics.DriveTrain.GearBoxConnector> gearBoxFn = _gearBoxFn;
        _gearBoxFn = new Func<Brick.Physics.DriveTrain.GearBoxConnector>(Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearBoxConnector>);
        try{
          _gearBox = gearBoxFn();
        }
        catch(CircularEvaluationException e){
          // Rethrown tagged with this instance's gearBox model element, and the caught exception
          // is kept as inner only when it carries a Value.
          CircularEvaluationException inner = e.Value != null ? e : null;
          throw new CircularEvaluationException(_gearBoxModel, inner);
        }
        finally{
          // Restored even on failure, so the next read evaluates again; other exception types
          // propagate unwrapped.
          _gearBoxFn = gearBoxFn;
        }
        return _gearBox;
      }
      set{
        // Clearing the function means later reads return this connector, which also ends the
        // undefined state.
        _gearBoxFn = null;
        _gearBox = value;
        base._triggerUpdateEvent(_ModelAttributes?.gearBox);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _gearBoxModel{
      get{
        // Null when there is no model value or the model value has no "gearBox" element.
        return base._ModelValue?.LocateElement(Brick.Name.Unsafe("gearBox"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _gearBoxIsDefault{
      get{
        // A missing model element counts as default.
        return _gearBoxModel == null || _gearBoxModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _gearBoxIsUndefined{
      get{
        // Delegate equality matches a new delegate to the same static method, so this is true only
        // while the `_preInitialize` function is still installed.
        return _gearBoxFn == new Func<Brick.Physics.DriveTrain.GearBoxConnector>(_undefinedFn_gearBox);
      }
    }

    new public static GearBoxInput _preConstructor(){
      GearBoxInput t = new GearBoxInput(Object.OnlyAllocate){ _ModelValue = (EntityValue)ModelType.DefaultValue };
      t._preInitialize();
      return t;
    }

    new public static GearBoxInput _constructor(){
      GearBoxInput t = _preConstructor();
      t._initialize();
      t._TriggerOnInit();
      return t;
    }

    new public void _defaultAllocator(){
      base._defaultAllocator();
    }

    new public void _preInitialize(){
      base._preInitialize();
      // Until GearBox is assigned, reads, SetData and GetData throw from `_undefinedFn_gearBox`.
      _gearBoxFn = new Func<Brick.Physics.DriveTrain.GearBoxConnector>(_undefinedFn_gearBox);
    }

    new public void _initialize(){
      base._initialize();
    }

    public static Brick.Physics.DriveTrain.GearBoxConnector _undefinedFn_gearBox(){
      throw new System.Exception("Signal.GearBoxInput.gearBox is undefined");
    }

    public override void _TriggerOnInit(){
      // Runs at most once per instance, guarded by `_initialized`.
      if(_initialized){
        return;
      }
      _initialized = true;
      // Cascades only to an already stored connector; a pending `_gearBoxFn` is not evaluated.
      if(_gearBox != null){
        _gearBox._TriggerOnInit();
      }
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }

    new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.GearBoxInput"), null);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static GearBoxInput.ModelAttributes _ModelAttributes = new GearBoxInput.ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// The static flag makes later calls no-ops; `_initModel` is handed to the module as the init
    /// callback.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("GearBoxInput", "GearBoxInput", typeof(GearBoxInput), ModelPath, _initModel); }

    /// <summary>
    /// Type for storing information about GearBoxInput
    /// </summary>
    new public class ModelAttributes:_Input.ModelAttributes{
      /// <summary>Model attribute accessor for GearBoxInput.gearBox</summary>
      public Attribute gearBox;
    }
  }
}
