/*
 * Registers an attachment-pair interaction type whose interactionType defaults to "Ball";
 * BallJointConnector builds one of these as its default mainInteraction. ModelType registers the
 * compiled type on first use and runs _initModel, which records the reflected construction methods
 * and puts an interactionType entry into the default value. Instances pass through
 * _preConstructor, _initialize and _TriggerOnInit in that order, with _preInitialize writing the
 * interaction type after the base stage. _TriggerOnInit runs once per instance and fires the
 * damping6D and stiffness6D children before the dynamic children and OnInit.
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
    public partial class BallJointInteraction : AttachmentPairInteraction, IBallJointInteraction
    {
        #region Meta
        
        new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.BallJointInteraction"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static ModelAttributes _ModelAttributes = new BallJointInteraction.ModelAttributes();
        private static bool _isRegistered = false;
        /// <summary>
        /// Registration happens once; later calls see _isRegistered and return, leaving _modelType
        /// as first stored.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.BallJointInteraction", "BallJointInteraction", typeof(BallJointInteraction), ModelPath, _initModel); }
        new public class ModelAttributes : AttachmentPairInteraction.ModelAttributes
        {
        }
        /// <summary>
        /// Allocation-only constructor, used by _preConstructor, which then sets the model value
        /// and fields.
        /// </summary>
        public BallJointInteraction(Object._OnlyAllocate allocate) : base(allocate)
        {
        }
        public BallJointInteraction()
        {
        }
        new public object this[string name] { get => base[name]; set => base[name] = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Creates through the model type; returns null if the created object is not a
        /// BallJointInteraction.
        /// </summary>
        public static new BallJointInteraction Create()
        {
            return ModelType.CreateInstance() as BallJointInteraction;
        }
        
        #region ModelType
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            // Registers lazily and fills metadata only while Uninitialized.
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
        /// LoadState is Loading during this method, so ModelType reads in the meantime skip
        /// re-initialization; it is set to Loaded at the end.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc =  "";
            // Reading the base ModelType first registers and initializes
            // AttachmentPairInteraction, whose default value becomes the Origin below.
            t.Origin = (EntityType)AttachmentPairInteraction.ModelType;
            
            // Reflection finds each staged method by name; a renamed method makes its GetMethod
            // lookup return null.
            t.CompiledConstructor = typeof(BallJointInteraction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(BallJointInteraction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(BallJointInteraction).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(BallJointInteraction).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            
            // Default values come from _constructor, and the LINQ initializer calls the same
            // reflected method.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            {
                // The interactionType entry holds "Ball", the value _preInitialize also writes
                // into _interactionType.
                var _val = _String.ModelType.CreateValue();
                _val.Val = "Ball";
                _val.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), _val);
            }
            t.LoadState = LoadState.Loaded;
        }
        #endregion
        
        #region Instantiation
        
        /// <summary>
        /// Returns an object after the first stage only; _initialize and _TriggerOnInit are still
        /// pending, as _default_mainInteraction in BallJointConnector shows by calling _initialize
        /// itself.
        /// </summary>
        new public static BallJointInteraction _preConstructor()
        {
            BallJointInteraction t = new BallJointInteraction(Object.OnlyAllocate);
            t._ModelValue = ModelType.DefaultValue as EntityValue;
            t._preInitialize();
            return t;
        }
        /// <summary>
        /// Full construction: pre-construct, initialize, then trigger OnInit.
        /// </summary>
        new public static BallJointInteraction _constructor()
        {
            BallJointInteraction t = _preConstructor();
            t._initialize();
            t._TriggerOnInit();
            return t;
        }
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        /// <summary>
        /// The base stage runs first, so "Ball" replaces any _interactionType preset by the base;
        /// _interactionTypeFn is cleared.
        /// </summary>
        new public void _preInitialize()
        {
            base._preInitialize();
            _interactionType = "Ball";
            _interactionTypeFn = null;
        }
        new public void _initialize()
        {
            base._initialize();
        }
        /// <summary>
        /// Setting _initialized first stops re-entry; the damping and stiffness children get OnInit
        /// before the dynamic children and this interaction.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            if(_damping6D != null)
                _damping6D._TriggerOnInit();
            if(_stiffness6D != null)
                _stiffness6D._TriggerOnInit();
            _TriggerDynamicChildrenOnInit(); // For late properties (Fn) this has to happends first as it may initialzie new children
            OnInit();
        }
        
        #endregion
        #endregion
    }
}
