using System;
using Brick;
using Brick.Math;
using Brick.Scene;
namespace Brick.Signal 
{
    /// <summary>
    /// Outputs the maximum collision depth registred between geometry and pairGeometry
    /// </summary>
    public partial class GeometryPairContactDepthOutput : 
        ContactDepthOutput, 
        IGeometryPairContactDepthOutput
    {
        
        // Check if ModelType exists and call _initModel until _initModel registers compiled model
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Physics.Geometry _pairGeometry;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<Brick.Physics.Geometry> _pairGeometryFn;
        
        
        public GeometryPairContactDepthOutput(Object._OnlyAllocate t) : base(t) {}
        public GeometryPairContactDepthOutput() {}
        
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
        /// Factory method to create an instance of the generated class GeometryPairContactDepthOutput.
        /// </summary>
        public static GeometryPairContactDepthOutput Create()
        { return ModelType.CreateInstance() as GeometryPairContactDepthOutput; }
        
        /// <summary>
        /// Get the CLR runtime constructed Model instance of Signal.GeometryPairContactDepthOutput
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
        /// Meta attributes holder class for Signal.GeometryPairContactDepthOutput
        /// </summary>
        public new class ModelAttributes : Signal.ContactDepthOutput.ModelAttributes
        { 
            public Attribute pairGeometry;
        }
        
        /// <summary>
        /// Get meta attribute instances for Signal.GeometryPairContactDepthOutput. This should only be accessed for reflection purposes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        
        private static void _initModel(EntityType t)
        {
            
            t.lDebug("Register compiled model");
            
            // Load state off means change to registered
            t.LoadState = LoadState.Loading;
            
            t.Doc = "Outputs the maximum collision depth registred between geometry and pairGeometry";
            
                // ContactDepthOutput must supply the origin before its DefaultValue is read below.
                t.Origin = (EntityType) Signal.ContactDepthOutput.ModelType;
            
            // Register runtime constructor
            t.CompiledConstructor = typeof(GeometryPairContactDepthOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
            
            // Register runtime preconstructor
            t.CompiledPreConstructor = typeof(GeometryPairContactDepthOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
            
            // Register instance pre-initializer method
            t.CompiledPreInitializer = typeof(GeometryPairContactDepthOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            
            // Register instance initializer method
            t.CompiledInitializer = typeof(GeometryPairContactDepthOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            
            // Register a constructor for the default value of the entity
            t.DefaultValue.ValFn = _constructor;
            
            // Assign scope to model entity default value
            t.DefaultValue.Scope = t.Scope;
            
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            
            // Assign LINQ Data Initializer
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            
            
            Attribute pairGeometry = new Attribute {
                Name = Brick.Name.Unsafe("pairGeometry"),
                
                    Type = Brick.Physics.Geometry.ModelType
                
            }; 
            
            _ModelAttributes.pairGeometry = pairGeometry;
            t.AddAttribute(pairGeometry);
            // Loaded only after pairGeometry has been added.
            t.LoadState = LoadState.Loaded;
        }
        
        /// <summary>
        /// 
        /// <para name="Doc">
        /// The Second geometry for which collision depth will be outputted. All contact points of geometry with any contactpoint of the parimrGeometry should be considered in the output.
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick.Physics.Geometry"/>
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
        public Brick.Physics.Geometry PairGeometry 
        { 
            // Evaluates the bound function on each read and caches it in _pairGeometry. A value
            // given through the setter is returned without evaluation.
            get
            { 
                // Check if _pairGeometryFn is null
                if (_pairGeometryFn == null)
                    // Return _pairGeometry;
                    return _pairGeometry; 
                
                // Saved so the finally block restores it whatever fn does.
                var fn = _pairGeometryFn;
                
                // Guard against circular evaluation
                _pairGeometryFn = Object._circularEvaluationSentinel<Brick.Physics.Geometry>;
                
                try 
                {
                    // Otherwise invoke value function
                    _pairGeometry = fn(); 
                }
                catch (CircularEvaluationException cee)
                {
                    // Wrap circular dependency errors
                    cee = (cee.Value != null) ? cee : null;
                    // Names the pairGeometry model value. A wrapped inner exception without a
                    // Value is dropped.
                    throw new CircularEvaluationException(_pairGeometryModel, cee);
                } 
                finally
                {
                    // Restore value function
                    _pairGeometryFn = fn;
                }
                
                return _pairGeometry; 
            }
            set
            {
                // Clearing the function lets the assigned geometry, including null, be returned by
                // later reads.
                _pairGeometryFn = null;
                
                // Set value
                _pairGeometry = value;
                
                // Trigger update event
                this._triggerUpdateEvent(_ModelAttributes?.pairGeometry);
            }
        }
        
        /// <summary>
        /// 
        /// <para name="Doc">
        /// The Second geometry for which collision depth will be outputted. All contact points of geometry with any contactpoint of the parimrGeometry should be considered in the output.
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick.Physics.Geometry"/>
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
        public Value _pairGeometryModel => _ModelValue?.LocateElement("pairGeometry"); 
        
        /// <summary>
        /// Check if pairGeometry is marked as default value. True if default value, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _pairGeometryIsDefault => _pairGeometryModel == null || _pairGeometryModel.IsDefault;
        
        /// <summary>
        /// Check if PairGeometry is undefined. True if undefined, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _pairGeometryIsUndefined => _pairGeometryFn == _undefinedFn_pairGeometry; 
        
        /// <summary>
        /// Static pre-constructor of Signal.GeometryPairContactDepthOutput type
        /// </summary>
        public static GeometryPairContactDepthOutput _preConstructor()
        {
            var _this = new GeometryPairContactDepthOutput(Object.OnlyAllocate);
            
            // The model value must be set before _preInitialize so base defaults apply to it.
            _this._ModelValue = (EntityValue) ModelType.DefaultValue;
            
            // Call instance preinitializer
            _this._preInitialize(); 
            
            // Return an allocated instance of type Signal.GeometryPairContactDepthOutput 
            return _this; 
        }
        
        /// <summary>
        /// Static constructor of Signal.GeometryPairContactDepthOutput type
        /// </summary>
        public static GeometryPairContactDepthOutput _constructor()
        {
            // Full construction: allocate and pre-initialize, then initialize, then fire OnInit
            // once.
            var _this = _preConstructor();
            
            // Call instance initializer
            _this._initialize(); 
            
            // Call lifecycle event OnInit
            _this._TriggerOnInit(); 
            
            // Return an allocated instance of type Signal.GeometryPairContactDepthOutput 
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
        /// <para name="Doc">
        /// The Second geometry for which collision depth will be outputted. All contact points of geometry with any contactpoint of the parimrGeometry should be considered in the output.
        /// </para>
        /// <para name="Val">
        /// undefined
        /// </para>
        /// <para name="Name">
        /// pairGeometry
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick.Physics.Geometry"/>
        /// </para>
        /// </summary>
        public static new Brick.Physics.Geometry _undefinedFn_pairGeometry() => throw new Exception("Signal.GeometryPairContactDepthOutput.pairGeometry is undefined");
        
        /// <summary>
        /// Pre-initialization of a new instance. Called before _initialize and post _defaultAllocator
        /// </summary>
        public new void _preInitialize()
        {
            base._preInitialize();
            
            // Setup instance with default values
            _pairGeometryFn = _undefinedFn_pairGeometry;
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
            // Guards against firing OnInit more than once.
            if (_initialized)
                return;
                
            _initialized = true;
            
            
            // Propagates init to the inherited geometry field as well as the pair. Null geometries
            // are skipped, and their value functions are not run.
            if (_geometry != null)
                _geometry._TriggerOnInit();
            // Uses the field, not PairGeometry, so an undefined pair does not throw during init.
            if (_pairGeometry != null)
                _pairGeometry._TriggerOnInit();
            
            // Trigger _TriggerOnInit on all dynamic children as well
            _TriggerDynamicChildrenOnInit();
            
            // Call OnInit listener
            OnInit(); 
        }
        
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("GeometryPairContactDepthOutput", "GeometryPairContactDepthOutput", typeof(GeometryPairContactDepthOutput), ModelPath, _initModel); }
        
        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.GeometryPairContactDepthOutput"), null);
    }
}
