/*
 * Binds Parameter, a kind of Attribute, to its model type in the Brick module, supplies the hooks
 * that construct it, and links it to its owning method. Reading ModelType runs registerModel once
 * to find or create the EntityType and record it in ModelRegistry. It then runs _initModel if the
 * type is still Uninitialized, which makes Attribute's model type its origin and stores reflection
 * handles to the construction methods. Instances built through the model go through
 * _preConstructor, _initialize and _TriggerOnInit in that order.
 */
namespace Brick {
        public partial class Parameter : global::Brick.Attribute, IParameter {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                private static global::Brick.Type _modelType;
                public Parameter(global::Brick.Object._OnlyAllocate a) : base(a) {
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public override global::Brick.Type _ModelType {
                        get {
                                return ModelType;
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public override global::Brick.TypePath _ModelPath {
                        get {
                                return ModelPath;
                        }
                }
                /// <summary>
                /// Creation goes through the model type; the as-cast yields null if the created
                /// instance is not a Parameter.
                /// </summary>
                public static new Parameter Create() {
                        return ModelType.CreateInstance() as Parameter;
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Brick.Type ModelType {
                        get {
                                registerModel();
                                if (_modelType.LoadState == global::Brick.LoadState.Uninitialized) {
                                        _initModel(_modelType as global::Brick.EntityType);
                                }
                                return _modelType;
                        }
                }
                static private void _initModel(EntityType t) {
                        t.lDebug("Register compiled model");
                        // Marking Loading first keeps a ModelType read made during this method
                        // from starting _initModel again.
                        t.LoadState = global::Brick.LoadState.Loading;
                        t.Doc = "";
                        // Reading Attribute.ModelType registers and loads the base type if needed,
                        // which the Origin.DefaultValue read below relies on.
                        t.Origin = global::Brick.Attribute.ModelType as global::Brick.EntityType;
                        // Lookups are by name; renaming any of the four construction methods
                        // leaves its handle null.
                        t.CompiledConstructor = typeof(Brick.Parameter).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        t.CompiledPreConstructor = typeof(Brick.Parameter).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        t.CompiledPreInitializer = typeof(Brick.Parameter).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        t.CompiledInitializer = typeof(Brick.Parameter).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        // Each evaluation of the default value builds a new Parameter through
                        // _constructor, and the same call is exposed as a LINQ expression.
                        t.DefaultValue.ValFn = () => _constructor();
                        t.DefaultValue.Scope = t.Scope;
                        t.DefaultValue.Origin = t.Origin.DefaultValue;
                        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                        t.LoadState = global::Brick.LoadState.Loaded;
                }
                public static readonly new global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Parameter"));
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static new ModelAttributes _ModelAttributes = new Brick.Parameter.ModelAttributes();
                /// <summary>
                /// Guards registerModel so the lookup, creation and ModelRegistry entry happen once
                /// for this class.
                /// </summary>
                static private bool _isRegistered;
                public new class ModelAttributes : global::Brick.Attribute.ModelAttributes {
                        public ModelAttributes() {
                        }
                }
                /// <summary>
                /// Reuses an existing Parameter EntityType by pointing its NativeType here.
                /// Otherwise it creates one Uninitialized with a Loader that runs _initModel, adds
                /// it to the module namespace and makes it that namespace's default model.
                /// </summary>
                internal static void registerModel() {
                        if (_isRegistered) {
                                return;
                        }
                        _isRegistered = true;
                        ScannableNamespace moduleNamespace = global::Brick._BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Parameter"));
                        global::Brick.EntityType modelType = moduleNamespace.GetChildNode<global::Brick.EntityType>((string) Name.Unsafe("Parameter"));
                        if (modelType != null) {
                                modelType.NativeType = typeof(Parameter);
                        }
                        else {
                                modelType = new global::Brick.EntityType() {
                                        Name = Brick.Name.Unsafe("Parameter"),
                                        NativeType = typeof(Parameter)
                                };
                                modelType.LoadState = global::Brick.LoadState.Uninitialized;
                                modelType.Loader = () => _initModel(modelType);
                                moduleNamespace.AddChildNode(modelType);
                                moduleNamespace.DefaultModel = modelType;
                        }
                        _modelType = modelType;
                        global::Brick.ModelRegistry.RegisterModel(new global::Brick.TypeRegistration {
                                Path = ModelPath.Path,
                               Class = modelType.NativeType });
                }
                /// <summary>
                /// Allocates without field setup, attaches the type's default EntityValue, then
                /// runs the pre-initializer chain inherited through Attribute.
                /// </summary>
                public new static Parameter _preConstructor() {
                        var t = new Parameter(global::Brick.Object.OnlyAllocate);
                        t._ModelValue = ModelType.DefaultValue as global::Brick.EntityValue;
                        t._preInitialize();
                        return t;
                }
                /// <summary>
                /// Full construction: pre-construct, _initialize, then _TriggerOnInit, so OnInit
                /// runs after both initializer stages.
                /// </summary>
                public new static Parameter _constructor() {
                        var t = _preConstructor();
                        t._initialize();
                        t._TriggerOnInit();
                        return t;
                }
                public new void _defaultAllocator() {
                        base._defaultAllocator();
                }
                public new void _preInitialize() {
                        base._preInitialize();
                }
                public new void _initialize() {
                        base._initialize();
                }
                /// <summary>
                /// _initialized is set before the enclosing scope is visited, so a cycle in the
                /// scope chain stops here. The scope is triggered first, then dynamic children,
                /// then OnInit.
                /// </summary>
                public override void _TriggerOnInit() {
                        if (_initialized) {
                                return;
                        }
                        _initialized = true;
                        if (_scope != null) {
                                _scope._TriggerOnInit();
                        }
                        _TriggerDynamicChildrenOnInit();
                        OnInit();
                }
        }
}
namespace Brick {
        public partial class Parameter : global::Brick.Attribute {
                /// <summary>
                /// Null when the enclosing scope is not a Method.
                /// </summary>
                public Method Method => Scope as Method;
                internal Parameter() {
                }
                /// <summary>
                /// Forwards the name and type to the Attribute constructor, with null as its third
                /// argument.
                /// </summary>
                public Parameter(Name name, Type type) : base(name, type, null) {
                }
        }
}
