/*
 * Declares the Lock form of an attachment-pair connector, whose default value holds a child
 * LockJointInteraction named "mainInteraction". Registration, ModelType, _initModel and the
 * _constructor stages follow the same sequence as LockJointAttachment. _preInitialize sets
 * _mainInteractionFn to the _undefinedFn_mainInteraction marker, and _initialize builds the
 * default interaction only while that marker is still in place. Anything that replaces the marker
 * between those two stages therefore suppresses the default. _TriggerOnInit then announces both
 * attachments and the interaction before the connector itself.
 */
using System;
using Brick.Scene;


namespace Brick.Physics.Mechanics {
    public partial class LockJointConnector : Brick.Physics.Mechanics.AttachmentPairConnector, ILockJointConnector {
        public LockJointConnector(Brick.Object._OnlyAllocate a) : base(a) {}

        public LockJointConnector() {}

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static Type _modelType;
    
        /// <summary>
        /// Returns null when CreateInstance yields an object that is not a LockJointConnector.
        /// </summary>
        public new static LockJointConnector Create() => ModelType.CreateInstance() as LockJointConnector;
    
        public new object this[string name] {
            get => base[name];
            set => base[name] = value;
        }
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static Type ModelType {
            get {
                // Registers before reading _modelType. While _initModel runs the state is Loading,
                // so a nested read does not re-run it.
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized) { _initModel((Brick.EntityType)_modelType); }
                return _modelType;
            }
        }
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType; 
    
        public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.LockJointConnector"), null);
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static ModelAttributes _ModelAttributes = new ModelAttributes();
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
    
        public new class ModelAttributes : Brick.Physics.Mechanics.AttachmentPairConnector.ModelAttributes {}
    
        static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before the call, so the type is registered at most once per process.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.LockJointConnector", "LockJointConnector", typeof(LockJointConnector), ModelPath, _initModel); }
    
        private static void _initModel(Brick.EntityType t)
        {
            t.lDebug("Register compiled model"); t.LoadState = LoadState.Loading;
        #region doc
            t.Doc = "";
        #endregion doc
        #region origin
            t.Origin = (EntityType)Brick.Physics.Mechanics.AttachmentPairConnector.ModelType;
        #endregion origin
        #region constructors
            // These names must match the methods below; GetMethod returns null for a name that is
            // not found.
            t.CompiledConstructor = typeof(LockJointConnector).GetMethod("_constructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(LockJointConnector).GetMethod("_preConstructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(LockJointConnector).GetMethod("_preInitialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(LockJointConnector).GetMethod("_initialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
        #endregion constructors
        #region defaultvalue
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // Wraps the static _constructor in a call expression, so it needs the lookup above to
            // have succeeded.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        #endregion defaultvalue
            { var p__ = LockJointInteraction.ModelType.CreateValue();  p__.Name = Brick.Name.Unsafe("mainInteraction"); p__.Origin = LockJointInteraction.ModelType.DefaultValue; p__.LinqCompiledInitializer = new System.Func<LockJointInteraction>(LockJointInteraction._constructor); { var p2__ = _String.ModelType.CreateValue(); p2__.Val = "mainInteraction"; p2__.Name = Brick.Name.Unsafe("name"); ((Brick.EntityValue)p__).Set(Brick.Name.Unsafe("name"), p2__); } t.DefaultValue.Set(Brick.Name.Unsafe("mainInteraction"), p__); }
// Marked Loaded only after the mainInteraction default, with its name value "mainInteraction", is
// attached to the type's default value.
; t.LoadState = LoadState.Loaded;
        }
    
        /// <summary>
        /// Binds the shared default model value before _preInitialize, which is where the
        /// mainInteraction marker gets set.
        /// </summary>
        public static LockJointConnector _preConstructor() {
            var o = new LockJointConnector(Brick.Object.OnlyAllocate);
            o._ModelValue = (EntityValue)ModelType.DefaultValue;
            o._preInitialize();
            return o;
        }

        public static LockJointConnector _constructor() {
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }
    
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
    
        public new void _preInitialize()
        {
            base._preInitialize();
#region  _mainInteractionFn
            // Stands for no interaction supplied yet; _initialize compares against it by
            // reference.
            _mainInteractionFn = _undefinedFn_mainInteraction;
#endregion  _mainInteractionFn
        }
    
        public new void _initialize()
        {
            // Builds the default interaction and clears the marker before base._initialize runs,
            // so from then on the connector holds a concrete _mainInteraction.
            if(_mainInteractionFn == _undefinedFn_mainInteraction) { _mainInteractionFn = null; _mainInteraction = _default_mainInteraction(this, null); }
            base._initialize();
        }

        /// <summary>
        /// With a null _val it makes a new interaction through _preConstructor and _initialize, but
        /// not _TriggerOnInit, leaving that interaction's OnInit to the connector's _TriggerOnInit.
        /// With a given _val it reuses that object. Either way the name is forced to
        /// "mainInteraction" and _nameFn is cleared.
        /// </summary>
        public static LockJointInteraction _default_mainInteraction(LockJointConnector _this, LockJointInteraction _val) {
            if((_val) == null) { _val = LockJointInteraction._preConstructor();  _val._initialize();  }
            _val._nameFn = null;
            { _val._name = "mainInteraction"; }
            return _val;
        }
    
        public override void _TriggerOnInit()
        {
            // Runs once only. Attachments and the interaction are announced before OnInit, and
            // null children are skipped.
            if (_initialized) return;
            _initialized = true;
            if( _attachment1 != null ) { _attachment1._TriggerOnInit(); }
            if( _attachment2 != null ) { _attachment2._TriggerOnInit(); }
            if (_mainInteraction != null) { this._mainInteraction._TriggerOnInit(); }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }
    
    }
}
