/*
 * Registers a rigid-body attachment type with the Brick module and builds its instances, with
 * connectType defaulting to "Ball". The static ModelType getter registers the compiled type on
 * first use and runs _initModel, which records the reflected construction methods and a default
 * value that carries the connectType entry. Instances are built in stages: _preConstructor
 * allocates, binds the type's default value and runs _preInitialize, then _constructor adds
 * _initialize and _TriggerOnInit. _TriggerOnInit is guarded by _initialized, so its cascade
 * through the transforms, dynamic children and OnInit runs once per instance.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Reflection;
using System.Linq.Expressions;
using System.Numerics;
using Brick;
using Brick.Math;
using Brick.Physics;

namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachments that indicates the use of a Ball constraint
    /// </summary>
    public partial class BallJointAttachment : RigidBodyAttachment, IBallJointAttachment
    {
        #region Meta
        
        /// <summary>
        /// Path under which this type is registered; the second constructor argument is passed as
        /// null.
        /// </summary>
        new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.BallJointAttachment"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static ModelAttributes _ModelAttributes = new BallJointAttachment.ModelAttributes();
        /// <summary>
        /// Set before registration, so later calls to registerModel return without registering
        /// again.
        /// </summary>
        private static bool _isRegistered = false;
        /// <summary>
        /// Stores the Type returned by RegisterCompiledType in _modelType; ModelType reads
        /// _modelType.LoadState right after this call, so the registration must not leave it null.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.BallJointAttachment", "BallJointAttachment", typeof(BallJointAttachment), ModelPath, _initModel); }
        new public class ModelAttributes : RigidBodyAttachment.ModelAttributes
        {
        }
        /// <summary>
        /// Allocation-only constructor taking the OnlyAllocate marker; _preConstructor uses it and
        /// then sets the model value and fields itself.
        /// </summary>
        public BallJointAttachment(Object._OnlyAllocate allocate) : base(allocate)
        {
        }
        public BallJointAttachment()
        {
        }
        /// <summary>
        /// Re-declares the string indexer on this type; reads and writes go straight to the base
        /// indexer.
        /// </summary>
        new public object this[string name] { get => base[name]; set => base[name] = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Builds through the model type's CreateInstance rather than the CLR constructor; the
        /// as-cast yields null if the created object is not a BallJointAttachment.
        /// </summary>
        public static new BallJointAttachment Create()
        {
            return ModelType.CreateInstance() as BallJointAttachment;
        }
        
        #region ModelType
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            // Lazily registers the type, then fills its metadata only while it is still Uninitialized,
            // so _initModel runs once per load.
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }
        /// <summary>
        /// LoadState becomes Loading before any other work, so a ModelType read during this method
        /// no longer sees Uninitialized and does not start _initModel again; it becomes Loaded only
        /// after the default entries are set.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc =  "Attachments that indicates the use of a Ball constraint";
            // Reading RigidBodyAttachment.ModelType registers and initializes the base type first,
            // so its default value exists when it is used as Origin below.
            t.Origin = (EntityType)RigidBodyAttachment.ModelType;
            
            // The four staged methods are found by name through reflection, the two constructors
            // as static and the two initializers as instance methods; renaming one makes its
            // GetMethod lookup return null.
            t.CompiledConstructor = typeof(BallJointAttachment).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(BallJointAttachment).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(BallJointAttachment).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(BallJointAttachment).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            
            // Default values are produced by calling _constructor directly, and the LINQ
            // initializer is an expression that calls the same reflected method.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            // Chains this default value to the base type's default value.
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            {
                // Adds a string entry connectType holding "Ball" to the default value, the same
                // text that _preInitialize writes into the _connectType field.
                var _val = _String.ModelType.CreateValue();
                _val.Val = "Ball";
                _val.Name = Brick.Name.Unsafe("connectType");
                t.DefaultValue.Set(Brick.Name.Unsafe("connectType"), _val);
            }
            t.LoadState = LoadState.Loaded;
        }
        #endregion
        
        #region Instantiation
        
        /// <summary>
        /// First construction stage only: _initialize and _TriggerOnInit have not run on the
        /// returned object, so a caller using it directly must run those stages itself.
        /// </summary>
        new public static BallJointAttachment _preConstructor()
        {
            BallJointAttachment t = new BallJointAttachment(Object.OnlyAllocate);
            t._ModelValue = ModelType.DefaultValue as EntityValue;
            t._preInitialize();
            return t;
        }
        /// <summary>
        /// Full construction order: pre-construct, initialize, then trigger OnInit.
        /// </summary>
        new public static BallJointAttachment _constructor()
        {
            BallJointAttachment t = _preConstructor();
            t._initialize();
            t._TriggerOnInit();
            return t;
        }
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        /// <summary>
        /// The base stage runs first, so the "Ball" value written here replaces whatever the base
        /// set for _connectType; _connectTypeFn is cleared as well.
        /// </summary>
        new public void _preInitialize()
        {
            base._preInitialize();
            _connectType = "Ball";
            _connectTypeFn = null;
        }
        new public void _initialize()
        {
            base._initialize();
        }
        /// <summary>
        /// The _initialized flag is set before the cascade, so a re-entrant call returns at once;
        /// transform and local transform receive OnInit before the dynamic children and this
        /// object.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            if(_transform != null)
                _transform._TriggerOnInit();
            if(_localTransform != null)
                _localTransform._TriggerOnInit();
            _TriggerDynamicChildrenOnInit(); // For late properties (Fn) this has to happends first as it may initialzie new children
            OnInit();
        }
        
        #endregion
        #endregion
    }
}
