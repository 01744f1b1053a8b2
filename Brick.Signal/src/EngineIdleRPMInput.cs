/*
 * Exposes an engine's idle RPM as a double input signal: SetData writes Engine.IdleRPM and GetData
 * reads it back, with no range check. The single engine attribute holds either a fixed Engine or a
 * compute function, and a lazy getter evaluates that function behind a circular-evaluation
 * sentinel. The model type is registered once and described the first time ModelType is read.
 * Instances are built by _preConstructor, which marks engine undefined, then _initialize, then
 * _TriggerOnInit.
 */
using System;
using Brick.Physics.DriveTrain;
using Brick;
namespace Brick.Signal
{
    using Engine = Brick.Physics.DriveTrain.Engine;
    using Serilog;
    using System.Numerics;
    using System.Diagnostics;

    /// <summary>
    /// Sets the idle RPM (RPM when there's no throttle) of an engine
    /// </summary>
    public partial class EngineIdleRPMInput : Input<double>, IEngineIdleRPMInput
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.EngineIdleRPMInput"));

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before registering, so a re-entrant call during RegisterCompiledType
        /// returns early.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("EngineIdleRPMInput", "EngineIdleRPMInput", typeof(EngineIdleRPMInput), ModelPath, _initModel); }

        // Attributes

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Engine _engine;

        /// <summary>
        /// When non-null, every read of Engine calls this function and caches the result in
        /// _engine; after _preInitialize it is the throwing placeholder until an engine is
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Engine> _engineFn;
        /// <summary>
        /// Holds the descriptor created in _initModel so the Engine setter can report which
        /// attribute changed.
        /// </summary>
        public new class ModelAttributes : _Input.ModelAttributes
        {
            public Attribute engine;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static ModelAttributes _ModelAttributes = new ModelAttributes();

        public override void SetData(double data)
        {
            // Any value passes straight through, including negative or zero RPM; reading Engine
            // first throws if no engine is bound.
            this.Engine.IdleRPM = data;
        }

        public override double GetData()
        {
            // Reads the engine's current idle RPM, so a value set directly on the engine elsewhere
            // shows up here.
            return this.Engine.IdleRPM;
        }

        public EngineIdleRPMInput(Object._OnlyAllocate t) : base(t)
        {
        }

        public EngineIdleRPMInput()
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
 using Serilog;
 using System.Numerics;
 using System.Diagnostics;
 
 public partial class EngineIdleRPMInput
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
            // A re-entrant read of Engine while compute runs reaches the sentinel instead of
            // recursing.
            _engineFn = _circularEvaluationSentinel<Engine>;
            try
            {
                _engine = compute();
            }
            catch (CircularEvaluationException e)
            {
                // Rewraps the cycle against this attribute's model value, chaining the inner
                // exception only when it carries a Value.
                throw new CircularEvaluationException(this._engineModel, e.Value != null ? e : null);
            }
            finally
            {
                // Restored even on failure, so the next read evaluates the function again.
                _engineFn = compute;
            }
            return _engine;
        }
        set
        {
            // Clearing the function makes the assigned engine fixed and clears the undefined
            // state.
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
            // Treated as default when the model value has no engine element.
            return this._engineModel == null || this._engineModel.IsDefault;
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _engineIsUndefined
    {
        get
        {
            // True only while the _preInitialize placeholder is still in place.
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
 using Serilog;
 using System.Numerics;
 using System.Diagnostics;
 
 public partial class EngineIdleRPMInput
 {
 /// <summary>
 /// Create a new instance of EngineIdleRPMInput. This method can be called from anywhere.
 /// </summary>
 public static new EngineIdleRPMInput Create() => ModelType.CreateInstance() as EngineIdleRPMInput;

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
            // Ensures registration, then fills in the type description the first time it is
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
        t.Doc = @"Sets the idle RPM (RPM when there's no throttle) of an engine";
        // The model origin is the generic Input type instantiated with Real, matching the
        // Input<double> base class.
        t.Origin = (EntityType) _Input.ModelType.GetGenericInstance(_Real.ModelType);
        // These methods are found by name through reflection, so renaming them leaves the matching
        // entry null.
        t.CompiledConstructor = typeof(global::Brick.Signal.EngineIdleRPMInput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(global::Brick.Signal.EngineIdleRPMInput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(global::Brick.Signal.EngineIdleRPMInput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(global::Brick.Signal.EngineIdleRPMInput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var engineAttribute = new Attribute
        {
        Name = Brick.Name.Unsafe("engine"),
        
			Type = Engine.ModelType
        };
		// Stored before AddAttribute so the setter reports this exact descriptor.
		_ModelAttributes.engine = engineAttribute;
        t.AddAttribute(engineAttribute);
        // The type reads as Loading until the engine attribute has been added.
        t.LoadState = LoadState.Loaded;
    }
 /// <summary>
 /// Default unmanaged constructor for EngineIdleRPMInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public static EngineIdleRPMInput _preConstructor()
 {
 // Allocates only, then binds the type's default model value before _preInitialize installs the
 // undefined placeholder.
 var __element = new EngineIdleRPMInput(Object.OnlyAllocate){_ModelValue = (EntityValue) ModelType.DefaultValue};
 __element._preInitialize();
 return __element;
    }
 /// <summary>
 /// Default all-in-one constructor for EngineIdleRPMInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public static EngineIdleRPMInput _constructor()
 {
 // Engine stays undefined through _initialize unless the model sets it; OnInit fires last.
 EngineIdleRPMInput __0 = _preConstructor();
 __0._initialize();
 __0._TriggerOnInit();
 return __0;
 }
 /// <summary>
 /// [DEFAULT!] implicit constructor for EngineIdleRPMInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public void _defaultAllocator()
 {
 base._defaultAllocator();
 }
 /// <summary>
 /// Implicit constructor for EngineIdleRPMInput, from Brick.Signal.Input.
 /// This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public new void _preInitialize()
 {
 base._preInitialize();
 // Reading Engine throws until an engine or compute function is assigned.
 _engineFn = _undefinedFn_engine;
 }
 /// <summary>
 /// Default Initializer for EngineIdleRPMInput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public new void _initialize()
 {
 base._initialize();
 }
 public static Engine _undefinedFn_engine()
 {
 throw new Exception("Signal.EngineIdleRPMInput.engine is undefined");
 }
 /// <summary>
 /// Recursively calls OnInit for newly initialized Entities
 /// </summary>
 public override void _TriggerOnInit()
 {
// The guard makes OnInit run once per instance even if it is reached through several parents.
if (this._initialized)
return;
 this._initialized = true;
 // Uses the field, not the Engine getter, so an engine that is not bound yet is skipped instead of
 // throwing.
 if (this._engine != null)
 this._engine._TriggerOnInit();
base._TriggerDynamicChildrenOnInit();
this.OnInit();
 }
 }
}
#endregion
