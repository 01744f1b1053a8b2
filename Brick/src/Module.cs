/*
 * Finds, loads and caches model modules, each one a directory holding a brick.config.yml, and also
 * registers Module itself as an entity type in its own model system. The static constructor reads
 * environment variables into ModulePathList, and Init then loads the Core module before any other
 * work. Get, LocateFrom and LoadFromDirectory resolve a module by name or path into the static
 * AllModules map. init then parses the YAML config, builds ApiRoot and may load a compiled
 * assembly. The registerModel, _initModel and _constructor group builds the Module entity type,
 * whose apiRoot attribute is evaluated from a thunk. Generators are activated per module and run
 * over the import graph by callGenerators, with Core first.
 */
#pragma warning disable 162
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Diagnostics.SymbolStore;

using System.Runtime.Loader;
using Rock.Collections;

using SharpYaml;
using SharpYaml.Serialization;

using Pidgin;

using Microsoft.Extensions;
using Microsoft.Extensions.FileSystemGlobbing;


using Serilog;

using Scriban;
using Scriban.Parsing;

using Brick.Format;
using Brick.Format.v4;
using Brick.Expressions;
using Brick.Generator;



namespace Brick
{
    /// <summary>
    /// Each instance is a Directory in its own right, but its model content lives under ApiRoot, to
    /// which most tree queries are forwarded.
    /// </summary>
    public class Module : Directory, IModule
    {
        ///<summary>Model reference for Module</summary>
        public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Module"));

        ///<summary>Model attributes reference for Module</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        ///<summary>Lazy calculation of type model</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType = null;

        ///<summary>If module has been registered yet/static bool</summary>
        private static bool _isRegistered = false;

        public static void Create(string path, string name) {
            throw new Exception("TODO: Implement Module.Create");
        }

        public void AddImport(string path) {
            throw new Exception("TODO: Implement Module.Import");
        }

        /// <summary>
        /// Allocation-only constructor: builds the object without running any initializer, as
        /// _preConstructor needs.
        /// </summary>
        public Module(Object._OnlyAllocate a) : base(a) { }

        ///<summary>Logical type of instances, corresponding to Model type</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType {
            [DebuggerStepThrough]
            get {
                return (ModelType);
            }
        }

        ///<summary>Path to model of instances, corresponding to Model.ModelPath</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath {
            [DebuggerStepThrough]
            get {
                return (ModelPath);
            }
        }

        ///<summary>Create an instance of Module</summary>
        public static Module Create() {
            // Goes through ModelType, so the Module model is registered and initialized before any
            // instance is built.
            return ModelType.CreateInstance() as Module;
        }


        ///<summary>Provide (and possibly initialize) model for Module</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType {
            get {
                // registerModel runs first so _modelType is non-null before its LoadState is read.
                registerModel();
                // _initModel sets LoadState to Loading as its first step, so a nested read of
                // ModelType during initialization returns the partly built type instead of
                // starting a second initialization.
                if (_modelType.LoadState==LoadState.Uninitialized) _initModel((EntityType)_modelType);
                return (_modelType);
            }
        }


        ///<summary>Called by ModelType property to initialize type</summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // Marks the type as Loading before any other step; LoadState reaches Loaded only at
            // the end, so an exception in between leaves it at Loading.
            t.LoadState = LoadState.Loading;



            t.Doc = "";

            // Origin is Directory's model type, mirroring the C# inheritance of Module from
            // Directory.
            t.Origin = (EntityType)Directory.ModelType;


            // These reflection lookups are by name: _constructor and _preConstructor are static
            // and _preInitialize and _initialize are instance methods. Renaming any of them, or
            // changing whether it is static, leaves the matching field null.
            t.CompiledConstructor = typeof(Module).GetMethod("_constructor", BindingFlags.NonPublic
                                                                           | BindingFlags.Public
                                                                           | BindingFlags.Static);

            t.CompiledPreConstructor = typeof(Module).GetMethod("_preConstructor", BindingFlags.NonPublic
                                                                                 | BindingFlags.Public
                                                                                 | BindingFlags.Static);


            t.CompiledPreInitializer = typeof(Module).GetMethod("_preInitialize", BindingFlags.NonPublic
                                                                                 | BindingFlags.Public
                                                                                 | BindingFlags.Instance);


            t.CompiledInitializer = typeof(Module).GetMethod("_initialize", BindingFlags.NonPublic
                                                                           | BindingFlags.Public
                                                                           | BindingFlags.Instance);

            // Evaluating the type's default value runs _constructor, so a default Module is fully
            // initialized and has had its OnInit triggered.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // Expression form of the same constructor call, for code that builds LINQ expression
            // trees rather than calling ValFn.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);


            var attrib_apiRoot = new Attribute {Name = Brick.Name.Unsafe("apiRoot"),
                                                  Type = Directory.ModelType};
            // Saved into the static attribute table so the ApiRoot setter can name this attribute
            // when it raises an update event.
            _ModelAttributes.apiRoot = attrib_apiRoot;

            t.AddAttribute(attrib_apiRoot);



            // The model-level method descriptions mirror the C# Create(string, string) and
            // AddImport(string) signatures, using _String for each parameter.
            var meth_Create = new Method(Brick.Name.Unsafe("Create"));
            meth_Create.Doc = "Create a new module";
            meth_Create.IsStatic = true;
            meth_Create.AddParameter(new Parameter(Brick.Name.Unsafe("path"), _String.ModelType));
            meth_Create.AddParameter(new Parameter(Brick.Name.Unsafe("name"), _String.ModelType));

            // if there's an operator overload, register it
            meth_Create.handleOperatorMethod();

            t.AddMethod(meth_Create);


            var meth_AddImport = new Method(Brick.Name.Unsafe("AddImport"));
            meth_AddImport.Doc = "Import a module into the current context";
            meth_AddImport.AddParameter(new Parameter(Brick.Name.Unsafe("path"), _String.ModelType));

            t.AddMethod(meth_AddImport);


            // Set only after every attribute and method is attached, so Loaded means the
            // description is complete.
            t.LoadState = LoadState.Loaded;
        }
        ///<summary>Registers Module static model in its parent namespace (if it hasn't already)</summary>
        internal static void registerModel()
        {
            if (_isRegistered) return;
            // The flag is set before any work is done, so a nested call that happens during
            // namespace creation returns at once.
            _isRegistered = true;

            var S = Brick.Path.Unsafe("Module");
            // The model lives in a namespace named Module under the _BrickModule instance, and the
            // EntityType is a child node of that namespace with the same name.
            var NS = _BrickModule.Instance.GetOrCreateNamespace(S);

            // check if module path was created before registration, in which case
            // we'll want to promote it to an entity
            var t = NS.GetChildNode<EntityType>(Brick.Name.Unsafe("Module"));
            // A node that a scan created before registration is reused and only bound to the C#
            // class; its Loader and LoadState are left unchanged.
            if (t!=null) t.NativeType = typeof (Module);
            else
            {
                t = new EntityType { Name = Brick.Name.Unsafe("Module"),
                                     NativeType = typeof (Module) };

                t.LoadState = LoadState.Uninitialized;
                // The Loader lets the type system start the same _initModel lazily when it first
                // needs the type, as an alternative path to ModelType.
                t.Loader = delegate {_initModel(t); return;};

                NS.AddChildNode(t);
                NS.DefaultModel = t;
            }
            _modelType = t;

            // Maps the model path to the C# class in the global registry; this happens in both
            // branches above.
            ModelRegistry.RegisterModel(new TypeRegistration {
                Path = Module.ModelPath.Path,
                Class = t.NativeType,
            });
        }


        /// <summary>
        /// Cached apiRoot value. It is read directly when _apiRootFn is null, and it is overwritten
        /// by each evaluation of the thunk.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Directory _apiRoot;

        /// <summary>
        /// Pending evaluator for apiRoot. It is non-null while a thunk is assigned, and after
        /// _preInitialize it is _undefinedFn_apiRoot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Directory> _apiRootFn;

        ///<summary>Property accessor for module/apiRoot/attribute</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Directory ApiRoot {
            [DebuggerStepThrough]
            get {
                // While func runs, the field holds the circular-evaluation sentinel, so a nested
                // read of ApiRoot from inside func hits the sentinel instead of recursing forever.
                if (_apiRootFn!=null) {
                    var func = _apiRootFn; _apiRootFn = _circularEvaluationSentinel<Directory>;
                    // The thunk is put back in the finally block rather than cleared, so every
                    // read while a thunk is set runs it again and overwrites _apiRoot.
                    try { _apiRoot= func();}
                    catch (CircularEvaluationException ex) {
                    // Rethrows the error naming this attribute's model value, and passes the
                    // caught exception on only when it carries a Value.
                    throw new CircularEvaluationException(_apiRootModel, ex.Value!=null ? ex : null);}
                    finally { _apiRootFn = func; }
                 }
                return _apiRoot;
            }

            set {
                // Assigning a value discards any thunk, so later reads return the stored value
                // directly; the update event fires after the store.
                _apiRootFn = null;
                _apiRoot = value;
                _triggerUpdateEvent(_ModelAttributes?.apiRoot);
            }
        }

        ///<summary>Access model attribute value for module/apiRoot/attribute</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _apiRootModel {
            // Null when the instance has no model value or that value has no apiRoot element.
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("apiRoot")); }
        }

        ///<summary>If module/apiRoot/attribute is undefined in instance</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _apiRootIsDefault {
            // Counts as default both when no model element exists and when the element reports
            // IsDefault.
            [DebuggerStepThrough]
            get { return _apiRootModel==null || _apiRootModel.IsDefault; }
        }

        ///<summary>If module/apiRoot/attribute is not accessed yet</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _apiRootIsUndefined {
            // Delegate equality on the same static method: this is true after _preInitialize until
            // a value or another thunk is assigned.
            get { return _apiRootFn==_undefinedFn_apiRoot; }
        }

        ///<summary>Preconstructor for Module</summary>
        public static Module _preConstructor()
        {
            // The model value is set to the type's default before _preInitialize runs, so the
            // initializer chain sees a bound model value.
            Module _thiz = new Module(OnlyAllocate);
            _thiz._ModelValue = (EntityValue)ModelType.DefaultValue;
            _thiz._preInitialize();
            return _thiz;
        }

        ///<summary>Constructor for Module</summary>
        public static Module _constructor()
        {
            // The order is fixed: preconstruct (allocate and preinitialize), then initialize, then
            // fire OnInit once everything is set up.
            Module _thiz = _preConstructor();
            _thiz._initialize();
            _thiz._TriggerOnInit();
            return _thiz;
        }

        ///<summary>Memory allocator for Module</summary>
        public new void _defaultAllocator() {
            base._defaultAllocator();
        }

        ///<summary>Pre-Initializer for Module</summary>
        public new void _preInitialize() {
            base._preInitialize();
            // Runs after the base pre-initializer, so the apiRoot attribute starts undefined and
            // reading ApiRoot before a value is assigned throws.
            _apiRootFn = _undefinedFn_apiRoot;
        }

        ///<summary>Initializer for Module</summary>
        public new void _initialize() {
            base._initialize();
        }


        ///<summary>Function that raises exception when module/apiRoot/attribute is accessed but undefined</summary>
        public static Directory _undefinedFn_apiRoot() {
            throw new Exception("Module.apiRoot is undefined"); }

        public override void _TriggerOnInit()
        {
            // The _initialized flag makes repeat calls do nothing, which also stops cycles through
            // scope or apiRoot from triggering again.
            if (_initialized) return ;
            _initialized = true;

            // The scope and the stored apiRoot get their OnInit before this module's own OnInit.
            // The field is used rather than the property, so a pending apiRoot thunk is not run
            // here.
            if (_scope!=null) _scope._TriggerOnInit();
            if (_apiRoot!=null) _apiRoot._TriggerOnInit();



            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
#region module
        ///<summary>OnlyGeneratedDocumentation</summary>
        public static bool OnlyGeneratedDocumentation { get; set; }


        ///<summary>EnabledGenerators</summary>
        public IEnumerable<Brick.Generator.Generator> EnabledGenerators { get => Generators.Values.Where(p => p.Config.Enable); }


        ///<summary>GrpcGenerator</summary>
        public Brick.Generator.Generator GrpcGenerator { get => Generators.GetValueOrDefault(Brick.Generator.GrpcGenerator.GeneratorName); }


        ///<summary>CsGenerator</summary>
        public Brick.Generator.Generator CsGenerator { get => Generators.GetValueOrDefault(Brick.Generator.CsGenerator.GeneratorName); }

        ///<summary>HasCsGenerator</summary>
        public bool HasCsGenerator => CsGenerator?.Config.Enable ?? false;


        ///<summary>HasEnabledGenerator</summary>
        public bool HasEnabledGenerator(string name) => Generators.GetValueOrDefault(name)?.Config.Enable ?? false;


        ///<summary>HasGrpcGenerator</summary>
        public bool HasGrpcGenerator => HasEnabledGenerator(Brick.Generator.GrpcGenerator.GeneratorName);


        ///<summary>ActivateGenerator</summary>
        public T ActivateGenerator<T>(GeneratorConfig config) where T : Brick.Generator.Generator
        {
            // Reads a public static GeneratorName field from T by reflection. If T lacks that
            // field, GetField returns null and the GetValue call throws.
            return (T)ActivateGenerator(typeof(T).GetField("GeneratorName").GetValue(null) as string, config);
        }


        ///<summary>ActivateGenerator</summary>
        public Brick.Generator.Generator ActivateGenerator(string name, GeneratorConfig config)
        {
            // An already activated generator is returned as is, and the config passed on a later
            // call is ignored.
            if (Generators.TryGetValue(name, out var g)) return g;

            var type = Brick.Generator.Generator.GeneratorTypes[name];
            // The generator type needs a constructor taking this module and a GeneratorConfig.
            g = Activator.CreateInstance(type, this, config) as Brick.Generator.Generator;

            // Stored under the instance's own Name; the lookup above finds it again only when that
            // equals the requested name.
            Generators.Add(g.Name, g);

            return g;
        }
#endregion

#region moduleGlobals
        ///<summary>InitializedModules</summary>
        public static IEnumerable<Module> InitializedModules { get => AllModules.Values.Where(m => m.IsInitialized); }


        ///<summary>ModuleImports</summary>
        public IEnumerable<Module> ModuleImports
        {
            get
            {
#region MODULE_IMPORT
                // The direct imports come first; every module other than Core also gets Core
                // appended as an implicit last import.
                var imports = Imports.Select(kv => kv.Value.ResolvedModule);
                if (!IsCore) imports = imports.Append(CoreModule);
                return imports;
#endregion
            }
        }
#endregion

#region module
        /// <summary>
        /// Depth-first walk whose set guards against cycles. For example, A imports B and B imports
        /// A: A adds B, B adds A, then A finds B already present and stops.
        /// </summary>
        void _registerModuleImports(HashSet<Module> imports)
        {
            foreach (var imp in ModuleImports)
            {
                if (imports.Contains(imp)) continue;
                imports.Add(imp);
                imp._registerModuleImports(imports);
            }
        }
#endregion

#region moduleGlobals
        ///<summary>AlModuleImports</summary>
        public IEnumerable<Module> AlModuleImports
        {
            get
            {
#region MODULE_IMPORT
                // The transitive closure of imports, Core included. This module appears in the set
                // only if an import cycle leads back to it.
                var imports = new HashSet<Module>();
                _registerModuleImports(imports);
                return imports;
#endregion
            }
        }
#endregion

#region module
        ///<summary>IsInitialized</summary>
        public bool IsInitialized { get => InitState == InitializationState.Initialized; }


        ///<summary>IsImplicitDirectoryModule</summary>
        public bool IsImplicitDirectoryModule { get; private set; }


        ///<summary>IsCore</summary>
        public bool IsCore { get => this == CoreModule; }


        ///<summary>Assembly</summary>
        public Assembly Assembly { get; private set; }


        ///<summary>AssemblyLoadContext</summary>
        public AssemblyLoadContext AssemblyLoadContext { get; set; }


        ///<summary>ProtobufPackageFilename</summary>
        public string ProtobufPackageFilename { get => "all-models.proto"; }


        ///<summary>AllModels</summary>
        public IEnumerable<KeyValuePair<string, Model>> AllModels { get => ApiRoot.AllModels; }


        ///<summary>AllTypes</summary>
        public IEnumerable<KeyValuePair<string, Type>> AllTypes { get => ApiRoot.AllTypes; }


        ///<summary>Files</summary>
        public IEnumerable<KeyValuePair<string, File>> Files { get => ApiRoot.Files; }


        ///<summary>Directories</summary>
        public IEnumerable<KeyValuePair<string, Directory>> Directories { get => ApiRoot.Directories; }


        ///<summary>Clean</summary>
        public void Clean()
        {
#region MODULE
            lWarn("Cleaning generated files in module");
#endregion
            // Cleans through every activated generator, not only the enabled ones.
            foreach (var g in Generators.Values) g.Clean();
        }


        ///<summary>Scan</summary>
        internal override void _Scan(bool recursive=true) { ApiRoot._Scan(recursive); }


        ///<summary>Module path</summary>
        public override Path Path { get { return new Path(Name); } }
#endregion

#region module
        ///<summary>Initialize environment based on envvars</summary>
        static void initEnv()
        {
            // BRICK_DIR must be defined to get Core module
            BrickRoot = Environment.GetEnvironmentVariable("BRICK_DIR");
            // Without BRICK_DIR, the code tries to infer the root from the working directory or
            // the runtime assembly location. BrickRoot may stay null.
            if (BrickRoot==null)
            {
                Log.Warning("BRICK_DIR environment variable not specified");
                BrickRoot = tryLocateBrickDirectory();
                if (BrickRoot==null)
                Log.Information("BRICK_DIR not defined, and unable to infer brick root directory from runtime");
            }

            // Every module located on path BRICK_MODULEPATH.
            // only works as non-root module
            var brickModulePath = Environment.GetEnvironmentVariable("BRICK_MODULEPATH");
            // With no BRICK_MODULEPATH, the search path is only BrickRoot/modules, and having
            // neither variable is fatal.
            if (brickModulePath==null) {
                if (BrickRoot == null) throw new BrickException("Either BRICK_DIR or BRICK_MODULEPATH environment variable must be specified");
                brickModulePath = DefaultModulePath;
                Log.Debug("No BRICK_MODULEPATH specified, using default path: " + DefaultModulePath);
            }
            else if (!string.IsNullOrEmpty(DefaultModulePath)) {
                // The default path is put in front, so LocateFromName searches BrickRoot/modules
                // first. For example, a root of /opt/brick and "/a:/b" give
                // "/opt/brick/modules:/a:/b" on a system using ':' as separator.
                brickModulePath = DefaultModulePath + System.IO.Path.PathSeparator + brickModulePath;
            }

            // Empty segments are dropped, so "/a::/b:" becomes the list [/a, /b].
            ModulePathList = brickModulePath.Split(System.IO.Path.PathSeparator).Where(s => s.Length > 0).ToList();

            // The generator root is set here only when nothing has set it yet and a brick root is
            // known. BRICK_GENERATOR_ROOT wins over the parser/src/Generator fallback.
            if (string.IsNullOrEmpty(Brick.Generator.Generator.Root)&&BrickRoot!=null)
            {
                // if BRICK_GENERATOR_ROOT is defined, it overrides BrickRoot
                Brick.Generator.Generator.Root = Environment.GetEnvironmentVariable("BRICK_GENERATOR_ROOT");
                if (string.IsNullOrEmpty(Brick.Generator.Generator.Root))
                {
                    var suggestion = BrickRoot + "/parser/src/Generator";
                    if (System.IO.Directory.Exists(suggestion)) {
                        Brick.Generator.Generator.Root = suggestion;
                    }
                }

                if (!string.IsNullOrEmpty(Brick.Generator.Generator.Root))
                {
                    Log.Information("Using generator root directory: " + Brick.Generator.Generator.Root);
                }
            }
        }

        static void AssemblyLoadEventHandler(object sender, AssemblyLoadEventArgs args)
        {
            Log.Debug("Assembly loaded: " + args.LoadedAssembly.FullName);
        }

        /// <summary>
        /// Runs once, before the first use of any static member. Every static entry point (Init,
        /// Get, LocateFrom) therefore sees the module path list already built.
        /// </summary>
        static Module()
        {
            AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(AssemblyLoadEventHandler);

            ModuleConfigName = "brick.config.yml";
            // Fixes number and date formatting to en-US for the current thread and for new
            // threads, so parsing and generated text do not depend on the machine's locale.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            // Created before initEnv and before any module can register itself.
            AllModules = new OrderedDictionary<string, Module>();
            initEnv();

            // A models/Brick folder shipped next to the engine assembly is appended last, so it is
            // searched after every environment-supplied path.
            var path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Engine.AssemblyPath), "models", "Brick");
            if (System.IO.Directory.Exists(path))
            {
                Log.Information("Adding bundled .NET assembly Brick models to BRICK_MODULEPATH: " + path);
                ModulePathList.Add(path);
            }


        }
#endregion

#region module
        /// <summary>
        /// Starts with an empty name; init then takes the name from the config file and files the
        /// module in AllModules.
        /// </summary>
        internal Module() : this(Name.Empty) {}
        internal Module(Name name, bool implicitDirectoryModule = false) : base(name)
        {
            InitState = InitializationState.Uninitialized;
            IsImplicitDirectoryModule = implicitDirectoryModule;
            Imports = new OrderedDictionary<string, Import>();
            // Modules are enabled by default; GetOrCreateImplicitDirectoryModule turns this off
            // for implicit directory modules.
            Enabled = true;
            Generators = new OrderedDictionary<string, Brick.Generator.Generator>();
        }


        /// <summary>
        /// Load module from direcotry
        /// </summary>
        /// <param name="directory">Directory of the module</param>
        void init(string directory)
        {
            Filepath = directory;


            // Initializing marks a module whose config is being read. LoadFromDirectory uses
            // InitState together with eConfig to decide whether to reuse a module.
            InitState = InitializationState.Initializing;

            TargetDirectory = Filepath;
            RootNamespace = "brick";

            lDebug("Instatiating module from directory " + directory);

            // Implicit directory modules have no config file, so they skip the name checks and the
            // AllModules entry below.
            if (!IsImplicitDirectoryModule) {
                var modulePath = System.IO.Path.Combine(directory, ModuleConfigName);
                var config = YamlParser.ReadFile(modulePath) as OrderedDictionary<object, object>;
                eConfig = config["ModuleConfig"] as OrderedDictionary<object, object>;

                string name = eConfig["name"] as string;

                // A module registered at runtime with a compiled assembly keeps its existing
                // ApiRoot. Only its directory and config are applied, and it is done.
                if (Assembly != null)
                {
                    ApiRoot.Filepath = directory;
                    _ParseModuleConfig();
                    InitState = InitializationState.Initialized;
                    return;
                }

                // A module created without a name takes the slugified config name, and a different
                // module already holding that name aborts the load.
                if (Name.IsEmpty)
                {
                    Name = Name.Slugify(name);

                    if (AllModules.TryGetValue(Name, out Module otherModule) && otherModule != this)
                    {
                        throw new BrickException($"Found existing module with name {Name} (path: {otherModule.Filepath}), when loading module {directory}");
                    }

                    AllModules[Name] = this;
                }
                else if (name != Name) {
                    throw new BrickException("Module name mismatch, config says " + name);
                }
            }


            // With dynamic loading allowed, Core keeps its compiled models and returns early. The
            // config is left unparsed and InitState is not advanced; DropCompiledCoreModels parses
            // it later.
            if (Name == "Core") {
                if (!Model.DisableDynamicModuleAssemblyLoading) {
                    lWarn("Using compiled core models!");
                    CoreModule = this;
                    ApiRoot.Filepath = directory;
                    return;
                } else {
                    // Otherwise the compiled assembly and tree are dropped, so Core's models are
                    // rebuilt from its files below.
                    lWarn("Ignoring compiled core models!");
                    Assembly = null;
                    ApiRoot = null;
                }
            }

            // Every path that reaches this point must still have a null ApiRoot, because the tree
            // is created fresh just below.
            if (ApiRoot != null) _Throw("Internal error");

            ApiRoot = new Directory(Filepath, Name);
            ApiRoot.Name = Name;
            ApiRoot.Scope = this;

            if (!IsImplicitDirectoryModule)
                _ParseModuleConfig();

            // Marked initialized here unless an assembly is present; the assembly branch below
            // sets the state after loading.
            if (Assembly == null)
                InitState = InitializationState.Initialized;

            // Core is scanned only one level deep at load. A BrickException is kept on the module
            // in Error, while any other exception propagates.
            if (IsCore)
            {
                try
                {
                    CoreModule.Scan(recursive: false);
                }
                catch (Exception ex)
                {
                    Error = (Error)ex;
                    if (!(ex is BrickException)) throw;
                }
            }

            // Loads the module's compiled C# assembly from the build output, which is found
            // through FindCsAssemblyPath.
            if (Assembly == null && !Model.DisableDynamicModuleAssemblyLoading && !IsImplicitDirectoryModule)
            {
                Assembly = LoadAssembly();
                InitState = InitializationState.Initialized;
            }

        }


        public static void DropCompiledCoreModels()
        {
            // Throws away Core's compiled assembly and every child node, then marks the tree dirty
            // so it is rebuilt from source files.
            CoreModule.Assembly = null;
            CoreModule.ApiRoot.ClearChildNodes();
            CoreModule.ApiRoot.MarkDirty();

            // eConfig is null when Core was never read from its directory, for example after
            // RegisterRuntimeModule, so the config is loaded first.
            if (CoreModule.eConfig==null)
                LoadFromDirectory(System.IO.Path.Combine(BrickRoot, "modules", "Core"));
            CoreModule._ParseModuleConfig();
        }


        internal void _ParseModuleConfig()
        {
            // Wraps the raw YAML mapping as an AST node scoped to this module. VerifyTokenType
            // checks that eConfig really is a mapping before parsing.
            var node = new AstNode<OrderedDictionary<object, object>>
            {
                Name = Name,
                ModelScope = this,
                ParseScope = null,
                Data = AstNode.VerifyTokenType<OrderedDictionary<object, object>>(eConfig, Name),
            };

            // Cleared first, so a reparse starts from an empty import list and does not add to the
            // previous one.
            Imports.Clear();

            node.Parse(new ModuleParser(this));
        }


        /// <summary>
        /// A directory counts as a module exactly when it directly holds the config file.
        /// </summary>
        public static bool IsModuleDirectory(string filepath)
        {
            var path = System.IO.Path.Combine(filepath, ModuleConfigName);
            return System.IO.File.Exists(path);
        }


        public static void AssertModuleDirectory(string filepath)
        {
            if (!IsModuleDirectory(filepath)) throw new ArgumentException("Expected module directory path, got " + filepath);
        }


        /// <summary>
        /// Reads only the configured name, without creating or registering a module.
        /// </summary>
        static string getModuleName(string moduleDirectory)
        {
            var modulePath = System.IO.Path.Combine(moduleDirectory, ModuleConfigName);
            var config = YamlParser.ReadFile(modulePath) as OrderedDictionary<object, object>;
            var eConfig = config["ModuleConfig"] as OrderedDictionary<object, object>;

            return eConfig["name"] as string;
        }

        /// <summary>
        /// Matches by normalized filepath first, then by the configured name, so a module
        /// registered at runtime under that name is found even before its Filepath is set.
        /// </summary>
        static Module findExistingModule(string moduleDirectory)
        {
            AssertModuleDirectory(moduleDirectory);
            var path = Brick.File.NormalizePath(moduleDirectory);
            foreach (var module in AllModules.Values)
            {
                if (path == module.Filepath) return module;
            }

            var name = getModuleName(moduleDirectory);
            return AllModules.GetValueOrDefault(name);
        }


        public Task RegisterFilesystemWatchers(bool recursive = true) => ApiRoot.RegisterFilesystemWatchers(recursive);


        /// <summary>
        /// Builds a stub module with an empty ApiRoot directory and does not call init. The first
        /// module registered under the name Core becomes CoreModule.
        /// </summary>
        public static Module RegisterRuntimeModule(Name name, Assembly assembly = null)
        {
            var moduleFilepath = LocateFromName(name);
            Log.Debug($"RegisterRuntimeModule: {name} (located directory: {moduleFilepath})");

            var module = AllModules.GetValueOrDefault(name);
            if (module == null)
            {
                module = new Module(name);
                if (moduleFilepath != null)
                    module.Filepath = moduleFilepath;
                module.InitState = InitializationState.Initializing;
                module.ApiRoot = new Directory(name);
                module.ApiRoot.Scope = module;
                if (moduleFilepath != null)
                    module.ApiRoot.Filepath = moduleFilepath;

                if (CoreModule == null && name == "Core") CoreModule = module;
            }


            // Once an assembly is set, only the same assembly may be registered again. If A is
            // stored and a call passes null, A != null holds and the call throws.
            if (module.Assembly != null && module.Assembly != assembly)
                throw new BrickException(module, "Mismatching runtime assembly registration");
            module.Assembly = assembly;

            // Stored under the given name every time, whether the module is new or already
            // existed.
            AllModules[name] = module;

            return module;
        }


        public static Module LoadFromDirectory(string moduleDirectory)
        {
            // Init loads Core through this same method; Init's flag is already set by then, so
            // that nested call does not recurse.
            Init();
            AssertModuleDirectory(moduleDirectory);

            var module = findExistingModule(moduleDirectory);

            if (module == null) module = new Module();
            // Reused only when already past Uninitialized with a config read. A runtime-registered
            // stub is Initializing but has no eConfig, so it still goes through init.
            if (module.InitState != InitializationState.Uninitialized &&
                module.eConfig != null) return module;

            // A BrickException is recorded on the module, which is returned anyway; other
            // exceptions propagate to the caller.
            try { module.init(moduleDirectory); }
            catch (Exception ex)
            {
                module.Error = (Error)ex;
                if (!(ex is BrickException)) throw;
            }

            return module;
        }


        static bool testIfBrickRoot(string directory)
        {
            var path = System.IO.Path.Combine(directory, "modules", "Core", "brick.config.yml");
            return System.IO.File.Exists(path);
        }


        /// <summary>
        /// The working directory is checked on its own, while the assembly directory is walked
        /// upward. GetDirectoryName returns null at the filesystem root, which ends the loop.
        /// </summary>
        static string tryLocateBrickDirectory()
        {
            var path = System.IO.Directory.GetCurrentDirectory();
            Log.Information("  Try locating from working directory: " + path);
            if  (testIfBrickRoot(path)) {
                Log.Information("  Found brick root directory: " + path);
                return path;
            }

            path = Brick.Engine.AssemblyDirectory;
            Log.Information("  Try locating from current runtime assembly directory: " + path);
            while (!string.IsNullOrEmpty(path)) {
                if (testIfBrickRoot(path)) {
                    Log.Information("  Found brick root directory: " + path);
                    return path;
                }

                path = System.IO.Path.GetDirectoryName(path);
            }

            return null;
        }


        static bool _isInitialized = false;
        public static void Init()
        {
            if (_isInitialized) return;

            Log.Debug("Init default modules");
            // The flag is set before Core is loaded, so LoadFromDirectory's own call to Init
            // during that load returns at once.
            _isInitialized = true;

            _BrickModule.Init();

            // Core is loaded from BrickRoot/modules/Core only if no module has yet been stored as
            // CoreModule.
            if (CoreModule == null) {
                var core = LoadFromDirectory(System.IO.Path.Combine(BrickRoot, "modules", "Core"));
                if (core == null) throw new BrickException("Failed to load root module from " + BrickRoot);
            }

            // A Core that never got past Uninitialized means its load failed before init could
            // advance it.
            if (CoreModule.InitState == InitializationState.Uninitialized) throw new BrickException("Failed to load root module from " + BrickRoot);

        }


        public static string DefaultModulePath => (BrickRoot!=null) ? System.IO.Path.Combine(BrickRoot, "modules") : null;


        public static Module Get(string name)
        {
            // On the first call, every module on the search path is loaded eagerly, so most names
            // are already in AllModules after that.
            InitModulesFromEnv();

            if (AllModules.TryGetValue(name, out var module)) return module;

            // Names that once failed to resolve are cached, so they keep returning null even if a
            // matching directory appears later.
            if (_failedNameLookups.Contains(name)) return null;


            var filepath = LocateFromName(name);
            if (filepath == null)
            {
                _failedNameLookups.Add(name);
                return null;
            }

            return LoadFromDirectory(filepath);
        }


        /// <summary>
        /// The name is used directly as a subdirectory name. The first ModulePathList entry holding
        /// a config file wins.
        /// </summary>
        public static string LocateFromName(string name)
        {
            foreach (var directory in ModulePathList)
            {
                var filepath = System.IO.Path.Combine(directory, name);
                if (IsModuleDirectory(filepath))
                    return filepath;
            }

            return null;
        }


        public static List<string> ModulePathList;


        static HashSet<string> _failedNameLookups = new HashSet<string>();

        static bool _initModulesFromEnvCalled = false;
        static void InitModulesFromEnv()
        {
            if (_initModulesFromEnvCalled) return;
            _initModulesFromEnvCalled = true;

            var visited = new HashSet<string>();
            foreach (var modulePath in ModulePathList)
            {
                // Each normalized path is scanned once. FindAllModules returns an already built
                // list, so Count only counts and does not load again.
                if (visited.Add(Brick.File.NormalizePath(modulePath))) {
                    var modules = FindAllModules(modulePath);

                    Log.Information($"Found {modules.Count()} modules in {modulePath}");
                }
            }
        }


        static Dictionary<string, Module> ImplicitDirectoryModules = new Dictionary<string, Module>();

        static Module GetOrCreateImplicitDirectoryModule(string directory)
        {
            // An empty string means the working directory. LocateFrom("x.yml") passes
            // GetDirectoryName("x.yml"), which is "", and so lands here.
            directory = directory != "" ? Brick.File.NormalizePath(directory) : System.IO.Directory.GetCurrentDirectory();

            if (ImplicitDirectoryModules.TryGetValue(directory, out var module)) return module;

            Log.Information("Creating implicit directory module: " + directory);

            // The name is the last path segment, taken without validation.
            var name = Brick.Name.Unsafe(System.IO.Path.GetFileName(directory));
            module = new Module(name, implicitDirectoryModule: true);
            // init is called with the implicit flag set, so no config is read and the module is
            // kept only in ImplicitDirectoryModules, never in AllModules.
            module.init(directory);
            module.Enabled = false;

            ImplicitDirectoryModules.Add(directory, module);

            return module;
        }


        /// <summary>
        /// Walks upward from the working directory without allowing an implicit module, so it
        /// returns null when no enclosing module exists.
        /// </summary>
        public static Module InitFromWorkingDirectory()
        {
            return LocateFrom(System.IO.Directory.GetCurrentDirectory());
        }


        T GetNodeFromFilepath<T>(string filepath) where T : Node
        {
            if (Filepath == null) LocateFrom(filepath);

            // A path equal to the module root maps to ApiRoot itself; any other path is made
            // relative to ApiRoot and looked up as a node path.
            if (Brick.File.NormalizePath(filepath) == Filepath) { return ApiRoot.As<T>(); }

            var relative = ApiRoot.GetRelativeFilepath(filepath);

            var P = Brick.Path.FromFilepath(relative);

            return ApiRoot.FindNode<T>(P);
        }


        public File GetFileFromFilepath(string filepath) { return GetNodeFromFilepath<File>(filepath); }


        public Directory GetDirectoryFromFilepath(string filepath) { return GetNodeFromFilepath<Directory>(filepath); }

        public void AddImport(Import import)
        {
            lDebug("Register import " + import.Name + " => " + import.Filepath);
            // An import that is already resolved is stored as given. Otherwise it is resolved by
            // name through the module search path, or by its filepath when one is set.
            if (import.ResolvedModule == null) {
                if (import.Filepath == null) {
                    lDebug("Resolving module import using implicit filepath");
                    import.ResolvedModule = Get(import.Name);
                }
                else {
                    var filepath = ResolveFilepath(import.Filepath);
                    import.ResolvedModule = LoadFromDirectory(filepath);
                }
                // An import that cannot be resolved is only logged and left out of Imports.
                if (import.ResolvedModule == null) {
                    lWarn("Unable to resolve imported module " + import.Name);
                    return;
                }
            }
            Imports.Add(import.Name, import);
        }


        public static Module LocateFrom(string filepath, bool allowImplicitModule = false)
        {
            Init();
            Log.Debug("Looking for module from path " + filepath);

            if (!System.IO.File.Exists(filepath) && !System.IO.Directory.Exists(filepath))
                throw new BrickException("Filepath `" + filepath + "` does not exist");

            string p = Brick.File.NormalizePath(filepath);
            // Climbs from the path toward the root and loads the first directory with a config
            // file. For /p/models/a.yml it tries a.yml itself, then /p/models, then /p.
            while (p != null) {
                if (IsModuleDirectory(p)) return LoadFromDirectory(p);

                var parent = p;
                p = System.IO.Path.GetDirectoryName(p);
                // Stops at the filesystem root, where GetDirectoryName returns either null or the
                // same path.
                if (parent == p) break;
            }

            if (!allowImplicitModule) return null;

            // Uses the directory containing filepath; when filepath is itself a directory, that is
            // its parent.
            return GetOrCreateImplicitDirectoryModule(System.IO.Path.GetDirectoryName(filepath));
        }


        public static IEnumerable<Module> FindAllModules(string root)
        {
            if (!System.IO.Directory.Exists(root)) {
                Log.Information("FindAllModules: " + root + " is not a directory");
                return Enumerable.Empty<Module>();
            }

            var result = new List<Module>();

            // A root that is itself a module is loaded alone; nothing below it is searched.
            if (IsModuleDirectory(root)) {
                result.Add(LoadFromDirectory(root));
                return result;
            }

            foreach (var directory in System.IO.Directory.GetDirectories(root))
            {
                var name = System.IO.Path.GetFileName(directory);
                // Folders with an ignored prefix, folders holding a .brick_ignore marker, and
                // folders whose names are not valid Brick names are skipped. The search does not
                // descend into them.
                bool ignore = Directory.IgnoredDirectoryPrefixes.Any(prefix => name.StartsWith(prefix))
                              || System.IO.File.Exists(System.IO.Path.Combine(directory, ".brick_ignore"));
                if (ignore) continue;

                if (!Brick.Name.IsValid(name)) continue;

                Log.Debug("Check " + directory);
                if (IsModuleDirectory(directory)) {
                    result.Add(LoadFromDirectory(directory));
                }
                else {
                    result.AddRange(FindAllModules(directory));
                }
            }

            return result;
        }


        internal string GetCsImplementationProjectDirectory()
        {
            var cs = Generators.GetValueOrDefault(Brick.Generator.CsGenerator.GeneratorName);
            if (cs == null) {
                lDebug("No C# generator configured for module");
                return "";
            }


            // Climbs from the C# generator's module root looking for a .csproj file named after
            // the module. Core uses the name brick. "" is returned when none is found.
            var path = cs.ModuleRoot;

            var projPath = path;
            var projectname = IsCore ? "brick" : Name.Str;
            while (!string.IsNullOrEmpty(projPath))
            {
                var s = System.IO.Path.Combine(projPath, projectname + ".csproj");
                if (System.IO.File.Exists(s))
                {
                    return projPath;
                }

                projPath = System.IO.Path.GetDirectoryName(projPath);
            }

            lDebug("Unable to locate .csproj file from " + path);

            return "";
        }



        // heuristic based on assumption that implementation root is always directory of file
        // containing assembly containing Module type (includes 'name' weighting)
        // should be expected to fail, even when not necessary, since no assembly might be
        // loaded
        internal string FindCsAssemblyPath()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var targetFrameworkAttr = assembly.GetCustomAttributes(typeof(System.Runtime.Versioning.TargetFrameworkAttribute),false).SingleOrDefault() as System.Runtime.Versioning.TargetFrameworkAttribute;

            // The search starts from the directory of the assembly that contains this code.
            var basePath = System.IO.Path.GetDirectoryName(assembly.Location);
            var buildPath = basePath;
            if (!System.IO.Directory.Exists(buildPath)) {
                lDebug("No C# build directory with path " + buildPath);
                return "";
            }


            // A candidate must sit directly inside a folder whose name equals the last segment of
            // that directory. For a base path ending in bin/Debug/X, only .../X/<name>.dll
            // matches.
            var frameworkDirName = System.IO.Path.GetFileName(basePath);
            // Both <Name>.dll and Brick.<Name>.dll are accepted, at any depth below the build
            // directory.
            var options = System.IO.Directory.EnumerateFiles(buildPath, this.Name + ".dll", System.IO.SearchOption.AllDirectories)
                            .Concat(System.IO.Directory.EnumerateFiles(buildPath, "Brick." + this.Name + ".dll", System.IO.SearchOption.AllDirectories))
                            .Where(path => System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(path)) == frameworkDirName)
                            .ToArray();

            if (options.IsEmpty()) {
                lDebug("No matching assembly dll, found candidates " + string.Join(", ", options));
                return "";
            }


            // When several builds match, the dll with the latest write time wins, and its full
            // file path is returned.
            var pathOfMostRecentBuild = options
                        .OrderByDescending(path => System.IO.File.GetLastWriteTime(path))
                        .First();

            return pathOfMostRecentBuild;
        }


        public Assembly LoadAssembly() => LoadAssembly(FindCsAssemblyPath());


        public Assembly LoadAssembly(string dllPath)
        {
            var proxy = new Proxy();
            // Loading goes through a Proxy object, using this module's AssemblyLoadContext, which
            // may be null.
            return proxy.LoadAssembly(this, dllPath, this.AssemblyLoadContext);

        }


        /// <summary>
        /// Registers a compiled model class as its registerModel does: the type named name in the
        /// namespace at file (a path inside this module), bound to cls, loaded by init on first use,
        /// and filed in the ModelRegistry under path. A type that already stands there is only bound.
        /// </summary>
        public EntityType RegisterCompiledType(string file, string name, System.Type cls, TypePath path, System.Action<EntityType> init, bool isDefault = true)
        {
            // The namespace is created along the given file path, and its last component becomes a
            // File node.
            var ns = GetOrCreateNamespace(Brick.Path.Unsafe(file));
            var t = ns.GetChildNode<EntityType>(Brick.Name.Unsafe(name));
            // An existing node is only rebound to the class; its Loader and its default-model
            // status are left unchanged.
            if (t != null) t.NativeType = cls;
            else
            {
                t = new EntityType { Name = Brick.Name.Unsafe(name), NativeType = cls, LoadState = LoadState.Uninitialized };
                t.Loader = () => init(t);
                ns.AddChildNode(t);
                if (isDefault) ns.DefaultModel = t;
                // As a scan does: a file named like its directory is the directory's default file,
                // so the module's name alone (Simulation, Scene) finds the type.
                if (isDefault && ns is File f && f.Directory is Directory d && f.Name == d.Name) d.DefaultFile = f;
            }
            // The registry entry is written in both branches.
            ModelRegistry.RegisterModel(new TypeRegistration { Path = path.Path, Class = cls });
            return t;
        }

        public Brick.ScannableNamespace GetOrCreateNamespace(Brick.Path path)
        {
            // Starts at ApiRoot, so it needs an initialized module. An empty path returns ApiRoot
            // itself.
            ScannableNamespace parent = ApiRoot;

            foreach (var it in path.Components.WithIndex())
            {
                var name = it.item;
                var idx = it.index;

                var child = parent.GetChildNode<ScannableNamespace>(name);
                if (child == null)
                {
                    ScannableNamespace node;
                    // Missing intermediate components become Directory nodes and the final one
                    // becomes a File. For "a/b/c", a and b are Directories and c is a File;
                    // existing nodes of any ScannableNamespace kind are reused.
                    if (idx != path.NumComponents - 1)
                        node = new Directory { Name = (Name)name };
                    else
                        node = new File { Name = (Name)name };

                    child = node;
                    parent.AddChildNode(child);
                }

                parent = child;
            }

            return parent;
        }
#endregion

#region module
        ///<summary>PrepareGenerators</summary>
        public void PrepareGenerators(HashSet<Module> visited)
        {
            // The visited set is shared by the caller, so each module's generators are prepared
            // once even when reached through several imports.
            callGenerators(visited, g => g.Prepare());
        }


        ///<summary>FlushGenerators</summary>
        public void FlushGenerators(HashSet<Module> visited)
        {
            lInfo("Flush generators");
            callGenerators(visited, g => g.Flush());
        }
#endregion
        public void callGenerators(HashSet<Module> visited, Action<Brick.Generator.Generator> cb)
        {
            // The module is marked visited before recursing, which stops import cycles and lets
            // the CoreModule call below return at once when Core was already handled.
            if (visited.Contains(this)) return;
            visited.Add(this);

            // Core first, then the direct imports depth-first, then this module, so a module's
            // dependencies are generated before the module itself.
            CoreModule.callGenerators(visited, cb);
            foreach(var module in Imports.Values.Select(i => i.ResolvedModule))
                module.callGenerators(visited, cb);


            // Failures from single generators are collected, so one failing generator does not
            // stop the rest. All of them are reported together through CommitError.
            var ex = new Error(this, "Failed generator invokation");
            foreach (var g in EnabledGenerators)
            {
                try { cb(g); }
                catch (Exception err) { ex.Add((Error)err); }
            }
            CommitError(ex);
        }


        public class ModelAttributes : Directory.ModelAttributes
        {
            public Attribute apiRoot;
            public ModelAttributes() { }
        }
#region module
        /// <summary>
        /// Imports are keyed by Name. A null Filepath makes AddImport resolve the module through
        /// the module search path by name.
        /// </summary>
        public class Import
        {
            public string   Name;
            public string   Filepath;
            public bool AutoImport;
            public bool ExternalBuild;

            public Module ResolvedModule { get; set; }

            public override string ToString() => $"[{GetType().Name}] name: {Name}, filepath: {Filepath}, auto-import: {AutoImport}, resolved module: {ResolvedModule?.Filepath}";
        }
#endregion
#region module
        /// <summary>
        /// The states advance in declaration order. LoadFromDirectory and Init compare against
        /// Uninitialized to detect modules that were never loaded.
        /// </summary>
        public enum InitializationState { Uninitialized, Initializing, Initialized }

        ///<summary>Global module config file name</summary>
        public static string ModuleConfigName;

        ///<summary>The Core module</summary>
        public static Module CoreModule;

        ///<summary>Root path for brick</summary>
        public static string BrickRoot;

        /// <summary>
        /// Set to "brick" by init for every module loaded from a directory.
        /// </summary>
        public string RootNamespace;

        public string TargetDirectory;

        ///<summary>All loaded modules</summary>
        public static OrderedDictionary <string,Module> AllModules;

        ///<summary>Time took to instantiate module</summary>
        public TimeMetric InitTime;

        ///<summary>Time took to register module</summary>
        public TimeMetric RegTime;

        ///<summary>Generator instances for the module</summary>
        public OrderedDictionary<string, Brick.Generator.Generator> Generators;

        /// <summary>
        /// Glob patterns read by FileMatcher; with none given, every .yml file is matched.
        /// </summary>
        public List<string> FileIncludePatterns;

        public List<string> FileExcludePatterns;

        public static readonly string ModuleInitializerClassName = "_BrickModule";

        ///<summary>indicate initialization stage reached</summary>
        public InitializationState InitState;

        public OrderedDictionary <string,Import> Imports;

        /// <summary>
        /// False for implicit directory modules; true for all other modules.
        /// </summary>
        public bool Enabled;

        /// <summary>
        /// Module Brick configuration
        /// </summary>
        internal OrderedDictionary<object,object> eConfig;

        public static bool _EmbeddedHosting;
#endregion

#region moduleFields
        Matcher _fileExcludeMatcher;

        /// <summary>
        /// Built once on first read; later edits to FileExcludePatterns are not reflected. Exclude
        /// patterns are added as includes here, so this matcher selects exactly the excluded files.
        /// </summary>
        public Matcher FileExcludeMatcher { get {
            if (_fileExcludeMatcher != null) return _fileExcludeMatcher;

            _fileExcludeMatcher = new Matcher();
            if (FileExcludePatterns!=null)
            foreach(var exclude in FileExcludePatterns)
            {
                lDebug("Adding file exclude pattern: " + exclude);
                _fileExcludeMatcher.AddInclude(exclude);
            }
            return _fileExcludeMatcher;
        } }
        Matcher _fileMatcher;

        public Matcher FileMatcher { get {
            if (_fileMatcher != null) return _fileMatcher;

            _fileMatcher = new Matcher();

            // With no include patterns, every .yml file at any depth is matched.
            if (FileIncludePatterns == null || FileIncludePatterns.IsEmpty())
                _fileMatcher.AddInclude("**/*.yml");
            else foreach(var include in FileIncludePatterns)
            {
                lDebug("Adding file include pattern: " + include);
                _fileMatcher.AddInclude(include);
            }

            // The module's own config file is always excluded, so it is never read as a model
            // file.
            _fileMatcher.AddExclude(ModuleConfigName);

            if (FileExcludePatterns!=null)
            foreach(var exclude in FileExcludePatterns)
            {
                lDebug("Adding file exclude pattern: " + exclude);
                _fileMatcher.AddExclude(exclude);
            }
            return _fileMatcher;
        } }
#endregion

#region scriban
// build
public override void Build() {
// Collects the matching files under ApiRoot's directory and takes every model from each file's
// node.
var files = FileMatcher.GetResultsInFullPath(ApiRoot.Filepath);

var models = files.SelectMany(path => GetFileFromFilepath(path).Models.Select(m => m.Value));

var grpc = HasGrpcGenerator;


// The model sequence is lazy, so file lookup happens while BuildModels enumerates it.
Model.BuildModels(models);
}
#endregion
    }
}
