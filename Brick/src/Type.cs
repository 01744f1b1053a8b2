/*
 * Models a type inside the Brick node model and links it to the .NET type that backs it at
 * runtime. The static side registers one EntityType named "Type" with the module and
 * ModelRegistry, then fills in its compiled hooks. ModelType runs registerModel and then
 * _initModel in that order, the first time it is read. Each instance caches its backing .NET type,
 * walks its Origin chain to find the nearest ancestor with such a type, and groups methods and
 * constructors by name. Generic instances are built from a generic base and cached under a key
 * made from their parameter paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Rock.Collections;
using System.Linq.Expressions;
using System.Diagnostics;
using Serilog;

#pragma warning disable IDE0007

namespace Brick
{
    public abstract class Type : Value, IType
    {
        /// <summary>
        /// Path used both for the ModelRegistry entry written in registerModel and as the value of
        /// _ModelPath for every Type.
        /// </summary>
        public static readonly TypePath ModelPath = new TypePath(Path.Unsafe(nameof(Type)));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly ModelAttributes _ModelAttributes = new ModelAttributes();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Type _modelType;

        /// <summary>
        /// Set before any registration work is done, so a call back into registerModel during
        /// registration returns at once, before _modelType is assigned.
        /// </summary>
        static bool _isRegistered = false;


        static Type()
        {
            // Runs before any static member of Type is first used, so the Core types that the Is*
            // checks compare against are set up first.
            Core.Init();
        }


        /// <summary>
        /// Allocation-only constructor; AllocationConstructor looks up exactly this one-argument
        /// signature on the runtime limit type's native type.
        /// </summary>
        public Type(Object._OnlyAllocate a) : base(a)
        { }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => Type.ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => Type.ModelPath;

        /// <summary>
        /// Goes through the model type's DefaultValue; the result is cast with as, so anything that
        /// is not a Type comes back as null.
        /// </summary>
        public static Type Create() => ModelType.CreateInstance() as Type;

        // ModelType singleton
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();

                // Only a model that is still Uninitialized is filled in here, so a model found by
                // registerModel that is already loading or loaded is left as it is.
                if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);

                return _modelType;
            }
        }

        static void _initModel(EntityType t)
        {
            // Binds the hand-written model to its compiled hooks and moves it from Loading to
            // Loaded.
            t.lDebug("Register compiled model");

            t.LoadState = LoadState.Loading;
            t.Doc = "";
            // Origin is assigned before the reflection lookups below, so the hooks found on Type
            // itself are the ones that remain, whatever the Origin assignment copies in.
            t.Origin = (EntityType)Value.ModelType;
            // Constructor hooks are looked up as static methods and initializer hooks as instance
            // methods. A name that is not found leaves that hook null.
            t.CompiledConstructor = typeof(Type).   GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Type).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Type).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(Type).   GetMethod("_initialize"    , BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.LoadState = LoadState.Loaded;
        }

        internal static void registerModel()
        {
            // Only the first call does any work; later calls only return.
            if (_isRegistered) return;
            _isRegistered = true;

            var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Type"));
            var t = ns.GetChildNode<EntityType>(Name.Unsafe("Type"));
            // A model that already exists in the namespace is reused and only gets its native type
            // attached. Its load state is not changed.
            if (t != null) t.NativeType = typeof(Type);
            else
            {
                // No model exists yet, so one is created as Uninitialized. Its Loader and the
                // ModelType getter both reach _initModel.
                t = new EntityType
                {
                    Name = Name.Unsafe("Type"),
                    NativeType = typeof(Type)
                };

                t.LoadState = LoadState.Uninitialized;
                t.Loader = () => { _initModel(t); return; };

                ns.AddChildNode(t);
                // The new model becomes the namespace's default model, so IsDefaultModel is true
                // for it.
                ns.DefaultModel = t;
            }

            _modelType = t;

            // Maps ModelPath to the native class so that NativeType getters and FromRuntimeType
            // can find it.
            ModelRegistry.RegisterModel(new TypeRegistration()
            {
                Path  = ModelPath.Path,
                Class = t.NativeType
            });
        }


        /// <summary>
        /// True when this type's name differs from the name of its document, so a type named after
        /// its document is not nested.
        /// </summary>
        public bool IsNested          => this.Document.Name != this.Name;
        public bool IsScalar          => this is ScalarType;
        public bool IsDefaultModel    => this == this.Document.DefaultModel;
        /// <summary>
        /// Enums always count as value types. Other types use the native type of their runtime
        /// limit, and count as false when there is no runtime limit.
        /// </summary>
        public bool IsValueType       => IsEnum || (RuntimeLimitType?.NativeType.IsValueType ?? false);
        public bool IsCollection      => this is CollectionType;
        public bool IsList            => this is ListType;
        public bool IsSet             => this is SetType;
        public bool IsMap             => this is MapType;
        public bool IsAny             => this == Core.AnyType || this == Core.AnyEntityType;
        public bool IsPath            => this == Core.PathType;
        public bool IsBool            => this == Core.BoolType;
        public bool IsString          => this == Core.StringType;
        /// <summary>
        /// Checks GenericBase rather than this, so every generic instance of the stream type also
        /// counts as a stream.
        /// </summary>
        public bool IsStream          => GenericBase.IsType(Core.StreamType);
        public bool IsService         => IsType(Core.ServiceType);
        public bool IsEnum            => this is EnumType;
        public bool IsMethod          => this is Method;
        /// <summary>
        /// Anything that is not native, an enum, a service or a stream counts as an entity.
        /// </summary>
        public bool IsEntity          => !IsNative && !IsEnum && !IsService && !IsStream;
        public bool IsTimestamp       => this == Core.TimestampType;
        /// <summary>
        /// A non-null but empty list still counts as generic; MarkGeneric produces exactly that
        /// case.
        /// </summary>
        public bool IsGeneric         => GenericParameters != null;
        /// <summary>
        /// The constructor makes each type its own GenericBase, while GetGenericInstance points
        /// instances back at their base, and this is how the two are told apart.
        /// </summary>
        public bool IsGenericBase     => IsGeneric && (this == GenericBase);
        public bool IsGenericInstance => IsGeneric && (this != GenericBase);
        public bool IsGenericParameter => this is GenericParameter;

        public bool IsNative, 
            CustomDataImplementation, IsArrayPrimitive,
            IsFrameInterface, IsAbstract, 
            StoreCustomData;

        /// <summary>
        /// Inherited methods from the whole Origin chain come first, then local ones. Concat keeps
        /// same-named entries from both, so they can appear twice.
        /// </summary>
        public IEnumerable<Method> Methods =>
            (Origin?.Methods ?? Enumerable.Empty<Method>()).Concat(LocalMethods);

        public IEnumerable<Method> LocalMethods =>
            MethodGroups.Values.SelectMany(mg => mg.Methods);

        public IEnumerable<Method> UniqueMethods      => Methods     .Where(m => m.IsUnique);
        public IEnumerable<Method> UniqueLocalMethods => LocalMethods.Where(m => m.IsUnique);

        public OrderedDictionary<string, MethodGroup> MethodGroups;
        public IEnumerable<Method> Constructors => ConstructorGroup.Methods;
        public MethodGroup ConstructorGroup;


        System.Type _nativeType;
        bool _hasCheckedNativeType = false;


        public System.Type NativeType
        {
            get
            {
                // Once checked, the cached value is returned even when it is null, so the registry
                // is queried at most once per assignment.
                if (_hasCheckedNativeType) return _nativeType;

                var reg = ModelRegistry.GetType(Path);

                if (reg != null)
                {
                    lDebug("Found registered runtime type");
                    _nativeType = reg.Class;
                }

                _hasCheckedNativeType = true;
                return _nativeType;
            }
            set
            {
                _nativeType = value;
                // Assigning null clears the checked flag, so the next read falls back to a
                // ModelRegistry lookup by Path.
                _hasCheckedNativeType = value != null;

                if (value != null)
                {
                    // A type with its own native type is its own runtime limit. The cached
                    // allocation constructor is dropped so it is looked up again on the new type.
                    _runtimeLimitType = this;
                    _allocationConstructor = null;

                    if (DefaultValue != null) DefaultValue.LinqThis = null;
                }
            }
        }


        System.Type _initializerType;
        public System.Type InitializerType
        {
            get
            {
                // Reads a public static field named InitializerType from the native type. Only a
                // non-null result is cached, so a miss is retried on every read.
                if (_initializerType == null && NativeType != null)
                    _initializerType = (System.Type)NativeType.GetField("InitializerType", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);

                return _initializerType;
            }
        }


        // Tmp way to hack in semantic type info
        Attribute _nameAttribute;
        internal Attribute NameAttribute
        {
            get
            {
                // Only EntityType has a "name" attribute to look up. As with the other lazy
                // properties here, a null result is looked up again on the next read.
                if (_nameAttribute == null && this is EntityType eType)
                    _nameAttribute = eType.GetAttribute("name");

                return _nameAttribute;
            }
        }


        Type _runtimeLimitType;
        public Type RuntimeLimitType
        {
            get
            {
                // A null result is not cached, so types without a runtime limit search their
                // Origin chain again on each read.
                if (_runtimeLimitType == null)
                {
                    _runtimeLimitType = _findRuntimeLimitType();
                }

                return _runtimeLimitType;
            }
        }


        System.Reflection.ConstructorInfo _allocationConstructor;
        public System.Reflection.ConstructorInfo AllocationConstructor
        {
            get
            {
                // Precondition: RuntimeLimitType must be non-null here, because its NativeType is
                // read directly.
                if (_allocationConstructor == null)
                {
                    _allocationConstructor =
                        RuntimeLimitType.NativeType.GetConstructor(
                            BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance,
                            null,
                            new[] { typeof(Object._OnlyAllocate) },
                            null
                        );
                }

                return _allocationConstructor;
            }
        }


        private Type _findRuntimeLimitType()
        {
            // Returns the nearest type in the chain, starting with this one, that has a native
            // type. For A with Origin B and B with native type X, A's limit is B.
            for (var t = this; t != null; t = t.Origin)
            {
                if (t.NativeType != null)
                {
                    return t;
                }
            }

            // No type in the chain has a native type. An entity type then falls back to
            // Core.ObjectType, and any other type gets null.
            if (this is EntityType eType)
            {
                // Note that structs are also "entities" as far as we are concerned
                if (eType.NativeType == null || !eType.NativeType.IsValueType)
                    return Core.ObjectType;
            }

            return null;
        }


        /// <summary>
        /// The path together with the generic parameter paths. In List&lt;T&gt; the parameter T
        /// appears by bare name, while in an instance List&lt;String&gt; the full TypePath of
        /// String is used.
        /// </summary>
        public TypePath TypePath => new TypePath(this.Path, genericParameterPaths);

        public List<Type> GenericParameters { get; private set; }

        /// <summary>
        /// Gives, in parameter order, the native type of each parameter's runtime limit.
        /// GetGenericInstance uses these to close a native generic type.
        /// </summary>
        public IEnumerable<System.Type> GenericParameterRuntimeTypes =>
            GenericParameters.Select(p => p.RuntimeLimitType.NativeType);

        IEnumerable<TypePath> genericParameterPaths =>
            IsGeneric ?
                GenericParameters?.Select(gp => gp.IsGenericParameter ?
                    new TypePath(gp.Name) :
                        gp.TypePath
            ) :
                null;


        /// <summary>
        /// Cache of generic instances built from this base, keyed by the parameter paths joined
        /// with ", ".
        /// </summary>
        public Dictionary<string, Type> GenericModelInstances { get; private set; }


        internal void MarkGeneric()
        {
            // Makes the type generic with no parameters yet; an existing list is kept.
            if (GenericParameters == null) GenericParameters = new List<Type>();
        }


        public new Type GenericBase { get => base.GenericBase as Type; set => base.GenericBase = value; }


        public new Type Origin
        {
            get => (Type)base.Origin;
            set
            {
                // A type that inherits from a generic base other than its own GenericBase must
                // declare the same parameter paths, so Foo<T> may inherit Bar<T>.
                base.Origin = value;

                if (value != null && value != GenericBase && value.IsGeneric && value.IsGenericBase)
                {
                    if (!genericParameterPaths.SequenceEqual(GenericBase.genericParameterPaths))
                        _Throw("Generic parameters must match when inherting generic base type");
                }

                if (value != null)
                {
                    // The pre-constructor, pre-initializer, initializer and name-property hooks
                    // are inherited from the origin. CompiledConstructor is not, so each type
                    // keeps its own.
                    CompiledPreConstructor = value.CompiledPreConstructor;
                    CompiledPreInitializer = value.CompiledPreInitializer;
                    CompiledInitializer = value.CompiledInitializer;
                    CompiledNameProp = value.CompiledNameProp;
                }
            }
        }


        // Name override also applies to the DefaultValue node
        public new Name Name
        {
            get => base.Name;
            // Precondition: DefaultValue must already be set, because it is renamed together with
            // the type. Constructors pass the name to the base constructor and do not go through
            // this setter.
            set
            {
                base.Name = value;
                DefaultValue.Name = value;
            }
        }


        #region Model API

        public override void RegisterDependencies(HashSet<Model> deps)
        {
            // Walks up the Origin chain and stops at the first ancestor that is already in the
            // set, whose own ancestors were added when it was reached.
            for (var node = Origin; node != null; node = node.Origin)
                if (deps.Add(node) == false) break;

            // Generic instances also depend on their parameter types; only the parameters
            // themselves are added, not what they depend on.
            if (IsGenericInstance)
                foreach (var t in GenericParameters) deps.Add(t);

            if (!IsNative)
                DefaultValue.RegisterDependencies(deps);

            foreach (var m in Methods)
                m.RegisterDependencies(deps);
        }

        #endregion


        public Type() : this(Name.Empty)
        { }

        public Type(Name name) : this(name, null)
        { }

        public Type(Name name, System.Type nativeType) : base(name)
        {
            // The type of every Type node is Core.TypeType.
            Type = Core.TypeType;
            NativeType = nativeType;

            Transformers = new OrderedHashSet<Type>();
            MethodGroups = new OrderedDictionary<string, MethodGroup>();
            // Unlike a method group, the constructor group is not put into MethodGroups or added
            // as a child node. It is named after the type and scoped to it.
            ConstructorGroup = new MethodGroup { Name = Name };
            ConstructorGroup.Scope = this;

            GenericBase = this;
        }


        #region Model


        public Type RootType => RootModel as Type;


        public bool IsType(Type type) => IsModel(type);

        public void VerifyIsType(Type type)
        {
            if (!IsType(type))
            {
                throw new BrickException($"Invalid type, expected {type.TypePath}, got {TypePath}");
            }
        }

        public void VerifyIsCastableTo(Type type)
        {
            if (!IsCastableTo(type))
            {
                throw new BrickException($"Invalid type, expected {type.TypePath}, got {TypePath}");
            }
        }



        /// <summary>
        /// True when this is a subtype of rhs, when rhs is the Model or Any type, or when rhs was
        /// added as a transformer of this type. A transformer works in one direction only: adding
        /// Path to String's transformers makes String castable to Path, but not the other way
        /// round.
        /// </summary>
        public bool IsCastableTo(Type rhs) =>
            IsType(rhs) ||
            rhs == Core.ModelType ||
            rhs.IsAny ||
            Transformers.Contains(rhs);

        public bool IsAssignableFrom(Type rhs) => rhs.IsCastableTo(this);

        public void VerifyAssignmentType(Type rhs, bool allowUnresolvedType = false, Node scope = null)
        {
            // A null rhs passes only when unresolved types are allowed; otherwise the cast check
            // runs on it. The scope is passed on so the error can point at the offending node.
            if (rhs == null && allowUnresolvedType) return;

            if (!IsAssignableFrom(rhs))
            {
                throw new BrickException(scope, $"Incompatible type, expected `{TypePath}`, got `{rhs.TypePath}`");
            } 
        }

        public virtual Value CreateValue()
        {
            // The base class has no way to build a value; subclasses that support values override
            // this.
            throw new Exception();
        }


        public void AddGenericParameter(GenericParameter gp)
        {
            if (GenericParameters == null) GenericParameters = new List<Type>();
            lDebug($"Register generic parameter {gp.Name}");

            // The parameter's native type is taken from the generic argument at the same position,
            // so parameters must be added in declaration order. For a native type Dictionary<,>,
            // the second parameter gets index 1 and the second argument.
            if (NativeType != null)
                gp.NativeType = NativeType.GetGenericArguments()[GenericParameters.Count];

            gp.Index = GenericParameters.Count;
            GenericParameters.Add(gp);
            gp.Scope = this;
        }

        public Type GetGenericParameter(string name)
        {
            // Gives null when the type is not generic or has no parameter with that name.
            return GenericParameters?.Find(gp => gp.Name == name);
        }


        public void AddMethod(Method method)
        {
            lDebug($"Register method: {method.SignatureStr}");

            // Methods are grouped by name to hold overloads. A missing group is created here and
            // added as a child node.
            var group = _getMethodGroup(method.Name);
            group.Add(method);
        }

        MethodGroup _getMethodGroup(Name name)
        {
            if (MethodGroups.TryGetValue(name, out MethodGroup group))
                return group;

            group = new MethodGroup { Name = name };
            MethodGroups.Add(name, group);
            AddChildNode(group);
            return group;
        }

        public Method GetMethod(Name name)
        {
            // A method is returned only when exactly one has the name. Both an overloaded name and
            // an unknown name give null.
            return
                MethodGroups.TryGetValue(name, out var group) ?
                    group.Methods.Count == 1 ? group.Methods[0] : null
                : null;
        }


        public void AddConstructor(Method constructor)
        {
            lDebug($"Register constructor: {constructor.SignatureStr}");

            // Marks the method as a constructor that returns this type and registers it as static.
            constructor.IsConstructor = true;
            constructor.ReturnType = this;

            constructor.IsStatic = true; // Well not really, but also really
            ConstructorGroup.Add(constructor);
        }

        /// <summary>
        /// Target types that this type may be cast to, checked by IsCastableTo.
        /// </summary>
        public OrderedHashSet<Type> Transformers;

        public void AddTransformer(Type type)
        {
            lDebug($"Register transformer {type.TypePath}");
            Transformers.Add(type);
        }


        public MethodInfo CompiledConstructor,
            CompiledPreConstructor,
            CompiledPreInitializer,
            CompiledInitializer;

        /// <summary>
        /// Model-level value that CreateInstance, the Name setter and the dependency and resolve
        /// passes all go through.
        /// </summary>
        public Value DefaultValue;


        public override object ToDict() =>
            new
            {
                Name = Name,
                Doc = Doc,
                Origin = Origin?.Name,
                GenericParameters = GenericParameters?.Select(p => p.ToDict())
            };

        public override string ToString()
        {
            // Shows the load state only while the type is not loaded.
            if (!IsLoaded) return $"{GetType().FullName}({LoadState}):{TypePath}";
            return $"{GetType().FullName}:{TypePath}";
        }
        #endregion


        public PropertyInfo CompiledNameProp;


        internal static OrderedDictionary<string, Type> NativeTypes = new OrderedDictionary<string, Type>();
        /// <summary>
        /// Maps a native type back to its model type; FromRuntimeType looks here first.
        /// </summary>
        internal static OrderedDictionary<System.Type, Type> ReverseTypeMap = new OrderedDictionary<System.Type, Type>();


        #region Runtime
        void verifyRuntimeMethodImplementations()
        {
            // Types without a native type, or whose native type is generic, are skipped.
            if (NativeType == null) return;

            if (NativeType.IsGenericType)
            {
                lDebug($"TODO: Binding runtime methods for generic types");
                return;
            }

            var error = new Error(this, "Method implementation verification failed");

            // Every method, including inherited ones, and every constructor is checked. Each one
            // missing an implementation adds a MissingImplementationException to one Error, so all
            // of them are reported together rather than stopping at the first.
            foreach (var m in Methods.Concat(Constructors))
            {
                try
                {
                    if (m.Implementation == null) throw new MissingImplementationException(m);
                }
                catch (Exception e)
                {
                    error.Add(e);
                }
            }

            CommitError(error);
        }

        public override void InitResolve()
        {
            DefaultValue?.InitResolve();
        }

        public override void BuildRuntimeAst()
        {
            DefaultValue?.BuildRuntimeAst();

            // The default value is always built. Registration and verification are skipped when
            // dynamic module assembly loading is disabled.
            if (Model.DisableDynamicModuleAssemblyLoading) return;

            if (NativeType != null && !IsNative) // For hashed types
                Core.registerRuntimeType(this, NativeType);

            verifyRuntimeMethodImplementations();
        }


        public Type GetGenericInstance(TypePath path, Node scope = null)
        {
            return GetGenericInstance(path.GenericParameters, scope);
        }


        void verifyGenericParameters(IEnumerable<Type> parameters)
        {
            if (GenericParameters == null || parameters.Count() != GenericParameters.Count)
                throw new BrickException(this, "Invalid generic parameter specification");
        }

        IEnumerable<Type> resolveGenericParameter(IEnumerable<TypePath> parameters, Node scope)
        {
            // Each name is first matched against this type's own parameters, so T inside List<T>
            // resolves to the parameter, and otherwise it is looked up from scope, failing if not
            // found.
            return parameters.Select(tp => GetGenericParameter(tp.Path.Str) ?? AssertGet(tp, scope));
        }

        public Type GetGenericInstance(IEnumerable<TypePath> parameters, Node scope = null)
        {
            return GetGenericInstance(parameters != null ? resolveGenericParameter(parameters, scope) : null);
        }


        public Type GetGenericInstance(params Type[] typeArgs) => GetGenericInstance((IEnumerable<Type>)typeArgs);

        public Type GetGenericInstance(IEnumerable<Type> parameters)
        {
            // The base is loaded before it is used; null or empty parameters give back the base
            // itself.
            Load();

            if (parameters == null || parameters.Count() == 0) return this;

            verifyGenericParameters(parameters);

            if (GenericModelInstances == null) GenericModelInstances = new Dictionary<string, Type>();

            // Instances are cached by parameter paths, so asking twice for the same arguments
            // returns the same object.
            var key = string.Join(", ", parameters.Select(p => p.TypePath));

            if (GenericModelInstances.TryGetValue(key, out Type instance))
            {
                return instance;
            }

            var path = new TypePath(Path, parameters.Select(p => p.TypePath));
            lDebug($"Register generic model instance {path}");

            // Creates a new object of the same runtime class as the base, which needs a public
            // constructor taking a Name.
            instance = Activator.CreateInstance(GetType(), Name) as Type;

            if (instance.DefaultValue != null)
                instance.DefaultValue.Origin = DefaultValue.Origin;

            instance.GenericParameters = parameters.ToList();
            instance.GenericBase = this;

            // A generic origin is instantiated with the same arguments. If Base<T> has Origin
            // Parent<T>, then Base<String> gets Parent<String>.
            if (Origin != null && Origin.IsGeneric)
                instance.Origin = Origin.GetGenericInstance(parameters);
            else instance.Origin = Origin;



            if (this is EntityType eType)
                ((EntityType)instance).LocalAttributes = eType.LocalAttributes;


            instance.Scope = Scope;
            instance.LoadState = LoadState.Loaded;
            instance.IsNative = IsNative;


            // Resets the instance's native type. It is then taken from the base or from a generic
            // origin base, and closed only when every parameter has a native runtime type; a
            // List<> base with a String parameter that maps to string gives List<string>.
            instance.NativeType = null;

            var nativeType = NativeType;

            if (nativeType == null && Origin != null && Origin.IsGeneric && Origin.IsGenericBase)
                nativeType = Origin.NativeType;

            if (nativeType != null)
            {
                var pTypes = instance.GenericParameterRuntimeTypes.ToArray();
                var hasNativeParams = pTypes.All(v => v != null);

                if (hasNativeParams)
                    instance.NativeType = nativeType.MakeGenericType(pTypes);
            }


            // The instance is cached only after it is fully set up.
            GenericModelInstances.Add(key, instance);

            return instance;
        }
        #endregion


        #region Runtime Instance
        public T CreateRuntimeInstance<T>() where T : class => CreateRuntimeInstance() as T;

        public object CreateRuntimeInstance()
        {
            // Returns null for null or undefined types, abstract types, the enum base, Any, and
            // types without a native type.
            if (IsNull || IsUndefined) return null;
            if (IsAbstract || this == Core.EnumBaseType) return null;
            if (IsAny) return null;


            if (NativeType != null)
                return Activator.CreateInstance(NativeType, true);
            return null;
        }

        public object CreateInstance()
        {
            // Builds a model-level instance through the default value, unlike
            // CreateRuntimeInstance, which allocates the native type directly.
            return DefaultValue.CreateInstance<object>();
        }

        public T CreateInstance<T>()
        {
            return DefaultValue.CreateInstance<T>();
        }


        public static Type AssertGet(TypePath path, Node scope = null) => Model.AssertGet<Type>(path, scope);
        public static Type Get(TypePath path, Node scope = null) => Model.Get<Type>(path, scope);

        public static Type FromRuntimeType<T>() => FromRuntimeType(typeof(T));

        public static Type FromRuntimeType(System.Type type)
        {
            // ReverseTypeMap is checked first, then the ModelRegistry reverse entries, which are
            // resolved by path; a type in neither gives null.
            if (ReverseTypeMap.TryGetValue(type, out Type foundType))
            {
                return foundType;
            }
            else if (ModelRegistry.ReverseEntries.TryGetValue(type, out var mReg))
            {
                Log.Warning("TODO: Merge ModelRegistry and Type lookup tables!");
                return AssertGet((TypePath)mReg.Path);
            }
            else
            {
                return foundType; // null
            }
        }

        public static Type FromRuntimeValue(object value)
        {
            // Brick objects report their own model type. Other values are mapped by their CLR
            // type, so value must not be null.
            if (value is Object v)
                return v._ModelType;

            return FromRuntimeType(value.GetType());
        }
        #endregion


        #region LINQ Variable
        internal ParameterExpression CreateLinqVariable(string name = null)
        {
            // Needs NativeType to be set, because Expression.Variable does not accept a null type.
            return Expression.Variable(NativeType, name);
        }
        #endregion



        /// <summary>
        /// Adds nothing to the inherited attributes; its one instance is held in _ModelAttributes.
        /// </summary>
        public class ModelAttributes : Value.ModelAttributes
        {
        }
    }
}
