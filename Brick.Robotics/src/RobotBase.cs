/*
 * Declares RobotBase, a Segment subtype that adds no behavior of its own, and registers it as a
 * compiled model type whose origin is the Segment model. Registration happens lazily on the first
 * ModelType access and at most once. Instances are built by allocating, pre-initializing,
 * initializing, and then firing a one-time OnInit. That OnInit first initializes the transforms,
 * body, input and output attachments, and dynamic children.
 */
using System;
using System.Reflection;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;

namespace Brick.Robotics
{
    /// <summary>
    /// Maybe this should not exist?
    /// </summary>
    public partial class RobotBase : Segment, IRobotBase
    {
        #region Group
        /// <summary>
        /// Passes name-based get and set straight through to the base indexer.
        /// </summary>
        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }
        #endregion

        #region Object

        // models
        public RobotBase(_OnlyAllocate c) : base(c) { }
        public RobotBase() : base() { }

        #region Model         
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.RobotBase"));
        /// <summary>
        /// The _isRegistered flag limits registration to one call, and the returned type is stored
        /// for ModelType.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RobotBase", "RobotBase", typeof(RobotBase), ModelPath, _initModel); }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static RobotBase.ModelAttributes _ModelAttributes = new ModelAttributes();
        public class ModelAttributes : Segment.ModelAttributes
        {    
            public ModelAttributes() { }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type  _ModelType => ModelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath; 
        #endregion 


        public static new RobotBase Create()
        {
            return ModelType.CreateInstance() as RobotBase;
        }
              

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static Type _modelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static bool _isRegistered = false;
        /// <summary>
        /// Registers on first access, then fills the metadata through _initModel if the type is
        /// still Uninitialized.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public  static new Type ModelType 
        {
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        /// <summary>
        /// Sets LoadState to Loading, copies the doc text, and makes the Segment model the origin.
        /// It then resolves the lifecycle methods by reflection and points the default value at
        /// _constructor before marking the type Loaded.
        /// </summary>
        private static void _initModel(EntityType t)
        {                                   
            t.lDebug("Register compiled model");
            t.LoadState      = LoadState.Loading;       
            t.Doc            = "Maybe this should not exist?";
            t.Origin         = (EntityType)Segment.ModelType;   
            t.CompiledConstructor           = typeof(RobotBase).GetMethod("_constructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public); // supply constructor for derived methods
            t.CompiledPreConstructor        = typeof(RobotBase).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public); // supply constructor for derived methods
            t.CompiledPreInitializer        = typeof(RobotBase).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            t.CompiledInitializer           = typeof(RobotBase).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            t.DefaultValue.ValFn            = _constructor;        
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer  = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            t.LoadState      = LoadState.Loaded;       
        }  

        /// <summary>
        /// Called when all derived instances fed into base.
        /// </summary>        
        public static new RobotBase _preConstructor()
        {
            // Attaches the model's default value at allocation time, before _preInitialize runs.
            var result = new RobotBase(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            result._preInitialize();
            return result;
        }
        /// <summary>
        /// Called when all derived instances fed into base.
        /// </summary>        
        public static new RobotBase _constructor()
        {
            // Completes construction in a fixed order and then forces the one-time OnInit.
            var result = _preConstructor();
            result._initialize();
            result._TriggerOnInit();   // force
            return result;
        }
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        public new void _preInitialize()
        {
            base._preInitialize();
        }
        public new void _initialize()
        {
            base._initialize();
        }
        /// <summary>
        /// Only called once, when all initialized.
        /// </summary>
        public override void _TriggerOnInit()
        {
            // Repeat calls return at once. Besides the transforms and dynamic children, the body
            // and both attachments are triggered, each only when set, so the segment's parts are
            // initialized before its own OnInit.
            if (_initialized) return;
            _initialized = true;
            if (_transform != null) _transform._TriggerOnInit();
            if (_localTransform != null) _localTransform._TriggerOnInit();
            if (_body != null) _body._TriggerOnInit();
            if (_inputAttachment != null) _inputAttachment._TriggerOnInit();
            if (_outputAttachment != null) _outputAttachment._TriggerOnInit();
            _TriggerDynamicChildrenOnInit(); 
            OnInit();
        }
        #endregion
    }
}
