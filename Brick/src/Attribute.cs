/*
 * Represents a named, typed member of a scope and also registers itself as a compiled model type.
 * An attribute holds a value, get/set access modes, a static flag, an optional alias target and an
 * Origin link; its Type falls back along Origin when no local type is set. The static registration
 * finds or creates an "Attribute" EntityType in the module namespace and initialises it lazily
 * with reflected constructor and initializer hooks. LocalType can be a stored value or a function
 * evaluated on each read, with a sentinel that reports circular evaluation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Brick
{
    /// <summary>
    /// Both modes default to Public; the main constructor gives each attribute its own instance.
    /// </summary>
    public class AttributeAccess
    {
        public AccessMode Get = AccessMode.Public;
        public AccessMode Set = AccessMode.Public;
    }

    public class Attribute : Scope, IAttribute, IScope, INode, IObject
    {
        public Attribute Origin;
        public bool PureProperty = false;
        public Ref? AliasTarget; // Used when this attribute is an alias to another
        public AttributeAccess Access;
        public bool IsStatic = false;

        public EntityType? Owner => Scope as EntityType;
        public bool IsAlias => AliasTarget != null;

        /// <summary>
        /// Follows Origin links to the first attribute with none, e.g. A.Origin = B and B.Origin =
        /// C gives C; with no Origin it returns this.
        /// </summary>
        public Attribute RootOrigin
        {
            get
            {
                var attr = this;
                while (attr.Origin != null)
                    attr = attr.Origin;

                return attr;
            }
        }

        private Value _value;
        public Value Value
        {
            get => _value;
            // A null value, or one whose IsNull is true, skips the type check; any other value
            // must match Type, with unresolved types not allowed.
            set
            {
                if (value != null && !value.IsNull)
                    Type.VerifyAssignmentType(value.Type, false);

                // A static attribute makes the stored value point back to it as both its Attribute
                // and its Scope.
                if (IsStatic)
                {
                    // Static attribute
                    value!.Attribute = this;
                    value!.Scope = this;
                }
                _value = value!;
            }
        }

        public Type? Type
        {
            // A local type wins; otherwise the Origin's Type is used, which recurses up the chain
            // and gives null when no link has one.
            get => LocalType ?? Origin?.Type;
            set => LocalType = value;
        }

        public Attribute() : this(Name.Empty) { }

        public Attribute(Name name) : this(name, null, null)
        {
        }

        public Attribute(Name name, Value value) : this(name, value.Type, value)
        {
        }

        /// <summary>
        /// Type is assigned before Value because the Value setter checks the value against Type.
        /// </summary>
        public Attribute(Name name, Type? type, Value? value = null) : base(name)
        {
            Type = type;
            Value = value;
            Access = new AttributeAccess();
        }

        public bool IsAssignableFrom(Value value)
        {
            return Type.IsAssignableFrom(value.Type);
        }

        public bool IsAssignableFrom(Attribute attribute)
        {
            return Type.IsAssignableFrom(attribute.Type);
        }

        public void VerifyAssignmentType(Type rhs, bool allowUnresolvedType)
        {
            Type.VerifyAssignmentType(rhs, allowUnresolvedType, this);
        }

        public void VerifyAssignmentType(Value rhs, bool allowUnresolvedType)
        {
            Type.VerifyAssignmentType(rhs.Type, allowUnresolvedType, this);
        }

        public void VerifyAssignmentType(Attribute rhs, bool allowUnresolvedType)
        {
            Type.VerifyAssignmentType(rhs.Type, allowUnresolvedType, this);
        }

        /// <summary>
        /// Adds the type and each of its generic parameters; the HashSet ignores duplicates.
        /// </summary>
        public void RegisterDependencies(HashSet<Model> deps)
        {
            deps.Add(Type!);
            if (Type!.GenericParameters != null)
                foreach (var gp in Type.GenericParameters)
                    deps.Add(gp);
        }

        /// <summary>
        /// Records the alias path as a Ref scoped to this attribute, then replaces Value with a
        /// reference of the attribute's type, which still passes through the Value setter's check.
        /// </summary>
        public void SetAlias(Path aliasTarget)
        {
            AliasTarget = new Ref()
            {
                Target = aliasTarget,
                Scope = this,
            };

            Value = new ValueRef() { Type = this.Type!, Target = (TypePath)aliasTarget };
        }

        /// <summary>
        /// An empty path resolves to the attribute itself; any deeper path is looked up in the
        /// attribute's type.
        /// </summary>
        public override Node? FindNode(Path path)
        {
            if (path.IsEmpty)
                return this;

            // Fall-through and pass request to type
            return Type.FindNode(path);
        }

        /// <summary>
        /// Three cases in order: a static attribute returns its Value when Value converts to T; a
        /// ModelRef value returns its binding when T is a Model type; otherwise the attribute
        /// itself, or null if it is not a T.
        /// </summary>
        public override T As<T>()
        {
            if (IsStatic && typeof(Value).IsCastableTo(typeof(T)))
            {
                return Value as T;
            }
            else if (Value is ModelRef modelRef && typeof(T).IsCastableTo(typeof(Model)))
            {
                return modelRef.Binding as T;
            }

            return this as T;
        }

        public override string ToString()
        {
            return $"Attribute: {Name} ({Type.TypePath})";
        }

        /// <summary>
        /// The "default" entry is null when there is no value.
        /// </summary>
        public override object? ToDict()
        {
            return new Dictionary<string, object?>()
            {
                { "name", Name },
                { "type", Type.TypePath },
                { "default", Value?.ToDict() }
            };
        }

        #region Model Binding

        /// <summary>
        /// Allocation-only constructor used by _preConstructor; it does not set Type, Value or
        /// Access itself.
        /// </summary>
        public Attribute(Object._OnlyAllocate a) : base(a) { }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Attribute"));

        /// <summary>
        /// Holds the model attribute that describes localType; _initModel fills it and the
        /// LocalType setter passes it to the update event.
        /// </summary>
        public class ModelAttributes : Scope.ModelAttributes
        {
            public Attribute localType;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Attribute.ModelAttributes _ModelAttributes = new Attribute.ModelAttributes();

        public static Attribute Create() => ModelType.CreateInstance() as Attribute;

        private static bool _isRegistered = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();

                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);

                return _modelType;
            }
        }

        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");

            // Loading stays set during setup and switches to Loaded at the end.
            t.LoadState = LoadState.Loading;
            t.Doc = "Model attribute";
            t.Origin = (EntityType)Brick.Scope.ModelType;
            // Hooks are found by name: the constructors as static methods, the initializers as
            // instance methods.
            t.CompiledConstructor = typeof(Attribute).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Attribute).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Attribute).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(Attribute).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // Builds an expression tree that calls the compiled constructor with no arguments.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor,
                Array.Empty<System.Linq.Expressions.Expression>());

            t.AddAttribute(_ModelAttributes.localType = new Attribute()
            {
                Name = Name.Unsafe("localType"),
                Type = Type.ModelType,
            });

            t.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// Setting the flag before any work makes this run once, and a nested call during
        /// registration returns at once.
        /// </summary>
        internal static void registerModel()
        {
            if (_isRegistered)
                return;

            _isRegistered = true;

            var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Attribute"));
            EntityType t = ns.GetChildNode<EntityType>(Name.Unsafe("Attribute"));
            // An existing type only gets its native class; a new one stays Uninitialized, with a
            // Loader that runs _initModel, and becomes the namespace's default model.
            if (t != null)
            {
                t.NativeType = typeof(Attribute);
            }
            else
            {
                // Create model type
                t = new EntityType() { Name = Name.Unsafe("Attribute"), NativeType = typeof(Attribute) };
                t.LoadState = LoadState.Uninitialized;
                t.Loader = () => _initModel(t);

                ns.AddChildNode(t);
                ns.DefaultModel = t;
            }

            _modelType = t;

            // The path-to-class registration happens on both branches.
            ModelRegistry.RegisterModel(new TypeRegistration()
            {
                Path = Attribute.ModelPath.Path,
                Class = t.NativeType,
            });
        }

        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Type _localType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Type> _localTypeFn;

        /// <summary>
        /// With no function the stored field is returned; otherwise the function runs on every
        /// read.
        /// </summary>
        public Type LocalType
        {
            get
            {
                if (_localTypeFn == null)
                    return _localType;

                var fn = _localTypeFn;
                // While the function runs, a reentrant read hits the sentinel and throws
                // CircularEvaluationException.
                _localTypeFn = Object._circularEvaluationSentinel<Type>;
                try
                {
                    _localType = fn();
                }
                catch (CircularEvaluationException e)
                {
                    // Rethrown with this attribute's model value; the inner exception is kept only
                    // when it carries a value.
                    throw new CircularEvaluationException(_localTypeModel, e.Value != null ? e : null);
                }
                finally
                {
                    // Restoring the function in finally keeps it in place for the next read even
                    // when it throws.
                    _localTypeFn = fn;
                }
                return _localType;
            }
            set
            {
                // Clearing the function makes the assigned type fixed until the next assignment.
                _localTypeFn = null;
                _localType = value;
                _triggerUpdateEvent(_ModelAttributes?.localType);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brick.Value? _localTypeModel => _ModelValue?.LocateElement(Name.Unsafe("localType"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _localTypeIsDefault => _localTypeModel == null || _localTypeModel.IsDefault;

        /// <summary>
        /// True only while the throwing placeholder installed by _preInitialize is still in place.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _localTypeIsUndefined => _localTypeFn == _undefinedFn_localType;

        /// <summary>
        /// Allocates, binds to the model's default value and installs the undefined placeholder for
        /// localType; it does not initialise.
        /// </summary>
        public static Attribute _preConstructor()
        {
            var _ = new Attribute(Object.OnlyAllocate);
            _._ModelValue = (EntityValue)ModelType.DefaultValue;
            _._preInitialize();
            return _;
        }

        /// <summary>
        /// Adds the full initialisation and the init trigger on top of _preConstructor.
        /// </summary>
        public static Attribute _constructor()
        {
            var _ = _preConstructor();
            _._initialize();
            _._TriggerOnInit();
            return _;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
            _localTypeFn = _undefinedFn_localType;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static Type _undefinedFn_localType() => throw new Exception("Attribute.localType is undefined");

        public override void _TriggerOnInit()
        {
            // The flag makes this run at most once per instance; the enclosing scope is triggered
            // first, then the dynamic children, then OnInit.
            if (_initialized)
                return;
            _initialized = true;
            if (_scope != null)
                _scope._TriggerOnInit();

            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    }
}
