/*
 * Registers an attachment-pair connector type whose default value holds a child interaction named
 * mainInteraction of type BallJointInteraction. As with the other types, ModelType registers
 * lazily and _initModel fills metadata once; here the default entry is a nested entity value with
 * its own name entry. Construction is staged: _preInitialize puts the base class's undefined
 * sentinel into _mainInteractionFn, and _initialize builds a default interaction through
 * _default_mainInteraction only if that sentinel is still in place. CollectRemainingDofsAfterUse
 * adds a no-translation degree-of-freedom record to the constrained attachment, and _TriggerOnInit
 * cascades OnInit to both attachments and the interaction.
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
    public partial class BallJointConnector : AttachmentPairConnector, IBallJointConnector
    {
        #region Meta
        
        new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.BallJointConnector"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static ModelAttributes _ModelAttributes = new BallJointConnector.ModelAttributes();
        private static bool _isRegistered = false;
        /// <summary>
        /// Registration runs once per type; the returned Type is kept in _modelType for ModelType
        /// to check and initialize.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.BallJointConnector", "BallJointConnector", typeof(BallJointConnector), ModelPath, _initModel); }
        new public class ModelAttributes : AttachmentPairConnector.ModelAttributes
        {
        }
        /// <summary>
        /// Allocation-only constructor used by _preConstructor before it binds the model value and
        /// presets fields.
        /// </summary>
        public BallJointConnector(Object._OnlyAllocate allocate) : base(allocate)
        {
        }
        public BallJointConnector()
        {
        }
        new public object this[string name] { get => base[name]; set => base[name] = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Creates through the model type; the as-cast yields null if the created object is of
        /// another type.
        /// </summary>
        public static new BallJointConnector Create()
        {
            return ModelType.CreateInstance() as BallJointConnector;
        }
        
        #region ModelType
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            // Registers on first access and initializes metadata only while Uninitialized, so repeated
            // reads do not redo it.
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
        /// Moves LoadState to Loading first, so a ModelType read during this method does not start
        /// _initModel again, and to Loaded once the mainInteraction entry is set.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc =  "";
            // Reading AttachmentPairConnector.ModelType ensures the base type is registered and
            // initialized before its default value is used as Origin.
            t.Origin = (EntityType)AttachmentPairConnector.ModelType;
            
            // Looks up the staged methods by name via reflection; _constructor and _preConstructor
            // as static, _preInitialize and _initialize as instance members.
            t.CompiledConstructor = typeof(BallJointConnector).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(BallJointConnector).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(BallJointConnector).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(BallJointConnector).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            
            // Default values are built by _constructor, which runs every stage including the
            // default mainInteraction.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            {
                // The child default value takes BallJointInteraction's default as its origin and
                // is compiled to call BallJointInteraction._constructor.
                var _val = BallJointInteraction.ModelType.CreateValue();
                _val.Name = Brick.Name.Unsafe("mainInteraction");
                _val.Origin = BallJointInteraction.ModelType.DefaultValue;
                _val.LinqCompiledInitializer = new Func<BallJointInteraction>(BallJointInteraction._constructor);
                {
                	// Gives the child value a name entry "mainInteraction", the same text
                	// _default_mainInteraction writes into _name on built instances.
                	var _val2 = _String.ModelType.CreateValue();
                	_val2.Val = "mainInteraction";
                	_val2.Name = Brick.Name.Unsafe("name");
                	((EntityValue)_val).Set(Brick.Name.Unsafe("name"), _val2);
                }

                // The child is stored under the key mainInteraction in the connector's default
                // value.
                t.DefaultValue.Set(Brick.Name.Unsafe("mainInteraction"), _val);
            }
            t.LoadState = LoadState.Loaded;
        }
        #endregion
        
        #region Instantiation
        
        /// <summary>
        /// First stage only: _initialize and _TriggerOnInit are left for the caller, as
        /// _constructor does next.
        /// </summary>
        new public static BallJointConnector _preConstructor()
        {
            BallJointConnector t = new BallJointConnector(Object.OnlyAllocate);
            t._ModelValue = ModelType.DefaultValue as EntityValue;
            t._preInitialize();
            return t;
        }
        new public static BallJointConnector _constructor()
        {
            BallJointConnector t = _preConstructor();
            t._initialize();
            t._TriggerOnInit();
            return t;
        }
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        new public void _preInitialize()
        {
            base._preInitialize();
            // The sentinel is compared by reference in _initialize; any other value assigned to
            // _mainInteractionFn between the two stages suppresses the default interaction.
            _mainInteractionFn = AttachmentPairConnector._undefinedFn_mainInteraction;
        }
        new public void _initialize()
        {
            // Example: _constructor → _preInitialize sets the sentinel → nothing changes it → this
            // branch clears _mainInteractionFn and builds a new interaction named
            // "mainInteraction".
            if(_mainInteractionFn == AttachmentPairConnector._undefinedFn_mainInteraction)
            {
                // Default initializer
                _mainInteractionFn = null;
                // Passing null makes _default_mainInteraction construct a fresh interaction
                // instead of reusing one.
                _mainInteraction = _default_mainInteraction(this, null);
            }
            // The base stage runs after _mainInteraction is already set.
            base._initialize();
        }
        /// <summary>
        /// With a null _val this pre-constructs and initializes a new interaction but does not call
        /// its _TriggerOnInit; the connector's own _TriggerOnInit does that later. A non-null _val
        /// is reused, and in both cases its name becomes "mainInteraction" with _nameFn cleared.
        /// </summary>
        public static BallJointInteraction _default_mainInteraction(BallJointConnector _this, BallJointInteraction _val)
        {
            if(_val == null)
            {
                _val = BallJointInteraction._preConstructor();
                _val._initialize();
            }
            _val._nameFn = null;
            _val._name = "mainInteraction";
            return _val;
        }

        /// <summary>
        /// Reports false to the base connector for this setting.
        /// </summary>
        protected override bool PositionRotation => false;

        /// <summary>
        /// A null constrained attachment throws; relativeAttachment is passed to
        /// CreateNoTranslationalDof without a null check here. Each call appends one more record to
        /// Dofs, so repeated calls add duplicates.
        /// </summary>
        public override void CollectRemainingDofsAfterUse(RigidBodyAttachment constrainedAttachment, RigidBodyAttachment relativeAttachment)
        {
            if(constrainedAttachment == null)
                    throw new Exception("The constrained attachment can't be null.");
            DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent noTransDofs = CreateNoTranslationalDof(constrainedAttachment, relativeAttachment);
            constrainedAttachment.Dofs.Add(noTransDofs);
        }
        /// <summary>
        /// Sets _initialized before the cascade so re-entry stops; attachments and the main
        /// interaction get OnInit before the dynamic children and this connector's OnInit.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            if(_attachment1 != null)
                _attachment1._TriggerOnInit();
            if(_attachment2 != null)
                _attachment2._TriggerOnInit();
            if(_mainInteraction != null)
                _mainInteraction._TriggerOnInit();
            _TriggerDynamicChildrenOnInit(); // For late properties (Fn) this has to happends first as it may initialzie new children
            OnInit();
        }
        
        #endregion
        #endregion
    }
}
