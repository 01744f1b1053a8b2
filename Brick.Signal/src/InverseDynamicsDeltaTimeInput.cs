/*
 * Input signal carrying a positive double time value, with a model type that has one RigidBody
 * attribute named body. SetData accepts only positive values, stores them and raises UpdatedData,
 * and GetData returns the latest accepted value, starting at 1.0. The model type is registered
 * once and built on first access. Its origin is the generic input type instantiated for reals, and
 * body follows the same function-or-stored-value scheme as other compiled attributes.
 */
#pragma warning disable CS0109
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics;
using Serilog;
using Brick;

namespace Brick.Signal
{
  public partial class InverseDynamicsDeltaTimeInput : Input<double>, global::Brick.Signal.IInverseDynamicsDeltaTimeInput
  {
    /// <summary>
    /// Set to true on each accepted SetData; nothing in this class sets it back to false.
    /// </summary>
    public bool UpdatedData;
    /// <summary>
    /// Starts at 1.0, so GetData returns a positive value even before any SetData.
    /// </summary>
    private double currentDeltaTime=1.0;

    public override void SetData(double data){
        // Zero, negatives and NaN fail this test; they are rejected with a warning and leave both
        // fields unchanged. For example, after SetData(0.5), a later SetData(0) keeps 0.5.
        if(data>0)
        {
            currentDeltaTime=data;
            UpdatedData=true;
        }
        else
            Serilog.Log.Warning("Cannot set InverseDynamicsDeltaTimeInput signal to be 0 or smaller.");
    }

    public override double GetData()
    {
        return currentDeltaTime;
    }

    public new object this[string name] {get{return base[name];} set{base[name]=value;}}


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType {get {return global::Brick.Signal.InverseDynamicsDeltaTimeInput.ModelType;}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath {get {return global::Brick.Signal.InverseDynamicsDeltaTimeInput.ModelPath;}}

    public static new global::Brick.Signal.InverseDynamicsDeltaTimeInput Create()
    {
      return global::Brick.Signal.InverseDynamicsDeltaTimeInput.ModelType.CreateInstance() as global::Brick.Signal.InverseDynamicsDeltaTimeInput;
    }

    public static new global::Brick.TypePath ModelPath = new TypePath(Path.Unsafe("Signal.InverseDynamicsDeltaTimeInput"), null);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static global::Brick.Type _modelType;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new global::Brick.Type ModelType
    {
      get
      {
        registerModel();
        if (_modelType.LoadState == Brick.LoadState.Uninitialized)
          _initModel((global::Brick.EntityType)_modelType);
        return _modelType;
      }
    }

    static void _initModel(global::Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = Brick.LoadState.Loading;

      t.Doc = "Set the time it will take for a the body to reach a position set by a InverseDynamicsTransformInput. Note that one AssistedControl system can only have one of these signals. If more are present, they will be ignored. Changing the input time will trigger a new path planning.";
      // The origin is the _Input model type instantiated with _Real. It must be set before the
      // default value's origin is taken from it below.
      t.Origin = (global::Brick.EntityType)_Input.ModelType.GetGenericInstance(new global::Brick.Type[]{_Real.ModelType});

      t.CompiledConstructor = typeof(global::Brick.Signal.InverseDynamicsDeltaTimeInput).GetMethod(name:"_constructor", bindingAttr:BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(global::Brick.Signal.InverseDynamicsDeltaTimeInput).GetMethod(name:"_preConstructor", bindingAttr:BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(global::Brick.Signal.InverseDynamicsDeltaTimeInput).GetMethod(name:"_preInitialize", bindingAttr:BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(global::Brick.Signal.InverseDynamicsDeltaTimeInput).GetMethod(name:"_initialize", bindingAttr:BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      

      
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("body");
        a.Type = global::Brick.Physics.Mechanics.RigidBody.ModelType;
        
        _ModelAttributes.body = a;
        t.AddAttribute(a);
      }
      

      t.LoadState = Brick.LoadState.Loaded;
    }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static ModelAttributes _ModelAttributes = new ModelAttributes();
      /// <summary>
      /// Derives from _Input's slot class, so attributes declared there stay reachable alongside
      /// body.
      /// </summary>
      public new class ModelAttributes : _Input.ModelAttributes
      {
        public global::Brick.Attribute body;
      }

    private static bool _isRegistered=false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("InverseDynamicsDeltaTimeInput", "InverseDynamicsDeltaTimeInput", typeof(InverseDynamicsDeltaTimeInput), ModelPath, _initModel); }

    public global::System.Func<global::Brick.Physics.Mechanics.RigidBody> _bodyFn;
    public global::Brick.Physics.Mechanics.RigidBody _body;
    /// <summary>
    /// Reads through _bodyFn when one is set, caching the result in _body, with the same
    /// circular-evaluation guard as other compiled attributes. The setter clears the function and
    /// raises an update event for body.
    /// </summary>
    public new global::Brick.Physics.Mechanics.RigidBody Body
    {
      get
      {
        if (_bodyFn != null)
        {
          var _fn = _bodyFn;
          _bodyFn = Object._circularEvaluationSentinel<global::Brick.Physics.Mechanics.RigidBody>;
          try
          { _body = _fn(); }
          catch (global::Brick.CircularEvaluationException _ex)
          { var _ex2 = _ex.Value!=null? _ex: null; throw new global::Brick.CircularEvaluationException(this._bodyModel, _ex2); }
          finally {_bodyFn = _fn;}
        }
        return _body;
      }
      set
      {
        _bodyFn = null;
        _body = value;
        this._triggerUpdateEvent(InverseDynamicsDeltaTimeInput._ModelAttributes?.body);
      }
    }
    
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value? _bodyModel{get{return this._ModelValue?.LocateElement(Brick.Name.Unsafe("body"));}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _bodyIsDefault{get{return _bodyModel==null || _bodyModel.IsDefault;}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _bodyIsUndefined{get{return _bodyFn==_undefinedFn_body;}}
    
    public static new global::Brick.Signal.InverseDynamicsDeltaTimeInput _preConstructor()
    {
      // Allocation-only construction, then the type's default model value and the body
      // placeholder. _constructor adds _initialize and the init hook.
      var _val = new global::Brick.Signal.InverseDynamicsDeltaTimeInput(OnlyAllocate);
      _val._ModelValue = (global::Brick.EntityValue)ModelType.DefaultValue;
      _val._preInitialize();
      return _val;
    }

    public static new global::Brick.Signal.InverseDynamicsDeltaTimeInput _constructor() {var _val = _preConstructor(); _val._initialize(); _val._TriggerOnInit(); return _val;}

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public new void _preInitialize()
    {
      base._preInitialize();
      // Reading Body before a value or function is supplied calls this placeholder and throws.
      this._bodyFn = _undefinedFn_body;
    }
    public new void _initialize()
    {
      base._initialize();
    }

    public static global::Brick.Physics.Mechanics.RigidBody _undefinedFn_body(){throw new System.Exception("Signal.InverseDynamicsDeltaTimeInput.body is undefined");}

    public override void _TriggerOnInit()
    {
      if (this._initialized)
        return;
      this._initialized=true;

      // Uses the stored _body field, not the Body getter, so no function is evaluated here. A body
      // that exists only as an unevaluated function is skipped, while a stored one is initialized
      // before this object's dynamic children and OnInit.
      if(this._body!=null)
        this._body._TriggerOnInit();

      this._TriggerDynamicChildrenOnInit();

      
      OnInit();
    }

    public InverseDynamicsDeltaTimeInput(Object._OnlyAllocate t) : base(t){}
    public InverseDynamicsDeltaTimeInput() {}
  }
}
