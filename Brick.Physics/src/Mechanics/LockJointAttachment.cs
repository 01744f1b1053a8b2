/*
 * Declares the Lock form of a rigid-body attachment: a model type registered with _BrickModule on
 * first use of ModelType, whose default value carries connectType "Lock", plus a staged way to
 * build instances. ModelType registers once, then fills the type through _initModel if it is still
 * uninitialized. _initModel reads the parent's ModelType, so the parent type is set up first.
 * Instances come from _constructor, which runs _preConstructor (allocate, bind the default model
 * value, pre-initialize), then _initialize, then _TriggerOnInit, in that order.
 */
using System;
using Brick.Scene;
using Brick.Math;


namespace Brick.Physics.Mechanics {

    public partial class LockJointAttachment : Brick.Physics.Mechanics.RigidBodyAttachment, ILockJointAttachment {
        public LockJointAttachment(Brick.Object._OnlyAllocate a) : base(a) {}

        public LockJointAttachment() {}

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static Type _modelType;
    
        /// <summary>
        /// Goes through the registered type rather than new, so the result is null if
        /// CreateInstance yields an object that is not a LockJointAttachment.
        /// </summary>
        public new static LockJointAttachment Create() => ModelType.CreateInstance() as LockJointAttachment;
    
        public new object this[string name] {
            get => base[name];
            set => base[name] = value;
        }
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static Type ModelType {
            // Registration comes first because _modelType is unset until then. The check is for
            // Uninitialized only, so a read of ModelType while _initModel runs sees Loading and
            // does not start a second initialization.
            get {
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized) { _initModel((Brick.EntityType)_modelType); }
                return _modelType;
            }
        }
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType; 
    
        public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.LockJointAttachment"), null);
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static ModelAttributes _ModelAttributes = new ModelAttributes();
    
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
    
        public new class ModelAttributes : Brick.Physics.Mechanics.RigidBodyAttachment.ModelAttributes {}
    
        static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before registering, so every later call returns at once and _modelType
        /// keeps the first registered type.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.LockJointAttachment", "LockJointAttachment", typeof(LockJointAttachment), ModelPath, _initModel); }
    
        private static void _initModel(Brick.EntityType t)
        {
            t.lDebug("Register compiled model"); t.LoadState = LoadState.Loading;
        #region doc
            t.Doc = "Attachments that indicates the use of a Lock constraint";
        #endregion doc
        #region origin
            t.Origin = (EntityType)Brick.Physics.Mechanics.RigidBodyAttachment.ModelType;
        #endregion origin
        #region constructors
            // The four lookups find the methods below by name, with both public and non-public
            // flags; renaming one of them makes its lookup return null.
            t.CompiledConstructor = typeof(LockJointAttachment).GetMethod("_constructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(LockJointAttachment).GetMethod("_preConstructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(LockJointAttachment).GetMethod("_preInitialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(LockJointAttachment).GetMethod("_initialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
        #endregion constructors
        #region defaultvalue
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // Builds a parameterless call expression to the static _constructor found above, so it
            // depends on that lookup succeeding.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        #endregion defaultvalue
            { var p__ = _String.ModelType.CreateValue(); p__.Val = "Lock"; p__.Name = Brick.Name.Unsafe("connectType"); t.DefaultValue.Set(Brick.Name.Unsafe("connectType"), p__); }
// The type is marked Loaded only after its default connectType value is set.
; t.LoadState = LoadState.Loaded;
        }
    
        /// <summary>
        /// Leaves the object pre-initialized, but neither initialized nor announced through OnInit;
        /// _constructor finishes those steps.
        /// </summary>
        public static LockJointAttachment _preConstructor() {
            var o = new LockJointAttachment(Brick.Object.OnlyAllocate);
            o._ModelValue = (EntityValue)ModelType.DefaultValue;
            o._preInitialize();
            return o;
        }

        public static LockJointAttachment _constructor() {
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
        /// Runs the base step first, then sets _connectType to "Lock" so this value replaces
        /// whatever the base set, and clears _connectTypeFn.
        /// </summary>
        public new void _preInitialize()
        {
            base._preInitialize();
            { _connectType = "Lock"; }
#region  _connectTypeFn
            _connectTypeFn = null;
#endregion  _connectTypeFn
        }
    
        public new void _initialize()
        {
            base._initialize();
        }
    
        public override void _TriggerOnInit()
        {
            // Guarded by _initialized, so a second call does nothing. The transforms and dynamic
            // children receive their init before this object's own OnInit.
            if (_initialized) return;
            _initialized = true;
            if( _transform != null ) { _transform._TriggerOnInit(); }
            if( _localTransform != null ) { _localTransform._TriggerOnInit(); }
            base._TriggerDynamicChildrenOnInit();
            this.OnInit();
        }
    
    }
}
