/*
 * Builds a model-backed entity type with one string attribute, "name", and two nested variants
 * that each preset that name. Reading ModelType registers the type with _BrickModule once and,
 * while its load state is Uninitialized, runs _initModel to bind the reflected construction
 * methods and build the default value. Instances come from _constructor, which runs the same fixed
 * sequence in every class here: allocate with OnlyAllocate, attach the type's default value,
 * _preInitialize, _initialize, then _TriggerOnInit. The Name getter can evaluate a deferred
 * function and uses a sentinel to detect re-entry. The variants point Origin at the base type, so
 * initializing either one initializes the base model first.
 */
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Brick.Scene;
using Brick.Physics;

namespace Brick.Robotics
{
    public partial class CommunicationProtocol : Object, ICommunicationProtocol, IObject
    {
        /// <summary>
        /// Registered type object for this class only; it stays null until registerModel assigns
        /// it, which the ModelType getter does before any other use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<string> _nameFn;

        /// <summary>
        /// Allocation-only constructor used by _preConstructor; the body is empty, and all state
        /// setup happens later in _preInitialize and _initialize.
        /// </summary>
        public CommunicationProtocol(Object._OnlyAllocate allocate) : base(allocate)
        {
        }

        public CommunicationProtocol()
        {
        }

        /// <summary>
        /// Hides the base indexer with new but forwards both get and set to it unchanged.
        /// </summary>
        public new object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        /// <summary>
        /// Routes the instance-level model lookup through the static ModelType, so any instance
        /// access also triggers registration and initialization.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// The cast uses as, so the result is null if CreateInstance yields an object of another
        /// class.
        /// </summary>
        public static new CommunicationProtocol Create()
        {
            return ModelType.CreateInstance() as CommunicationProtocol;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                // Registration runs on every access; the load state then decides whether the model
                // is built, so _initModel runs at most once while the state stays past Uninitialized.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Marks the type Loading before any setup and Loaded only at the end. The four
        /// construction methods are found by name through reflection, so renaming _constructor,
        /// _preConstructor, _preInitialize or _initialize makes GetMethod return null here. The
        /// static and instance binding flags match how each method is declared.
        /// </summary>
        private static void _initModel(EntityType type)
        {
            type.lDebug("Register compiled model");
            type.LoadState = LoadState.Loading;
            type.Doc = "";
            type.CompiledConstructor = typeof(CommunicationProtocol).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreConstructor = typeof(CommunicationProtocol).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreInitializer = typeof(CommunicationProtocol).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            type.CompiledInitializer = typeof(CommunicationProtocol).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // The default value builds a fully constructed instance, both directly through ValFn
            // and as an expression that calls the same reflected _constructor.
            type.DefaultValue.ValFn = _constructor;
            type.DefaultValue.Scope = type.Scope;
            type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
            // Only this base class declares the name attribute. It is also stored in
            // _ModelAttributes.name so that the Name setter can pass it to update events; the
            // variants inherit it through Origin and only override its default.
            var nameAttribute = new Attribute
            {
                Name = Brick.Name.Unsafe("name"),
                Type = _String.ModelType
            };
            _ModelAttributes.name = nameAttribute;
            type.AddAttribute(nameAttribute);
            type.LoadState = LoadState.Loaded;
        }

        public string Name
        {
            get
            {
                // Fast path: with no deferred function, the stored value is returned and nothing
                // is evaluated.
                if (_nameFn == null)
                {
                    return _name;
                }
                // The function is held locally while _nameFn is swapped for the shared sentinel. A
                // nested read of Name during evaluation then calls the sentinel instead of
                // recursing into nameFn.
                var nameFn = _nameFn;
                _nameFn = Object._circularEvaluationSentinel<string>;
                try
                {
                    _name = nameFn();
                }
                catch (CircularEvaluationException ex)
                {
                    // Rewraps the circular-evaluation error with this attribute's model value; the
                    // original exception is kept as inner only when its Value is non-null.
                    var inner = !(ex.Value is null) ? ex : null;
                    throw new CircularEvaluationException(_nameModel, inner);
                }
                finally
                {
                    // Runs on success and on any exception, so the original function always comes
                    // back. Later reads re-evaluate it, and _name holds only the last successful
                    // result. Other exceptions, such as the one from _undefinedFn_name, propagate
                    // unchanged.
                    _nameFn = nameFn;
                }
                return _name;
            }
            set
            {
                // Clearing the function first makes the assigned value win on every later read.
                // The update event gets the name attribute, which is null until _initModel has
                // run, and the ?. also tolerates a null _ModelAttributes.
                _nameFn = null;
                _name = value;
                base._triggerUpdateEvent(_ModelAttributes?.name);
            }
        }

        /// <summary>
        /// Finds the "name" element of this instance's model value; yields null when no model value
        /// is attached.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _nameModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("name"));

        /// <summary>
        /// True when there is no model element for name or that element reports itself as default.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsDefault => _nameModel is null || _nameModel.IsDefault;

        /// <summary>
        /// Delegate equality compares the target method, so this stays true only while _nameFn is
        /// still the _undefinedFn_name installed by _preInitialize.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsUndefined => _nameFn == new System.Func<string>(_undefinedFn_name);

        /// <summary>
        /// Attaches the type's default value as this instance's model before _preInitialize, so
        /// initializers that consult the model see it. No initialization hooks run here.
        /// </summary>
        public static CommunicationProtocol _preConstructor()
        {
            var instance = new CommunicationProtocol(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        /// <summary>
        /// The order is fixed: pre-initialize, initialize, then the init trigger. This makes OnInit
        /// see fully initialized fields.
        /// </summary>
        public static CommunicationProtocol _constructor()
        {
            var instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        /// <summary>
        /// The base runs first and the name function is installed last, so an unassigned name
        /// throws on read instead of returning null.
        /// </summary>
        public new void _preInitialize()
        {
            base._preInitialize();
            _nameFn = _undefinedFn_name;
        }

        public new void _initialize()
        {
            base._initialize();
        }

        /// <summary>
        /// Deferred function for a name that was never assigned; Name calls it and passes this
        /// exception to the caller.
        /// </summary>
        public static string _undefinedFn_name()
        {
            throw new System.Exception("Robotics.CommunicationProtocol.name is undefined");
        }

        /// <summary>
        /// Guarded by _initialized, so repeat calls do nothing. Dynamic children are triggered
        /// before this instance's own OnInit.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.CommunicationProtocol"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();
        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType is called, so a nested call during
        /// registration returns at once. The type is registered under the group
        /// "CommunicationProtocol", and _initModel is passed along as its initializer.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("CommunicationProtocol", "CommunicationProtocol", typeof(CommunicationProtocol), ModelPath, _initModel); }

        /// <summary>
        /// Holds the attribute handles created in _initModel; name is null until that has run.
        /// </summary>
        public new class ModelAttributes
        {
            public Attribute name;
        }

        public partial class Ros2CommunicationProtocol : CommunicationProtocol, IRos2CommunicationProtocol
        {
            /// <summary>
            /// Separate static registration state for the Ros2 variant; it is independent of the
            /// outer class's private _modelType.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public Ros2CommunicationProtocol(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public Ros2CommunicationProtocol()
            {
            }

            public new object this[string name]
            {
                get { return base[name]; }
                set { base[name] = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static new Ros2CommunicationProtocol Create()
            {
                return ModelType.CreateInstance() as Ros2CommunicationProtocol;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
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

            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "";
                // Reading the base ModelType here forces the base class to register and initialize
                // before this variant's model is finished.
                type.Origin = (EntityType)CommunicationProtocol.ModelType;
                type.CompiledConstructor = typeof(Ros2CommunicationProtocol).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(Ros2CommunicationProtocol).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(Ros2CommunicationProtocol).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type.CompiledInitializer = typeof(Ros2CommunicationProtocol).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                // Chains this default value to the base default, so attributes that are not set
                // here come from CommunicationProtocol's default.
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                // Overrides the inherited name default in the model with "Ros2Protocol". The same
                // literal is set in _preInitialize, so the two must change together to keep model
                // and instance in agreement.
                Value nameValue = _String.ModelType.CreateValue();
                nameValue.Val = "Ros2Protocol";
                nameValue.Name = Brick.Name.Unsafe("name");
                type.DefaultValue.Set(Brick.Name.Unsafe("name"), nameValue);
                type.LoadState = LoadState.Loaded;
            }

            public static new Ros2CommunicationProtocol _preConstructor()
            {
                var instance = new Ros2CommunicationProtocol(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new Ros2CommunicationProtocol _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public new void _preInitialize()
            {
                base._preInitialize();
                // Replaces the base's undefined-name function with a concrete value; clearing
                // _nameFn makes Name return "Ros2Protocol" without throwing.
                _name = "Ros2Protocol";
                _nameFn = null;
            }

            public new void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.CommunicationProtocol.Ros2CommunicationProtocol"), null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;
            /// <summary>
            /// Registered in the same "CommunicationProtocol" group as the base, but with isDefault
            /// set to false, unlike the base registration.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("CommunicationProtocol", "Ros2CommunicationProtocol", typeof(Ros2CommunicationProtocol), ModelPath, _initModel, isDefault: false); }

            /// <summary>
            /// Adds no attributes of its own; name comes from the base attribute set.
            /// </summary>
            public new class ModelAttributes : CommunicationProtocol.ModelAttributes
            {
            }
        }

        public partial class RosCommunicationProtocol : CommunicationProtocol, IRosCommunicationProtocol
        {
            /// <summary>
            /// Separate static registration state for the Ros variant. Its setup mirrors the Ros2
            /// variant, differing only in path, name and default name.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RosCommunicationProtocol(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public RosCommunicationProtocol()
            {
            }

            public new object this[string name]
            {
                get { return base[name]; }
                set { base[name] = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static new RosCommunicationProtocol Create()
            {
                return ModelType.CreateInstance() as RosCommunicationProtocol;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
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

            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "";
                // Forces the base model to initialize first and makes it this variant's origin.
                type.Origin = (EntityType)CommunicationProtocol.ModelType;
                type.CompiledConstructor = typeof(RosCommunicationProtocol).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(RosCommunicationProtocol).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(RosCommunicationProtocol).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type.CompiledInitializer = typeof(RosCommunicationProtocol).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                // Sets the model's name default to "RosProtocol", which matches the literal
                // assigned in _preInitialize.
                Value nameValue = _String.ModelType.CreateValue();
                nameValue.Val = "RosProtocol";
                nameValue.Name = Brick.Name.Unsafe("name");
                type.DefaultValue.Set(Brick.Name.Unsafe("name"), nameValue);
                type.LoadState = LoadState.Loaded;
            }

            public static new RosCommunicationProtocol _preConstructor()
            {
                var instance = new RosCommunicationProtocol(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new RosCommunicationProtocol _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public new void _preInitialize()
            {
                base._preInitialize();
                // Clearing _nameFn after the base installed its undefined-name function makes Name
                // return "RosProtocol" directly.
                _name = "RosProtocol";
                _nameFn = null;
            }

            public new void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.CommunicationProtocol.RosCommunicationProtocol"), null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;
            /// <summary>
            /// Like the Ros2 variant, this is registered under the base's group with isDefault
            /// false.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("CommunicationProtocol", "RosCommunicationProtocol", typeof(RosCommunicationProtocol), ModelPath, _initModel, isDefault: false); }

            public new class ModelAttributes : CommunicationProtocol.ModelAttributes
            {
            }
        }
    }
}
