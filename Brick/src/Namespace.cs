/*
 * Binds the Namespace class to its runtime model type in the Brick module, supplies the hooks that
 * build instances from that model, and defines how a namespace's path is formed. Reading ModelType
 * runs registerModel once, which reuses or creates the EntityType under the module namespace and
 * records it in ModelRegistry. It then fills the type in through _initModel if it is still
 * Uninitialized. _initModel stores reflection handles to the construction methods and makes the
 * type's default value call _constructor. Construction runs in this order: allocate, attach the
 * default model value, pre-initialize, initialize, then trigger OnInit.
 */
namespace Brick {
        public partial class Namespace : global::Brick.Scope, INamespace {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                private static global::Brick.Type _modelType;
                public Namespace(global::Brick.Object._OnlyAllocate a) : base(a) {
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
                /// Creation goes through the model type rather than a C# constructor; the as-cast
                /// yields null if CreateInstance returns something that is not a Namespace.
                /// </summary>
                public static new Namespace Create() {
                        return ModelType.CreateInstance() as Namespace;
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
                        // Marking the type Loading before any other step means a read of ModelType
                        // while this runs sees a state other than Uninitialized, so _initModel
                        // does not start again.
                        t.LoadState = global::Brick.LoadState.Loading;
                        t.Doc = "Namespace api node";
                        // Reading Scope.ModelType registers and loads the base type if needed, and
                        // the Origin.DefaultValue read below depends on that.
                        t.Origin = global::Brick.Scope.ModelType as global::Brick.EntityType;
                        // These four lookups are by name, so renaming _constructor,
                        // _preConstructor, _preInitialize or _initialize leaves the matching
                        // handle null.
                        t.CompiledConstructor = typeof(Brick.Namespace).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        t.CompiledPreConstructor = typeof(Brick.Namespace).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        t.CompiledPreInitializer = typeof(Brick.Namespace).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        t.CompiledInitializer = typeof(Brick.Namespace).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        // Each evaluation of the default value builds a fresh Namespace through
                        // ValFn, and the same call is exposed as a LINQ expression over
                        // CompiledConstructor.
                        t.DefaultValue.ValFn = () => _constructor();
                        t.DefaultValue.Scope = t.Scope;
                        t.DefaultValue.Origin = t.Origin.DefaultValue;
                        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                        t.LoadState = global::Brick.LoadState.Loaded;
                }
                public static readonly new global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Namespace"));
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static new ModelAttributes _ModelAttributes = new Brick.Namespace.ModelAttributes();
                /// <summary>
                /// Guards registerModel so the lookup, the creation and the ModelRegistry entry
                /// happen once for this class.
                /// </summary>
                static private bool _isRegistered;
                public new class ModelAttributes : global::Brick.Scope.ModelAttributes {
                        public ModelAttributes() {
                        }
                }
                /// <summary>
                /// Finds the EntityType named Namespace under the module namespace of the same
                /// path. An existing type only has its NativeType pointed at this class. A missing
                /// one is created Uninitialized with a Loader, added as a child, and made that
                /// namespace's default model.
                /// </summary>
                internal static void registerModel() {
                        if (_isRegistered) {
                                return;
                        }
                        _isRegistered = true;
                        ScannableNamespace moduleNamespace = global::Brick._BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Namespace"));
                        global::Brick.EntityType modelType = moduleNamespace.GetChildNode<global::Brick.EntityType>((string) Name.Unsafe("Namespace"));
                        if (modelType != null) {
                                modelType.NativeType = typeof(Namespace);
                        }
                        else {
                                modelType = new global::Brick.EntityType() {
                                        Name = Brick.Name.Unsafe("Namespace"),
                                        NativeType = typeof(Namespace)
                                };
                                modelType.LoadState = global::Brick.LoadState.Uninitialized;
                                // Lets code holding the type load it on demand through the same
                                // _initModel that the ModelType getter calls.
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
                /// Allocates without field setup, attaches the type's default EntityValue as the
                /// model value, then runs _preInitialize. The _initialize step and OnInit are left
                /// to _constructor.
                /// </summary>
                public new static Namespace _preConstructor() {
                        var t = new Namespace(global::Brick.Object.OnlyAllocate);
                        t._ModelValue = ModelType.DefaultValue as global::Brick.EntityValue;
                        t._preInitialize();
                        return t;
                }
                /// <summary>
                /// Full construction: pre-construct, _initialize, then _TriggerOnInit, so OnInit
                /// sees the fields set by both initializer stages.
                /// </summary>
                public new static Namespace _constructor() {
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
                /// _initialized is set before the enclosing scope is visited, so a scope chain that
                /// leads back to this node stops here instead of looping. The enclosing scope is
                /// triggered first, then dynamic children, then this node's OnInit.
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
        public partial class Namespace : global::Brick.Scope {
                internal Namespace() {
                }
                public Namespace(Name name) : base(name) {
                }
                /// <summary>
                /// Namespaces are addressed from their module's ApiRoot rather than through the
                /// generic Node rule. With no enclosing Module, the base Path is used.
                /// </summary>
                public override Path Path {
                        get {
                                var module = Module;
                                if (module == null) {
                                        return base.Path;
                                }
                                var path = PathFrom(module.ApiRoot);
                                // Only namespaces of non-core modules get the module name in
                                // front. For a namespace B inside A under the ApiRoot of module M,
                                // the result has components M, A, B; in the core module it is A,
                                // B.
                                if (module != Module.CoreModule) {
                                        return module.Name + path;
                                }
                                return path;
                        }
                }
        }
}
