/*
 * Declares the Lock form of an attachment-pair interaction: a registered model type whose default
 * value sets interactionType to "Lock". It is built through the same _preConstructor, _initialize
 * and _TriggerOnInit stages as the other Lock joint types. LockJointConnector creates one as its
 * default mainInteraction through _preConstructor and _initialize, leaving _TriggerOnInit to the
 * connector. _constructor runs all three stages for a standalone instance, and _TriggerOnInit
 * announces the damping6D and stiffness6D children, if present, before the interaction's own
 * OnInit.
 */
using System;
using Brick.Scene;


namespace Brick.Physics.Mechanics {
    public partial class LockJointInteraction : Brick.Physics.Mechanics.AttachmentPairInteraction, ILockJointInteraction {
        public LockJointInteraction(Brick.Object._OnlyAllocate a) : base(a) {}

        public LockJointInteraction() {}

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static Type _modelType;
    
        /// <summary>
        /// Returns null when CreateInstance yields an object that is not a LockJointInteraction.
        /// </summary>
        public new static LockJointInteraction Create() => ModelType.CreateInstance() as LockJointInteraction;
    
        public new object this[string name] {
            get => base[name];
            set => base[name] = value;
        }
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static Type ModelType {
            get {
                // Registration must precede the state check because _modelType is unset until
                // then. A nested read during _initModel sees Loading and skips initialization.
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized) { _initModel((Brick.EntityType)_modelType); }
                return _modelType;
            }
        }
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType; 
    
        public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.LockJointInteraction"), null);
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static ModelAttributes _ModelAttributes = new ModelAttributes();
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
    
        public new class ModelAttributes : Brick.Physics.Mechanics.AttachmentPairInteraction.ModelAttributes {}
    
        static bool _isRegistered = false;
        /// <summary>
        /// Sets the flag before registering, so repeat calls return immediately.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.LockJointInteraction", "LockJointInteraction", typeof(LockJointInteraction), ModelPath, _initModel); }
    
        private static void _initModel(Brick.EntityType t)
        {
            t.lDebug("Register compiled model"); t.LoadState = LoadState.Loading;
        #region doc
            t.Doc = "";
        #endregion doc
        #region origin
            t.Origin = (EntityType)Brick.Physics.Mechanics.AttachmentPairInteraction.ModelType;
        #endregion origin
        #region constructors
            // Each lookup must find its method by this exact name or it yields null.
            t.CompiledConstructor = typeof(LockJointInteraction).GetMethod("_constructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(LockJointInteraction).GetMethod("_preConstructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(LockJointInteraction).GetMethod("_preInitialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(LockJointInteraction).GetMethod("_initialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
        #endregion constructors
        #region defaultvalue
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        #endregion defaultvalue
            { var p__ = _String.ModelType.CreateValue(); p__.Val = "Lock"; p__.Name = Brick.Name.Unsafe("interactionType"); t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), p__); }
// Loaded is set only after the interactionType default has been stored.
; t.LoadState = LoadState.Loaded;
        }
    
        /// <summary>
        /// Used directly by LockJointConnector._default_mainInteraction, which then calls
        /// _initialize but defers _TriggerOnInit.
        /// </summary>
        public static LockJointInteraction _preConstructor() {
            var o = new LockJointInteraction(Brick.Object.OnlyAllocate);
            o._ModelValue = (EntityValue)ModelType.DefaultValue;
            o._preInitialize();
            return o;
        }

        public static LockJointInteraction _constructor() {
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }
    
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
    
        /// <summary>
        /// Sets _interactionType to "Lock" after the base step so it overrides any base value, and
        /// clears _interactionTypeFn.
        /// </summary>
        public new void _preInitialize()
        {
            base._preInitialize();
            { _interactionType = "Lock"; }
#region  _interactionTypeFn
            _interactionTypeFn = null;
#endregion  _interactionTypeFn
        }
    
        public new void _initialize()
        {
            base._initialize();
        }

        public override void _TriggerOnInit()
        {
            // The _initialized flag makes repeat calls no-ops. That matters because the connector
            // and this object's own _constructor may both reach it.
            if (_initialized) return;
            _initialized = true;
            if( _damping6D != null ) { _damping6D._TriggerOnInit(); }
            if( _stiffness6D != null ) { _stiffness6D._TriggerOnInit(); }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }
    
    }
}
