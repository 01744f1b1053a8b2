/*
 * Exposes an engine's throttle as a double input signal. SetData clamps values into 0..1 and logs
 * a warning when it has to adjust one, then writes Engine.Throttle; GetData reads it back. The
 * engine attribute holds either a fixed Engine or a compute function, read through a lazy getter
 * that guards against circular evaluation. The model type is registered once and described on
 * first access to ModelType, and construction runs _preConstructor, _initialize and then
 * _TriggerOnInit.
 */
using System;
using Brick.Physics.DriveTrain;
using Brick;
namespace Brick.Signal
{
    using Engine = Brick.Physics.DriveTrain.Engine;
    using System.Numerics;
    using System.Diagnostics;
    using Serilog;

    /// <summary>
    /// Sets the throttle of an engine. The throttle should go between 0 (no throttle) and 1 (full throttle).
    /// </summary>
    public partial class EngineThrottleInput : Input<double>, IEngineThrottleInput
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.EngineThrottleInput"));

        private static bool _isRegistered = false;
        /// <summary>
        /// Setting the flag before the call makes a re-entrant registerModel during
        /// RegisterCompiledType return early.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("EngineThrottleInput", "EngineThrottleInput", typeof(EngineThrottleInput), ModelPath, _initModel); }

        // Attributes

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Engine _engine;

        /// <summary>
        /// When non-null, every read of Engine calls this function and caches into _engine; after
        /// _preInitialize it is the throwing placeholder.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Engine> _engineFn;
        /// <summary>
        /// Carries the engine descriptor from _initModel so the setter's update event names the
        /// attribute.
        /// </summary>
        public new class ModelAttributes : _Input.ModelAttributes
        {
            public Attribute engine;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static ModelAttributes _ModelAttributes = new ModelAttributes();

        public override void SetData(double data)
        {
            // Example: -0.2 logs a warning and stores 0, 1.5 logs and stores 1, and 0.7 is stored
            // as is. NaN fails both comparisons, so it reaches the else branch and is stored
            // unchanged.
            if (data < 0)
            {
                Log.Warning($"[{this}] Attempting to set a throttle value < 0. Throttle will be adjusted to 0");
                this.Engine.Throttle = 0;
            }
            else if (data > 1)
            {
                Log.Warning($"[{this}] Attempting to set a throttle value > 1. Throttle will be adjusted to 1");
                this.Engine.Throttle = 1;
            }
            else
            {
                // Boundary values 0 and 1 land here without a warning.
                this.Engine.Throttle = data;
            }
        }
        public override double GetData()
        {
            // Returns the engine's stored throttle, which may differ from the value passed to
            // SetData after clamping.
            return this.Engine.Throttle;
        }

        public EngineThrottleInput(Object._OnlyAllocate t) : base(t)
        {
        }

        public EngineThrottleInput()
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
    }
}

#region AttributeAccessors
namespace Brick.Signal
{
    using Engine = Brick.Physics.DriveTrain.Engine;
 using System.Numerics;
 using System.Diagnostics;
 using Serilog;
 
 public partial class EngineThrottleInput
 {
 
        
    /// <completionlist cref="Brick.Physics.DriveTrain.Engine"/>
    public Engine Engine
    {
        get
        {
            if (_engineFn == null)
            {
                return _engine;
            }
            var compute = _engineFn;
            // While compute runs, a re-entrant read of Engine reaches the sentinel rather than
            // recursing.
            _engineFn = _circularEvaluationSentinel<Engine>;
            try
            {
                _engine = compute();
            }
            catch (CircularEvaluationException e)
            {
                // Rewraps the cycle against this attribute's model value, chaining the inner
                // exception only when it has a Value.
                throw new CircularEvaluationException(this._engineModel, e.Value != null ? e : null);
            }
            finally
            {
                // Restored in finally so a failing compute leaves the function bound for the next
                // read.
                _engineFn = compute;
            }
            return _engine;
        }
        set
        {
            // A direct assignment replaces any compute function and ends the undefined state.
            _engineFn = null;
            _engine = value;
            _triggerUpdateEvent(_ModelAttributes?.engine);
        }
    }
    
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _engineModel
    {
        get
        {
            return this._ModelValue?.LocateElement(Brick.Name.Unsafe("engine"));
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _engineIsDefault
    {
        get
        {
            // Default when there is no engine element in the model value, or that element reports
            // default.
            return this._engineModel == null || this._engineModel.IsDefault;
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _engineIsUndefined
    {
        get
        {
            // True only until an engine or compute function replaces the placeholder from
            // _preInitialize.
            return this._engineFn == _undefinedFn_engine;
        }
    }
 
 }
}
#endregion

#region Constructors
namespace Brick.Signal
{
    using Engine = Brick.Physics.DriveTrain.Engine;
 using System.Numerics;
 using System.Diagnostics;
 using Serilog;
 
 public partial class EngineThrottleInput
 {
 /// <summary>
 /// Create a new instance of EngineThrottleInput. This method can be called from anywhere.
 /// </summary>
 public static new EngineThrottleInput Create() => ModelType.CreateInstance() as EngineThrottleInput;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
        get
        {
            return ModelType;
        }
    }

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
        get
        {
            return ModelPath;
        }
    }
 
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public new static Type ModelType
    {
        get
        {
            // Registers on demand, then fills in the type description the first time it is
            // Uninitialized.
            registerModel();
            if (_modelType.LoadState == LoadState.Uninitialized)
            {
                _initModel((EntityType) _modelType);
            }
            return _modelType;
        }
    }
    
    static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = @"Sets the throttle of an engine. The throttle should go between 0 (no throttle) and 1 (full throttle).";
        // The model origin is the generic Input type over Real, matching Input<double>.
        t.Origin = (EntityType) _Input.ModelType.GetGenericInstance(_Real.ModelType);
        // Reflection finds these methods by name, so renaming them leaves the matching entry null.
        t.CompiledConstructor = typeof(global::Brick.Signal.EngineThrottleInput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(global::Brick.Signal.EngineThrottleInput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(global::Brick.Signal.EngineThrottleInput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(global::Brick.Signal.EngineThrottleInput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        // The type's default value runs _constructor, the full construction sequence.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var engineAttribute = new Attribute
        {
        Name = Brick.Name.Unsafe("engine"),
        
			Type = Engine.ModelType
        };
		// Stored before AddAttribute so the Engine setter reports this descriptor.
		_ModelAttributes.engine = engineAttribute;
        t.AddAttribute(engineAttribute);
        // Marked Loaded only after the engine attribute exists.
        t.LoadState = LoadState.Loaded;
    }
 /// <summary>
 /// Default unmanaged constructor for EngineThrottleInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public static EngineThrottleInput _preConstructor()
 {
 // Allocates without the normal constructor body, binds the default model value, then marks engine
 // undefined.
 var __element = new EngineThrottleInput(Object.OnlyAllocate){_ModelValue = (EntityValue) ModelType.DefaultValue};
 __element._preInitialize();
 return __element;
    }
 /// <summary>
 /// Default all-in-one constructor for EngineThrottleInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public static EngineThrottleInput _constructor()
 {
 // Initialization runs before OnInit, so OnInit sees the initialized state.
 EngineThrottleInput __0 = _preConstructor();
 __0._initialize();
 __0._TriggerOnInit();
 return __0;
 }
 /// <summary>
 /// [DEFAULT!] implicit constructor for EngineThrottleInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public void _defaultAllocator()
 {
 base._defaultAllocator();
 }
 /// <summary>
 /// Implicit constructor for EngineThrottleInput, from Brick.Signal.Input.
 /// This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public new void _preInitialize()
 {
 base._preInitialize();
 // Until something assigns Engine, both SetData and GetData throw when they read it.
 _engineFn = _undefinedFn_engine;
 }
 /// <summary>
 /// Default Initializer for EngineThrottleInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public new void _initialize()
 {
 base._initialize();
 }
 public static Engine _undefinedFn_engine()
 {
 throw new Exception("Signal.EngineThrottleInput.engine is undefined");
 }
 /// <summary>
 /// Recursively calls OnInit for newly initialized Entities
 /// </summary>
 public override void _TriggerOnInit()
 {
// The guard ensures OnInit runs at most once per instance.
if (this._initialized)
return;
 this._initialized = true;
 // Reads the field directly, so an unbound engine is skipped rather than triggering the undefined
 // placeholder; the engine is initialized before this object's OnInit.
 if (this._engine != null)
 this._engine._TriggerOnInit();
base._TriggerDynamicChildrenOnInit();
this.OnInit();
 }
 }
}
#endregion
