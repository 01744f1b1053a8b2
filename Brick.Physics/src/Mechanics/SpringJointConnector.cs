/*
 * Defines the model type for a connector whose defaults are enabledPositioning set to false and a
 * mainInteraction that is a SpringJointInteraction named "mainInteraction". Each default is given
 * both in the model's DefaultValue (_initModel) and in the compiled fields (_preInitialize,
 * _initialize, _default_mainInteraction). _preInitialize puts a placeholder function into
 * _mainInteractionFn. _initialize checks for that placeholder to decide whether to build the
 * default interaction. _TriggerOnInit then fires OnInit on both attachments, the interaction, the
 * dynamic children and finally the connector.
 */
#pragma warning disable 1591

using System;
using Brick.Geometry;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    public  partial  class @SpringJointConnector : AttachmentPairConnector, ISpringJointConnector
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;

        public SpringJointConnector(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public SpringJointConnector()
        {
        }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// The `as` cast returns null if CreateInstance yields another type.
        /// </summary>
        public static SpringJointConnector Create()
        {
            return ModelType.CreateInstance() as SpringJointConnector;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // Assigns _modelType on first use; without it the LoadState check below would read
                // an unset field.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // Left in Loading if any step below throws; only Uninitialized causes the getter to
            // run setup again.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.Origin = (EntityType)AttachmentPairConnector.ModelType;
            t.CompiledConstructor = typeof(SpringJointConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(SpringJointConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(SpringJointConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(SpringJointConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
            // Model-level default for enabledPositioning. It must agree with the false assigned in
            // _preInitialize.
            Value enabledPositioningValue = _Bool.ModelType.CreateValue();
            enabledPositioningValue.Val = false;
            enabledPositioningValue.Name = Brick.Name.Unsafe("enabledPositioning");
            t.DefaultValue.Set(Brick.Name.Unsafe("enabledPositioning"), enabledPositioningValue);
            // The mainInteraction default is a SpringJointInteraction value that inherits from
            // that type's default and is built with SpringJointInteraction._constructor. A nested
            // "name" entry set to "mainInteraction" matches the name that _default_mainInteraction
            // writes.
            Value mainInteractionValue = SpringJointInteraction.ModelType.CreateValue();
            mainInteractionValue.Name = Brick.Name.Unsafe("mainInteraction");
            mainInteractionValue.Origin = SpringJointInteraction.ModelType.DefaultValue;
            mainInteractionValue.LinqCompiledInitializer = new System.Func<SpringJointInteraction>(SpringJointInteraction._constructor);
            Value nameValue = _String.ModelType.CreateValue();
            nameValue.Val = "mainInteraction";
            nameValue.Name = Brick.Name.Unsafe("name");
            ((EntityValue)mainInteractionValue).Set(Brick.Name.Unsafe("name"), nameValue);
            t.DefaultValue.Set(Brick.Name.Unsafe("mainInteraction"), mainInteractionValue);
            t.LoadState = LoadState.Loaded;
        }

        public static SpringJointConnector _preConstructor()
        {
            // _ModelValue is set before _preInitialize runs.
            SpringJointConnector instance = new SpringJointConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static SpringJointConnector _constructor()
        {
            SpringJointConnector instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
            // Clearing _enabledPositioningFn after setting the field leaves the plain false value
            // in effect.
            _enabledPositioning = false;
            _enabledPositioningFn = null;
            // Installs a placeholder function so that _initialize can tell whether anything
            // replaced _mainInteractionFn between _preInitialize and _initialize.
            _mainInteractionFn = new System.Func<AttachmentPairInteraction>(AttachmentPairConnector._undefinedFn_mainInteraction);
        }

        public void _initialize()
        {
            // Delegates to the same static method compare equal, so this is true only when the
            // placeholder from _preInitialize is still there. If another function was supplied, it
            // is kept and no default interaction is built.
            if (_mainInteractionFn == new System.Func<AttachmentPairInteraction>(AttachmentPairConnector._undefinedFn_mainInteraction))
            {
                _mainInteractionFn = null;
                // Builds the default interaction before base._initialize runs. Clearing the
                // function first means the field value is what counts.
                _mainInteraction = _default_mainInteraction(this, null);
            }
            base._initialize();
        }

        /// <summary>
        /// With a null _val, builds a new interaction through _preConstructor and _initialize only.
        /// Its OnInit fires later, when this connector's _TriggerOnInit reaches _mainInteraction.
        /// With a non-null _val, that object is reused and only its name is overwritten.
        /// </summary>
        public static SpringJointInteraction _default_mainInteraction(SpringJointConnector _this, SpringJointInteraction _val)
        {
            if (_val == null)
            {
                _val = SpringJointInteraction._preConstructor();
                _val._initialize();
            }
            // Drops any name function so that the fixed name "mainInteraction" is used.
            _val._nameFn = null;
            _val._name = "mainInteraction";
            return _val;
        }

        public override void _TriggerOnInit()
        {
            // Set before children are visited, so OnInit fires at most once even if a child calls
            // back into this connector.
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            if (_attachment1 != null)
            {
                _attachment1._TriggerOnInit();
            }
            if (_attachment2 != null)
            {
                _attachment2._TriggerOnInit();
            }
            // The interaction is triggered after both attachments and before the dynamic children
            // and OnInit. It is skipped when _mainInteraction is null.
            if (_mainInteraction != null)
            {
                _mainInteraction._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.SpringJointConnector"), null);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType, so a call that re-enters during
        /// registration returns without registering again.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.SpringJointConnector", "SpringJointConnector", typeof(SpringJointConnector), ModelPath, _initModel); }

        public  class @SpringConnector
        {
        }

        public class ModelAttributes : AttachmentPairConnector.ModelAttributes
        {
        }
    }
}
