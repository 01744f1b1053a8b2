/*
 * Defines the model type for an interaction whose interactionType defaults to "Spring", with
 * damping6D and stiffness6D as child objects triggered on init. It also nests
 * SpringJointMotorInteraction, a model type derived from TranslationalMotorInteraction1D that adds
 * no fields and whose path sits under this class's path. Both classes follow the same sequence. A
 * static ModelType getter registers once and runs _initModel while the type is Uninitialized.
 * _constructor runs _preConstructor, _initialize and _TriggerOnInit in that order.
 * SpringJointConnector builds its default mainInteraction from this class.
 */
#pragma warning disable 1591

using System;
using Brick.Geometry;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    public  partial  class @SpringJointInteraction : AttachmentPairInteraction, ISpringJointInteraction
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;

        public SpringJointInteraction(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public SpringJointInteraction()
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
        /// The `as` cast yields null if CreateInstance returns another type.
        /// </summary>
        public static SpringJointInteraction Create()
        {
            return ModelType.CreateInstance() as SpringJointInteraction;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // Assigns _modelType before the load-state check reads it. Later calls return
                // early because the registration flag is set.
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
            // Loading lasts until the final line; if a step throws, the type stays in Loading and
            // the getter will not retry.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.Origin = (EntityType)AttachmentPairInteraction.ModelType;
            // Resolved by name with reflection. A renamed method, or one that switches between
            // static and instance, makes GetMethod return null.
            t.CompiledConstructor = typeof(SpringJointInteraction).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(SpringJointInteraction).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(SpringJointInteraction).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(SpringJointInteraction).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // The expression calls CompiledConstructor with no arguments, so it depends on
            // _constructor having been found above.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
            // Adds interactionType "Spring" to the model default. It must match the value
            // _preInitialize gives the compiled field.
            Value interactionTypeValue = _String.ModelType.CreateValue();
            interactionTypeValue.Val = "Spring";
            interactionTypeValue.Name = Brick.Name.Unsafe("interactionType");
            t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionTypeValue);
            t.LoadState = LoadState.Loaded;
        }

        public static SpringJointInteraction _preConstructor()
        {
            // _ModelValue is bound before _preInitialize runs. Reading ModelType here also
            // registers and loads the type.
            SpringJointInteraction instance = new SpringJointInteraction(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static SpringJointInteraction _constructor()
        {
            // SpringJointConnector._default_mainInteraction uses _preConstructor and _initialize
            // directly and leaves _TriggerOnInit for later. This method does all three at once.
            SpringJointInteraction instance = _preConstructor();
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
            // Sets the field after the base step and clears _interactionTypeFn, so the plain
            // "Spring" value is the one in effect.
            _interactionType = "Spring";
            _interactionTypeFn = null;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public override void _TriggerOnInit()
        {
            // The flag is set before the 6D children are visited, so repeat or re-entrant calls
            // return and OnInit fires at most once.
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            // Each of _damping6D and _stiffness6D is triggered only when present; both come before
            // the dynamic children and OnInit.
            if (_damping6D != null)
            {
                _damping6D._TriggerOnInit();
            }
            if (_stiffness6D != null)
            {
                _stiffness6D._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.SpringJointInteraction"), null);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType is called, so re-entry during registration
        /// cannot register the type twice.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.SpringJointInteraction", "SpringJointInteraction", typeof(SpringJointInteraction), ModelPath, _initModel); }

        public  class @SpringInteraction
        {
        }

        public class ModelAttributes : AttachmentPairInteraction.ModelAttributes
        {
        }
        
        /// <summary>
        /// Marker interface that adds no members beyond ITranslationalMotorInteraction1D.
        /// </summary>
        public interface ISpringJointMotorInteraction : AttachmentPairInteraction.ITranslationalMotorInteraction1D
        {
        }
        
        public partial  class @SpringJointMotorInteraction : AttachmentPairInteraction.TranslationalMotorInteraction1D, ISpringJointMotorInteraction
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public SpringJointMotorInteraction(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
            {
            }

            public SpringJointMotorInteraction()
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

            public static SpringJointMotorInteraction Create()
            {
                return ModelType.CreateInstance() as SpringJointMotorInteraction;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    // Sets _modelType on the first read so that the check below has a value.
                    registerModel();
                    // Initialized lazily and once, on the first ModelType read while the type is
                    // Uninitialized.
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
                // LoadState moves from Loading to Loaded only if every step succeeds. A throw
                // leaves it in Loading, and the getter will not run setup again.
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                // The parent type is TranslationalMotorInteraction1D, not the outer
                // SpringJointInteraction, so the model default inherits from the motor type's
                // default.
                t.Origin = (EntityType)AttachmentPairInteraction.TranslationalMotorInteraction1D.ModelType;
                // Looked up on the nested class by name; a renamed or re-scoped method makes
                // GetMethod return null.
                t.CompiledConstructor = typeof(SpringJointMotorInteraction).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor = typeof(SpringJointMotorInteraction).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(SpringJointMotorInteraction).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                t.CompiledInitializer = typeof(SpringJointMotorInteraction).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                // The expression calls _constructor with no arguments and relies on the lookup
                // above having succeeded.
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
                t.LoadState = LoadState.Loaded;
            }

            public static SpringJointMotorInteraction _preConstructor()
            {
                // _ModelValue is set before _preInitialize, and reading ModelType here registers
                // the nested type if needed.
                SpringJointMotorInteraction instance = new SpringJointMotorInteraction(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static SpringJointMotorInteraction _constructor()
            {
                SpringJointMotorInteraction instance = _preConstructor();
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
            }

            public void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                // Unlike the outer class, there are no field children to trigger, so after the
                // guard only dynamic children and then OnInit run.
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// The path has the outer class name as its parent segment, matching how the type is
            /// nested.
            /// </summary>
            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.SpringJointInteraction.SpringJointMotorInteraction"), null);

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();

            private static bool _isRegistered = false;
            /// <summary>
            /// Registered under the outer class's key "Mechanics.SpringJointInteraction" with its
            /// own short name, and with isDefault set to false, unlike every other registration in
            /// these classes.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.SpringJointInteraction", "SpringJointMotorInteraction", typeof(SpringJointMotorInteraction), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : AttachmentPairInteraction.TranslationalMotorInteraction1D.ModelAttributes
            {
            }
        }
    }
}
