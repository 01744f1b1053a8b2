using System;
using Brick;
using Brick.Math;
using Brick.Scene;
namespace Brick.Signal 
{
    /// <summary>
    /// Get the current set gear number of the gear box
    /// </summary>
    public partial class GearBoxOutput : 
        Output<Int64>, 
        IGearBoxOutput
    {
        
        // Check if ModelType exists and call _initModel until _initModel registers compiled model
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Physics.DriveTrain.GearBoxConnector _gearBox;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<Brick.Physics.DriveTrain.GearBoxConnector> _gearBoxFn;
        
        /// <summary>
        /// Get the current set gear number of the gear box
        /// <br/>Datatype: Integer64
        /// </summary>
        public override System.Int64 GetData()
        {
            // This read has no null guard. If GearBox was never assigned, the getter runs the
            // undefined function and throws, and a null connector or interaction throws a null
            // reference.
            return GearBox.Interaction.Gear;
        }
        
        
        public GearBoxOutput(Object._OnlyAllocate t) : base(t) {}
        public GearBoxOutput() {}
        
        /// <summary>
        /// Hides the base indexer with the same get and set behaviour.
        /// </summary>
        public new object this[string name]
        {
            get => base[name];
            set => base[name] = value;
        }
        
        /// <summary>
        /// Get the CLR runtime constructed metamodel type of this instance
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        
        /// <summary>
        /// Get root path of the metamodel
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        
        /// <summary>
        /// Factory method to create an instance of the generated class GearBoxOutput.
        /// </summary>
        public static GearBoxOutput Create()
        { return ModelType.CreateInstance() as GearBoxOutput; }
        
        /// <summary>
        /// Get the CLR runtime constructed Model instance of Signal.GearBoxOutput
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                
                // Check if _modelType has been initialized
                if (_modelType.LoadState == LoadState.Uninitialized) 
                    _initModel(_modelType as EntityType); 
                
                return _modelType;
            }
        }
        
        /// <summary>
        /// Meta attributes holder class for Signal.GearBoxOutput
        /// </summary>
        public new class ModelAttributes : Signal._Output.ModelAttributes
        { 
            public Attribute gearBox;
        }
        
        /// <summary>
        /// Get meta attribute instances for Signal.GearBoxOutput. This should only be accessed for reflection purposes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        
        private static void _initModel(EntityType t)
        {
            
            t.lDebug("Register compiled model");
            
            // Load state off means change to registered
            t.LoadState = LoadState.Loading;
            
            t.Doc = "Get the current set gear number of the gear box";
            
                // The origin is the generic Output type closed over _Int, matching the Int64 data
                // that GetData returns.
                t.Origin = (EntityType) Signal._Output.ModelType.GetGenericInstance(new Type[] { Brick._Int.ModelType });
            
            // Register runtime constructor
            t.CompiledConstructor = typeof(GearBoxOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
            
            // Register runtime preconstructor
            t.CompiledPreConstructor = typeof(GearBoxOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
            
            // Register instance pre-initializer method
            t.CompiledPreInitializer = typeof(GearBoxOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            
            // Register instance initializer method
            t.CompiledInitializer = typeof(GearBoxOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            
            // Register a constructor for the default value of the entity
            t.DefaultValue.ValFn = _constructor;
            
            // Assign scope to model entity default value
            t.DefaultValue.Scope = t.Scope;
            
            // This relies on t.Origin being set above. Moving the Origin assignment below this
            // line would dereference an unset origin.
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            
            // Assign LINQ Data Initializer
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            
            
            Attribute gearBox = new Attribute {
                Name = Brick.Name.Unsafe("gearBox"),
                
                    Type = Brick.Physics.DriveTrain.GearBoxConnector.ModelType
                
            }; 
            
            _ModelAttributes.gearBox = gearBox;
            t.AddAttribute(gearBox);
            // Loaded is set only after every attribute has been added, so the type never reports
            // Loaded with an incomplete attribute list.
            t.LoadState = LoadState.Loaded;
        }
        
        /// <summary>
        /// 
        /// <para name="Doc">
        /// The connector of the gear box for which its current gear number is read by this signal
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick.Physics.DriveTrain.GearBoxConnector"/>
        /// </para>
        /// <para name="Val">
        /// undefined
        /// </para>
        /// <para name="AggregationKind">
        /// Composite (part)
        /// </para>
        /// <para name="Visibility">
        /// Public
        /// </para>
        /// </summary>
        public Brick.Physics.DriveTrain.GearBoxConnector GearBox 
        { 
            // Each read with a value function present re-runs that function and caches the result
            // in _gearBox. Only a value set through the setter is returned without re-evaluation.
            get
            { 
                // Check if _gearBoxFn is null
                if (_gearBoxFn == null)
                    // Return _gearBox;
                    return _gearBox; 
                
                // Keep the original function so the finally block can put it back on both the
                // success path and the exception path.
                var fn = _gearBoxFn;
                
                // Guard against circular evaluation
                _gearBoxFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearBoxConnector>;
                
                try 
                {
                    // Otherwise invoke value function
                    _gearBox = fn(); 
                }
                catch (CircularEvaluationException cee)
                {
                    // Wrap circular dependency errors
                    cee = (cee.Value != null) ? cee : null;
                    // The rethrow names this attribute's model value. The inner exception is
                    // passed on only when it carries its own Value, so an empty link is not added
                    // to the chain.
                    throw new CircularEvaluationException(_gearBoxModel, cee);
                } 
                finally
                {
                    // Restore value function
                    _gearBoxFn = fn;
                }
                
                return _gearBox; 
            }
            set
            {
                // Clearing the function first makes later reads return the stored field. An
                // explicit set therefore overrides any bound or undefined function.
                _gearBoxFn = null;
                
                // Set value
                _gearBox = value;
                
                // Trigger update event
                this._triggerUpdateEvent(_ModelAttributes?.gearBox);
            }
        }
        
        /// <summary>
        /// 
        /// <para name="Doc">
        /// The connector of the gear box for which its current gear number is read by this signal
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick.Physics.DriveTrain.GearBoxConnector"/>
        /// </para>
        /// <para name="Val">
        /// undefined
        /// </para>
        /// <para name="AggregationKind">
        /// Composite (part)
        /// </para>
        /// <para name="Visibility">
        /// Public
        /// </para>
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _gearBoxModel => _ModelValue?.LocateElement("gearBox"); 
        
        /// <summary>
        /// Check if gearBox is marked as default value. True if default value, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _gearBoxIsDefault => _gearBoxModel == null || _gearBoxModel.IsDefault;
        
        /// <summary>
        /// Check if GearBox is undefined. True if undefined, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _gearBoxIsUndefined => _gearBoxFn == _undefinedFn_gearBox; 
        
        /// <summary>
        /// Static pre-constructor of Signal.GearBoxOutput type
        /// </summary>
        public static GearBoxOutput _preConstructor()
        {
            var _this = new GearBoxOutput(Object.OnlyAllocate);
            
            // The model value is attached before _preInitialize runs, so base pre-initialization
            // already sees the entity's default value.
            _this._ModelValue = (EntityValue) ModelType.DefaultValue;
            
            // Call instance preinitializer
            _this._preInitialize(); 
            
            // Return an allocated instance of type Signal.GearBoxOutput 
            return _this; 
        }
        
        /// <summary>
        /// Static constructor of Signal.GearBoxOutput type
        /// </summary>
        public static GearBoxOutput _constructor()
        {
            // The order is allocate, pre-initialize, initialize, then OnInit. _preConstructor
            // alone yields an instance that has not yet been initialized.
            var _this = _preConstructor();
            
            // Call instance initializer
            _this._initialize(); 
            
            // Call lifecycle event OnInit
            _this._TriggerOnInit(); 
            
            // Return an allocated instance of type Signal.GearBoxOutput 
            return _this; 
        }
        
        /// <summary>
        /// Default allocator
        /// </summary>
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        
        /// <summary>
        /// 
        /// <para name="Val">
        /// undefined
        /// </para>
        /// <para name="Name">
        /// gearBox
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick.Physics.DriveTrain.GearBoxConnector"/>
        /// </para>
        /// </summary>
        public static new Brick.Physics.DriveTrain.GearBoxConnector _undefinedFn_gearBox() => throw new Exception("Signal.GearBoxOutput.gearBox is undefined");
        
        /// <summary>
        /// Pre-initialization of a new instance. Called before _initialize and post _defaultAllocator
        /// </summary>
        public new void _preInitialize()
        {
            base._preInitialize();
            
            // Starts undefined, so reading GearBox before it is set throws
            // "Signal.GearBoxOutput.gearBox is undefined". The _gearBoxIsUndefined property
            // depends on this exact delegate.
            _gearBoxFn = _undefinedFn_gearBox;
            
        }
        
        /// <summary>
        /// (Re-)Initialization of member _value
        /// </summary>
        public new void _initialize()
        {
            base._initialize();
            
        }
        
        /// <summary>
        /// TriggerOnInit - Triggers OnInit lifecycle event on the object
        /// </summary>
        public override void _TriggerOnInit()
        {
            // The flag makes OnInit fire at most once per instance, even when it is reached both
            // directly and through a parent.
            if (_initialized)
                return;
                
            _initialized = true;
            
            
            // This uses the field, not the GearBox getter, so an unset or function-bound connector
            // is not evaluated (and cannot throw) during init.
            if (_gearBox != null)
                _gearBox._TriggerOnInit();
            
            // Trigger _TriggerOnInit on all dynamic children as well
            _TriggerDynamicChildrenOnInit();
            
            // Call OnInit listener
            OnInit(); 
        }
        
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("GearBoxOutput", "GearBoxOutput", typeof(GearBoxOutput), ModelPath, _initModel); }
        
        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.GearBoxOutput"), null);
    }
}
