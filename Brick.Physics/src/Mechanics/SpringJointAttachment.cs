/*
 * Defines the model type for an attachment whose connectType defaults to "Spring". The default
 * lives in two places: the type's DefaultValue built in _initModel, and the field set in
 * _preInitialize. ModelType registers the type once and runs _initModel on the first read while it
 * is Uninitialized. _constructor runs _preConstructor, _initialize and _TriggerOnInit in that
 * order.
 */
#pragma warning disable 1591

using System;
using Brick.Geometry;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    public  partial  class @SpringJointAttachment : RigidBodyAttachment, ISpringJointAttachment
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;

        public SpringJointAttachment(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public SpringJointAttachment()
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
        /// The `as` cast returns null if the created instance is not a SpringJointAttachment.
        /// </summary>
        public static SpringJointAttachment Create()
        {
            return ModelType.CreateInstance() as SpringJointAttachment;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // Must come first so that _modelType is assigned before its LoadState is read.
                registerModel();
                // _initModel runs only while the type is Uninitialized, so the default value is built
                // once per type.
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
            // Loading is set before setup and Loaded after it. If setup throws, the type stays in
            // Loading and the getter will not retry it.
            t.LoadState = LoadState.Loading;
            t.Doc = "Attachments that indicates the use of a distance (Spring) constraint";
            t.Origin = (EntityType)RigidBodyAttachment.ModelType;
            // Handles are resolved by method name, so renaming _constructor, _preConstructor,
            // _preInitialize or _initialize makes the matching GetMethod return null.
            t.CompiledConstructor = typeof(SpringJointAttachment).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(SpringJointAttachment).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(SpringJointAttachment).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(SpringJointAttachment).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
            // Adds a named connectType entry of value "Spring" to the model's default value, on
            // top of whatever the base default (set as Origin above) supplies. The string must
            // stay equal to the one set in _preInitialize.
            Value connectTypeValue = _String.ModelType.CreateValue();
            connectTypeValue.Val = "Spring";
            connectTypeValue.Name = Brick.Name.Unsafe("connectType");
            t.DefaultValue.Set(Brick.Name.Unsafe("connectType"), connectTypeValue);
            t.LoadState = LoadState.Loaded;
        }

        public static SpringJointAttachment _preConstructor()
        {
            // _ModelValue is assigned before _preInitialize runs.
            SpringJointAttachment instance = new SpringJointAttachment(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static SpringJointAttachment _constructor()
        {
            SpringJointAttachment instance = _preConstructor();
            // _initialize runs before _TriggerOnInit, so OnInit sees fully initialized state.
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
            // Sets the compiled field to the same "Spring" default held by the model value.
            // Clearing _connectTypeFn after the base step leaves the plain value in effect rather
            // than any function the base may have installed.
            _connectType = "Spring";
            _connectTypeFn = null;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public override void _TriggerOnInit()
        {
            // Guard against repeat calls: the flag is set before child transforms are triggered,
            // so OnInit fires at most once.
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            if (_transform != null)
            {
                _transform._TriggerOnInit();
            }
            if (_localTransform != null)
            {
                _localTransform._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.SpringJointAttachment"), null);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType, so a call that re-enters during
        /// registration returns at once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.SpringJointAttachment", "SpringJointAttachment", typeof(SpringJointAttachment), ModelPath, _initModel); }

        public  class @SpringAttachment
        {
        }

        public class ModelAttributes : RigidBodyAttachment.ModelAttributes
        {
        }
    }
}
