/*
 * Defines the abstract base for model declarations in the Brick tree, along with the static
 * machinery that loads, tracks and rebuilds them. A model is loaded lazily: Load runs its Loader
 * or its parser, then computes dependencies, resolves and builds a runtime tree, timing each
 * stage. Each model keeps two linked sets, the parents it references and the children that
 * reference it, and these links drive dirty marking and reload propagation. The static entry
 * points find models by path, expand a selection to the models it requires, and run BuildModels.
 * BuildModels loads the models, exports types through each module's generators, then rescans and
 * flushes, gathering every error into one aggregate.
 */
#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Brick;
using Brick.Format.v4;
using Brick.Generator;
using Rock.Collections;
using Serilog;
using Serilog.Context;

namespace Brick
{
    /// <summary>
    /// Notes: This scope eventually builds into the full ast tree. The builder doesn't need
    /// an _extend clause, we can property nest models directly and connect all scopes dynamically.
    /// </summary>
    public abstract class Model : Scope
    {
        // Attributes
        new public class ModelAttributes : Scope.ModelAttributes { }; [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new();
        /// <summary>
        /// Path under which this class is registered in ModelRegistry by registerModel.
        /// </summary>
        public static new TypePath ModelPath = new(Path.Unsafe("Model"));

        // Model creation
        public Model(_OnlyAllocate a) : base(a) { }

        // Self reflection
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Goes through ModelType, so the first call also registers and initializes the entity
        /// type; the as-cast yields null if the created instance is not a Model.
        /// </summary>
        static public Model Create() => ModelType.CreateInstance() as Model;
        /// <summary>
        /// Assigned by registerModel and read through ModelType, which runs registration before
        /// touching it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] static internal Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // Registration must come first, because _modelType is null until registerModel
                // runs.
                registerModel();
                // Only an Uninitialized entity is initialized here; _initModel leaves it Loaded,
                // so later reads skip this step.
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        /// <summary>
        /// Fills the entity type with compiled hooks found by reflection on this class: the static
        /// constructor and pre-constructor, and the instance pre-initializer and initializer, each
        /// looked up by name with public and non-public binding. GetMethod returns null for a name
        /// that is not declared, which leaves that hook unset. The state is Loading while the
        /// fields are set and Loaded at the end.
        /// </summary>
        static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "A model entity declaration. Data attributes, methods, etc. TODO: doc";
            // Linking Origin to the Scope entity makes HasOrigin and IsModel treat this entity as
            // derived from Scope.
            t.Origin = (EntityType)Brick.Scope.ModelType;
            t.CompiledConstructor = typeof(Model).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledPreConstructor = typeof(Model).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledPreInitializer = typeof(Model).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledInitializer = typeof(Model).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            t.LoadState = LoadState.Loaded;
        }
        /// <summary>
        /// Guards registerModel so that the namespace lookup and the registry call happen once.
        /// </summary>
        static bool _isRegistered = false;
        internal new static void registerModel()
        {
            if (_isRegistered) return;
            // Set before any work is done, so a reentrant call during registration returns at once
            // instead of recursing.
            _isRegistered = true;
            var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Model"));
            // If the namespace already holds an entity named Model, that node is reused and only
            // bound to this CLR class, keeping its current load state and loader.
            var entity = scope.GetChildNode<EntityType>(Name.Unsafe("Model"));
            if (entity != null)
            {
                entity.NativeType = typeof(Model); // complete it
            }
            else
            {
                // Otherwise a fresh Uninitialized entity is created whose Loader runs _initModel,
                // and it becomes the namespace default model, which makes Path drop its name.
                entity = new EntityType
                {
                    Name = Name.Unsafe("Model"),
                    NativeType = typeof(Model),
                };
                entity.LoadState = LoadState.Uninitialized;
                entity.Loader = () => _initModel(entity);
                scope.AddChildNode(entity);
                scope.DefaultModel = entity;
            }
            _modelType = entity;
            // The registry maps the model path to the native class, whichever branch ran.
            ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = entity.NativeType });
        }
        public DateTime SourceTimestamp;
        public LoadProfiling LoadProfiling;
        /// <summary>
        /// The base returns no parser, so Load then only changes state and runs the later stages;
        /// subclasses supply a parser that fills them from source.
        /// </summary>
        internal virtual IModelParser? GetParser() => null;

        static bool _autoReloadModels = false;
        /// <summary>
        /// Enable automatic reloading of model files.
        /// </summary>
        public static bool AutoReloadModels
        {
            get => _autoReloadModels;
            // Only the change to true does any work: every initialized module starts its
            // filesystem watchers, and the combined task is exposed to callers. Setting false only
            // clears the flag.
            set
            {
                // Assigning the current value again is ignored, so watchers are registered once
                // per enable.
                if (_autoReloadModels == value) return;
                _autoReloadModels = value;
                if (value)
                {
                    Log.Warning("Enable auto reloading of models");

                    var tasks = new List<Task>();
                    foreach (var m in Module.InitializedModules)
                        tasks.Add(m.RegisterFilesystemWatchers());
                    // Callers can await this to know that watchers are in place for the modules
                    // present at enable time; it stays null until auto reload is first enabled.
                    AutoReloadInitalizationTask = Task.WhenAll(tasks);
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Task AutoReloadInitalizationTask { get; private set; }

        /// <summary>
        /// When set, Load hands everything to this delegate and skips parsing, dependency
        /// calculation, resolving and timing; the delegate must update LoadState itself.
        /// </summary>
        public System.Action Loader;
        public LoadState LoadState;
        public bool IsReloading;
        public Version Version;
        public object Declaration;

        public bool IsLoaded => LoadState == LoadState.Loaded;
        public bool IsDirty => LoadState == LoadState.Dirty;
        public bool HasPythonInitializer => ModelRegistry.HasPythonInitializer(this);
        /// <summary>
        /// Maps each transitive dependency to its GenericBase, removes duplicates, and keeps types
        /// and any values other than their type's default value. Two dependencies that share one
        /// GenericBase therefore yield one entry.
        /// </summary>
        public IEnumerable<Model> AllRootDependencies => AllDependencies().Select(m => m.GenericBase)
            .Distinct().Where(m => m is Type || m is Value li && li != li.Type.DefaultValue);
        /// <summary>
        /// Walks the Dependencies graph depth-first from the direct dependencies. Seeding the set
        /// with this model stops cycles from expanding it again. A visited model that is not
        /// Loaded, for example one that is Failed or Dirty, raises BrickException. This model is
        /// removed at the end, and ordering by path string gives a repeatable result.
        /// </summary>
        public IEnumerable<Model> AllDependencies()
        {
            var deps = new HashSet<Model>(Dependencies) { this };
            var stack = new Stack<Model>(Dependencies);

            while (stack.Count > 0)
            {
                var m = stack.Pop();
                // Only models not seen before are pushed, so each dependency is expanded once even
                // when the graph has cycles.
                var dep = m.Dependencies.Except(deps);
                if (!m.IsLoaded) { throw new BrickException(); }
                foreach (var d in dep)
                    stack.Push(d);
                deps.UnionWith(dep);
            }
            deps.Remove(this);
            return deps.OrderBy(d => d.Path.Str);
        }

        /// <summary>
        /// True for types that are generic bases and for values flagged as root; _reloadGuarded
        /// reloads only these parents first.
        /// </summary>
        public bool IsRootDeclaration
        {
            get
            {
                if (this is Type t) return t.IsGenericBase;
                if (this is Value v && v.IsRoot) { return true; }
                return false;
            }
        }
        public IEnumerable<Model> RootDeclarationDependencies => Dependencies.Where(m => m.IsRootDeclaration);
        /// <summary>
        /// Computed on first read, which loads the model and builds both parent and child links;
        /// later reads return the cached set.
        /// </summary>
        public HashSet<Model> Dependencies
        {
            get
            {
                if (_parentDependencies != null) return _parentDependencies;
                Load();
                _calculateDependencies();
                return _parentDependencies;
            }
        }
        /// <summary>
        /// Models that list this one as a parent; the children add themselves during their own
        /// _calculateDependencies, and MarkDirty, MarkDirty2 and reload use this set to propagate.
        /// </summary>
        HashSet<Model>? _childDependencies = null;
        /// <summary>
        /// Models this one references, as reported by RegisterDependencies, excluding this model
        /// itself.
        /// </summary>
        HashSet<Model>? _parentDependencies = null;
        /// <summary>
        /// Computes the parents once, then makes sure each parent has its own sets and records this
        /// model among that parent's children. A parent in Dirty state makes the calculation throw.
        /// For a type, its default value is processed as well.
        /// </summary>
        void _calculateDependencies()
        {
            lVerbose("Calculate dependencies");
            if (_parentDependencies != null) return;
            // The sets are assigned before the recursion, so a cycle that leads back here returns
            // early at the null check and the parent's child set already exists.
            _parentDependencies = new();
            _childDependencies = new();
            RegisterDependencies(_parentDependencies);
            // Dropping self-references keeps a model from being its own parent or child.
            _parentDependencies.Remove(this);
            foreach (var d in _parentDependencies)
            {
                d._calculateDependencies();
                d._childDependencies!.Add(this);
                if (d.IsDirty)
                    _Throw("Invalid dirty parent dependency");
            }

            if (this is Type t)
                t.DefaultValue?._calculateDependencies();
        }

        // Capability implementations
        public static bool UseCompiledLinqInitializers = true;
        /// <summary>
        /// Subclasses add every model they reference into deps; the base adds nothing, so such a
        /// model has no parents.
        /// </summary>
        public virtual void RegisterDependencies(HashSet<Model> deps) { }

        // Model
        internal Model() { }
        public Model(Name name) : base(name) { }
        /// <summary>
        /// A model that sits directly in its namespace takes the namespace path, with its name
        /// appended unless its GenericBase is the namespace default model. For a default model D, a
        /// model whose GenericBase is D gets the bare namespace path, while a sibling X gets that
        /// path plus X. A model with no namespace, or one scoped elsewhere, uses the base Path.
        /// </summary>
        public override Path Path
        {
            get
            {
                var ns = Namespace;
                if (ns == null || Scope != ns)
                    return base.Path;

                var path = Namespace.Path;
                if (GenericBase != Namespace.DefaultModel) path += Name;
                return path;
            }
        }
        public Model? Origin { get; set; } = null;
        /// <summary>
        /// Checks the Origin chain only, excluding this model itself; IsModel adds the identity
        /// case.
        /// </summary>
        public bool HasOrigin(Model origin)
        {
            for (var o = Origin; o != null; o = o.Origin)
                if (o == origin) return true;
            return false;
        }
        /// <summary>
        /// Returns the last model on the Origin chain, or this model when Origin is null.
        /// </summary>
        public Model RootModel
        {
            get
            {
                var o = this;
                while (o.Origin != null) o = o.Origin;
                return o;
            }
        }
        public bool IsModel(Model model) => this == model || this.HasOrigin(model);
        public void VerifyIsModel(Model model)
        {
            if (!IsModel(model))
                throw new BrickException($"Invalid type, expected {model.Path}, got {Path}");
        }
        public virtual void InitResolve() { }
        public virtual void BuildRuntimeAst() { }
        /// <summary>
        /// Runs only from Uninitialized, so Loading, Loaded, Dirty and Failed models return at
        /// once. With a Loader set, the delegate replaces the whole pipeline. Otherwise the stages
        /// run in order: parse, mark Loaded, compute dependencies, resolve, then build the runtime
        /// tree, each timed into LoadProfiling and the metrics. Any exception leaves the model
        /// Failed and is committed as an error rather than rethrown.
        /// </summary>
        public void Load()
        {
            if (LoadState != LoadState.Uninitialized) return;
            if (Loader != null)
            {
                Loader();
                return;
            }
            lDebug("Begin parsing scanned model");
            try
            {
                var watch = Stopwatch.StartNew();
                LoadState = LoadState.Loading;
                var parser = GetParser();
                if (parser != null)
                    parser.Parse(this);
                LoadProfiling.ParseTime = new TimeMetric("parse", watch.Elapsed);
                AddMetric(LoadProfiling.ParseTime);
                // Loaded is set before dependencies are calculated, so reentrant Dependencies
                // reads return without loading again and AllDependencies accepts this model.
                LoadState = LoadState.Loaded;

                watch.Restart();
                _calculateDependencies();
                AddMetric(new TimeMetric("calculate-dependencies", watch.Elapsed));

                watch.Restart();
                InitResolve();
                LoadProfiling.ResolveTime = new TimeMetric("resolve", watch.Elapsed);
                AddMetric(LoadProfiling.ResolveTime);

                watch.Restart();
                // With compiled initializers turned off the build step is skipped, but its elapsed
                // time is still recorded.
                if (UseCompiledLinqInitializers)
                    BuildRuntimeAst();
                LoadProfiling.LinqTime = new TimeMetric("build-runtime-ast", watch.Elapsed);
                AddMetric(LoadProfiling.LinqTime);

                // The entity's default value is given the same profiling data as its type.
                if (this is EntityType entity)
                    entity.DefaultValue.LoadProfiling = LoadProfiling;
            }
            catch (Exception e)
            {
                LoadState = LoadState.Failed;
                CommitError(e);
            }
        }
        // Development
        static Dictionary<string, ModelKind> modelKindMap = new Dictionary<string, ModelKind>();
        public Model GenericBase;
        /// <summary>
        /// Add throws on a duplicate name, so each kind can be registered only once.
        /// </summary>
        internal static void RegisterModelKind(ModelKind kind) => modelKindMap.Add(kind.Name, kind);
        /// <summary>
        /// Unknown names return the default value for ModelKind.
        /// </summary>
        internal static ModelKind? GetModelKind(string name) => modelKindMap.GetValueOrDefault(name);
        /// <summary>
        /// Runs before any static member of Model is used: Core is initialized first, then the kind
        /// names Enum and Function are mapped to factories that build EnumType and Method nodes.
        /// </summary>
        static Model()
        {
            Core.Init();
            // Register class kinds
            RegisterModelKind(new ModelKind("Enum", name => new EnumType((Name)name)));
            RegisterModelKind(new ModelKind("Function", name => new Method((Name)name)));
        }

        /// <summary>
        /// Resolves the model as Get does and then requires type T. A Failed model of type T
        /// throws; every other state passes, including Dirty. A null result gives an unresolved
        /// exception with no detail, and a wrong type gives one naming both types.
        /// </summary>
        public static T AssertGet<T>(TypePath path, Node scope = null!) where T : Model
        {
            var model = Get(path, scope);
            if (model is T t)
            {
                if (model.LoadState == LoadState.Failed)
                    throw new BrickException(scope,
                        $"Model `{model.Path}` is not loaded (state: {model.LoadState})");
                return t;
            }
            if (model == null!)
                throw new UnresolvedModelException(path: path, scope: scope, "");
            throw new UnresolvedModelException(path: path, scope: scope,
                $", found model with mismatching type: {model.GetType().FullName} (requested: {typeof(T).Name})");
        }
        public static Model AssertGet(TypePath path, Node scope = null) => AssertGet<Model>(path, scope);
        public static T Get<T>(TypePath path, Node scope = null) where T : Model => Get(path, scope) as T;
        /// <summary>
        /// Searches from the given scope, or from the core module when none is given. A match that
        /// is a Type returns the result of GetGenericInstance for the requested path, with no Load
        /// call here. Any other match is loaded before it is returned, and a miss logs a warning
        /// and returns null.
        /// </summary>
        public static Model? Get(TypePath path, Node scope = null)
        {
            Log.Debug($"[Model] Requesting model {path} (scope: {scope?.Path})");
            var n = scope ?? Brick.Module.CoreModule;
            var model = n.FindAutoScopedNode(path.Path)?.As<Model>();

            if (model?.As<Type>() is Type t)
                return t.GetGenericInstance(path, scope);
            if (model == null)
                Log.Warning($"[Model] Could not locate model {path} (scope: {scope?.Path})");
            else
                model.Load();
            return model;
        }
        /// <summary>
        /// Turns a filesystem path into the nodes to process. A directory inside a module gives the
        /// module itself when it is the module's API root, otherwise the directory node. A
        /// directory outside any module gives every enabled module found beneath it, and a file
        /// gives its file node. For any other path the error is logged and the callback is not run.
        /// </summary>
        public static void ProcessFilepathNodes(string filepath, Action<IFileNode> callback)
        {

            if (System.IO.Directory.Exists(filepath))
            {
                var module = Module.LocateFrom(filepath);
                if (module != null)
                {
                    var node = Brick.Directory.FromFilepath(filepath);
                    if (node == module.ApiRoot) callback(module);
                    else callback(node);
                }
                else
                {
                    var modules = Module.FindAllModules(filepath);
                    foreach (var m in modules.Where(m => m.Enabled))
                        callback(m);
                }
            }
            else if (System.IO.File.Exists(filepath))
            {
                callback(Brick.File.FromFilepath(filepath));
            }
            else
            {
                Log.Error("Invalid file path " + filepath);
            }
        }
        /// <summary>
        /// Expands a selection to everything it needs. It adds the core module models whose
        /// directory is not named Test, then every root dependency, and drops the enum base and
        /// any-entity types. It then widens the set to all models of each document involved and
        /// sorts them with ModelComparer. AllDependencies throws for unloaded dependencies, and
        /// BuildModels catches that.
        /// </summary>
        public static IEnumerable<Model> GatherAllRequiredModels(IEnumerable<Model> models)
        {
            var allModels = Brick.Module.CoreModule.AllModels
                .Select(p => p.Value).Where(m => (string)m.File.Directory.Name != "Test");
            models = models.Concat(allModels).Distinct();
            var dependencies = models.Select(m => m.AllRootDependencies)
                .Aggregate((a, b) => a.Union(b));
            
            // HACK: Manually remove EnumType and AnyEntityType. Prevents dependency tree from exploring these models
            var all = models.Union(dependencies).Where(
                m => m != Core.EnumBaseType && m != Core.AnyEntityType);
            
            var docs = all
                .Select(m => m.Document).Where(d => d != null).Distinct();
            // Whole documents are taken, so a model brings in its document siblings even when
            // nothing depends on them.
            all = docs.SelectMany(doc => doc.Models.Select(p => p.Value)).Distinct();
            return all.OrderBy(x => x, new ModelComparer());
        }
        /// <summary>
        /// A module builds itself and then every import marked for external build, using that
        /// import's resolved module; directories and files build themselves.
        /// </summary>
        public static void Build(string filepath)
        {
            Log.Information("Building all files in directory " + filepath);
            ProcessFilepathNodes(filepath, node =>
            {
                if (node is Module module)
                {
                    module.Build();
                    // Need to build external modules
                    foreach (var (_, dependency) in module.Imports)
                    {
                        if (dependency.ExternalBuild)
                        {
                            var m = dependency.ResolvedModule!;
                            Log.Warning($"Building external module {m.Path}");
                            m.Build();
                        }
                    }
                }
                else if (node is Brick.Directory dir)
                    dir.Build();
                else if (node is Brick.File f)
                    f.Build();
            });
        }
        public static bool BuildSkipImplicitDependencies = false;
        public static bool DisableDynamicModuleAssemblyLoading = false;
        /// <summary>
        /// Loads the selection, then gathers and orders the required models and loads those. It
        /// collects their modules, prepares generators, and exports each loaded type through every
        /// enabled generator of its module. It then rescans the modules and flushes the generators.
        /// Errors at each step are added to one aggregate instead of stopping the loop, and the
        /// aggregate is thrown at the end. Documentation-only mode stops after the export.
        /// </summary>
        public static void BuildModels(IEnumerable<Model> models)
        {
            var globalEx = new Error(null, "Failed models");
            var failedModules = new HashSet<Module>();

            // ToList takes a snapshot of a possibly lazy input before any model is loaded.
            foreach (var model in models.ToList())
            {
                try
                {
                    model.Load();
                }
                catch (Brick.Format.AstException e)
                {
                    globalEx.Add(e);
                    failedModules.Add(model.Module);
                }
                catch (Exception e)
                {
                    globalEx.Add(e);
                    failedModules.Add(model.Module);
                }
            }

            // Return if all parsed model files creates no models
            if (models.Count() == 0) return;

            IEnumerable<Model> orderedModels = null!;
            // With BuildSkipImplicitDependencies set, the selection is used as given: no
            // dependencies, no document siblings and no sorting.
            if (BuildSkipImplicitDependencies)
                orderedModels = models;
            else
            {
                try
                {
                    orderedModels = GatherAllRequiredModels(models);
                }
                catch (Exception e)
                {
                    globalEx.Add(e);
                }
            }
            // Null means gathering failed, so the errors collected so far are thrown, since
            // nothing can be ordered.
            if (orderedModels == null!)
            {
                globalEx.Throw();
            }

            // Sometimes we copy test models from other examples
            orderedModels = orderedModels.Where(m => !m.Path.Namespace.Contains("Test"));
            // orderedModels remains a lazy query with the Test-namespace filter applied, so each
            // enumeration below evaluates it again against the current state.
            var path = string.Join(", ", orderedModels.Select(m => m.Path));
            Log.Information("Exporting models " + path);

            // This happens at a lower granularity than the view model level.
            foreach (var model in orderedModels.ToList()) // We copy the list because of reloading
            {
                try
                {
                    model.Load();
                }
                catch (Brick.Format.AstException e)
                {
                    globalEx.Add(e);
                    failedModules.Add(model.Module);
                }
                catch (Exception e)
                {
                    globalEx.Add(e);
                    failedModules.Add(model.Module);
                }
            }

            // Modules of every ordered model take part in generation, including modules whose
            // models failed to load.
            var modules = new HashSet<Module>();
            foreach (var model in orderedModels)
            {
                modules.Add(model.Module);
            }

            // let documentation generator only generate selected modules
            if (Module.OnlyGeneratedDocumentation)
            {
                // In documentation-only mode, each module without a documentation generator has
                // all its generators disabled and gets one enabled documentation generator;
                // modules that already have one keep their settings.
                var docConfig = new Brick.Generator.GeneratorConfig { Enable = true };
                foreach (var m in modules.Where(m => !m.Generators
                    .ContainsKey(Brick.Generator.DocumentationGenerator.GeneratorName)))
                {
                    foreach (var g in m.Generators.Values)
                        g.Config.Enable = false;
                    m.Generators.Add(Brick.Generator.DocumentationGenerator.GeneratorName,
                        new Brick.Generator.DocumentationGenerator(m, docConfig));
                }
            }

            // A single set is passed to every PrepareGenerators call.
            var generatorModules = new HashSet<Module>();
            foreach (var m in modules)
            {
                try
                {
                    m.PrepareGenerators(generatorModules);
                }
                catch (Brick.Format.AstException e)
                {
                    globalEx.Add(e);
                }
                catch (Exception e)
                {
                    globalEx.Add(e);
                }
            }

            // Only types whose load finished are exported; Failed or Dirty types are skipped here
            // without an error.
            var types = orderedModels.OfType<Type>().Where(t => t.LoadState == LoadState.Loaded);
            foreach (var docModel in types)
            {
                foreach (var g in docModel.Module.EnabledGenerators)
                {
                    try
                    {
                        g.ExportType(docModel);
                    }
                    catch (BrickException e)
                    {
                        globalEx.Add(e);
                    }
                    catch (Exception e)
                    {
                        // For non-Brick exceptions, the message is logged on the model, extended
                        // with the inner exception when one exists, and the module is recorded as
                        // failed; the exception is collected in both cases.
                        var msg = e.Message;
                        if (e.InnerException != null)
                        {
                            msg += $"\nException source: {e.InnerException}";
                            globalEx.Add(e);
                        }
                        else
                        {
                            globalEx.Add(e);
                        }
                        docModel.lError(msg);
                        failedModules.Add(docModel.Module);
                    }
                }
            }

            // Documentation-only builds stop before scanning and flushing, throwing the collected
            // errors if there are any.
            if (Module.OnlyGeneratedDocumentation)
            {
                // Documentation generator
                globalEx.ThrowIfNotEmpty();
                return;
            }

            // Scanning new generated files before flushing generators ensures that we
            // are allowed to override generated files with new generated files
            var outdatedModules = new HashSet<Module>();
            foreach (var m in modules.ToList()) // copy is needed
                m.Scan(false);

            foreach (var m in modules)
            {
                try
                {
                    m.FlushGenerators(outdatedModules);
                }
                catch (Brick.Format.AstException e)
                {
                    globalEx.Add(e);
                }
                catch (Exception e)
                {
                    globalEx.Add(e);
                }
            }
            // An error from any stage surfaces here, after all modules have been flushed.
            globalEx.ThrowIfNotEmpty();
        }
        public virtual void Validate() { }
        public delegate void ModelReloadHandler(Model reloadedModel);
        /// <summary>
        /// Raised on the old instance with the instance that replaced it, so code holding the old
        /// model can learn of the new one.
        /// </summary>
        public event ModelReloadHandler OnReload;
        internal void _triggerReloadEvent(Model reloaded)
        {
            lDebug("Trigger reload event");
            OnReload?.Invoke(reloaded);
        }
        /// <summary>
        /// Changes state only, leaving the document untouched. Uninitialized and already dirty
        /// models stop the recursion, which also ends cycles. A type marks its default value too.
        /// With propagate set, the mark spreads through the child links: if A is the parent of B
        /// and B the parent of C, marking A makes all three Dirty.
        /// </summary>
        internal void MarkDirty2(bool propagate = true)
        {
            if (IsDirty || LoadState == LoadState.Uninitialized) return;
            lDebug($"Marking dirty");
            LoadState = LoadState.Dirty; // Mark model as dirty
            if (this is Type t)
                t.DefaultValue?.MarkDirty2(propagate);
            if (propagate && _childDependencies != null)
                foreach (var c in _childDependencies!)
                    c.MarkDirty2(propagate);
        }
        /// <summary>
        /// Unlike MarkDirty2, this also marks Uninitialized models, and it sets the default value's
        /// state directly instead of recursing into it. With replaceModelInstance set, it swaps a
        /// fresh Uninitialized instance of the same class into the document under the same name,
        /// copying only Name and Declaration. This instance is then unlinked from its parents'
        /// child sets, and the next lookup loads the replacement.
        /// </summary>
        internal void MarkDirty(bool propagate = true, bool replaceModelInstance = true)
        {
            if (IsDirty) return;
            LoadState = LoadState.Dirty; // Mark model as dirty
            if (this is Type t && t.DefaultValue != null)
                t.DefaultValue.LoadState = LoadState.Dirty;

            // Let the model instance declare itself before the old model is deleted
            if (replaceModelInstance && Document.ChildNodes[Name] == this)
            {
                Document.ChildNodes.Remove(Name);
                // Make sure the model can declare itself
                var newModel = (Model)Activator.CreateInstance(GetType());
                newModel.Name = Name;
                newModel.Declaration = Declaration;
                newModel.LoadState = LoadState.Uninitialized;
                Document.AddModel(newModel);

                // HACK: this can easily fail - Corner case!
                if (_parentDependencies != null)
                    foreach(var p in _parentDependencies)
                        p._childDependencies!.Remove(this);
                
                lVerbose($"Register new model {newModel.__id} to reload dirty model");
            }

            if (propagate && _childDependencies != null)
                foreach (var d in _childDependencies!)
                    d.MarkDirty(propagate, replaceModelInstance);
        }
        /// <summary>
        /// Collects all transitive children in discovery order.
        /// </summary>
        internal OrderedHashSet<Model> _gatherChildDependencies()
        {
            var deps = new OrderedHashSet<Model>();
            _gatherChildDependencies(deps);
            return deps;
        }
        internal void _gatherChildDependencies(OrderedHashSet<Model> deps)
        {
            // Add returning false stops revisiting, so cycles end and each child appears once.
            if (_childDependencies == null) return;
            foreach (var child in _childDependencies)
                if (deps.Add(child))
                    child._gatherChildDependencies(deps);
        }
        /// <summary>
        /// Serializes reloads of this instance; the recursive steps call _reload directly and
        /// depend on IsReloading to stop cycles.
        /// </summary>
        public Model Reload(bool reloadParentDependencies = true, bool reloadChildDependencies = true)
        {
            lock (reloadToken)
                return _reload(reloadParentDependencies, reloadChildDependencies);
        }
        internal readonly object reloadToken = new();
        public Model _reload(bool reloadParentDependencies, bool reloadChildDependencies)
        {
            // A model already being reloaded returns itself, which breaks dependency cycles; the
            // flag is cleared in finally, even on failure.
            if (IsReloading) return this;
            IsReloading = true;
            try
            {
                return _reloadGuarded(reloadParentDependencies, reloadChildDependencies);
            }
            finally
            {
                IsReloading = false;
            }
        }
        /// <summary>
        /// A type's default value reloads through its type. Otherwise root-declaration parents are
        /// reloaded first when requested, the document is rescanned if dirty, and a model that is
        /// still Loaded is returned unchanged. The replacement is the document's current node with
        /// this name, created fresh if the document still holds this instance. After it loads, the
        /// old instance fires OnReload, and the children are marked dirty and, when requested,
        /// reloaded.
        /// </summary>
        private Model _reloadGuarded(bool reloadParentDependencies, bool reloadChildDependencies)
        {
            if (this is Value li && li == li.Type?.DefaultValue)
            {
                var ty = li.Type._reload(reloadParentDependencies, reloadChildDependencies);
                return (ty as Brick.Type).DefaultValue;
            }

            if (reloadParentDependencies)
                foreach (var d in RootDeclarationDependencies)
                {
                    d._reload(reloadParentDependencies, reloadChildDependencies);
                }

            Document.ScanIfDirty();
            if (IsLoaded)
            {
                lDebug("Skip reloading, model is up-to-date");
                return this;
            }
            lInfo("Reloading model");
            var newModel = Document.GetChildNode<Model>(Name);
            if (newModel == null)
            {
                throw new BrickException($"Model `{Path}` is no longer declared in its document");
            }
            if (newModel == this)
            {
                lDebug("Creating new model instance as reload target");
                Document.ChildNodes.Remove(Name);
                newModel = (Model)Activator.CreateInstance(GetType());
                newModel.Name = Name;
                newModel.Declaration = Declaration;
                newModel.LoadState = LoadState.Uninitialized;
                Document.AddModel(newModel);
            }
            // Any state other than Uninitialized means the replacement is loaded already, or is
            // loading further up the call chain, so it is returned without loading again.
            if (newModel.LoadState != LoadState.Uninitialized)
            {
                lDebug($"Circular loading detected: {newModel.LoadState}");
                return newModel;
            }
            try
            {
                newModel.Load();
                // Keeping the old instance Dirty means a later Reload on it gets past the IsLoaded
                // shortcut instead of returning it as up to date.
                LoadState = LoadState.Dirty; // Mark this model as dirty for future reloads
                _triggerReloadEvent(newModel);
                if (this is Type t)
                    t.DefaultValue._triggerReloadEvent(((Type)newModel).DefaultValue);
            }
            catch (Exception err)
            {
                LoadState = LoadState.Failed;
                lError("Reload failed:\n" + err.Message);
                throw new BrickException(err, null);
            }

            if (_childDependencies != null)
            {
                // When the children will be reloaded, only the direct children are marked;
                // otherwise the mark spreads to all descendants. With reloadChildDependencies
                // false, for example, grandchild C is marked through child B.
                var markchildrenDirty = !reloadChildDependencies;
                foreach (var child in _childDependencies)
                    child.MarkDirty2(markchildrenDirty);
                // Reload child dependencies
                if (reloadChildDependencies)
                    foreach (var child in _childDependencies)
                        if (!(this is Type t) || child != t.DefaultValue)
                            child._reload(reloadParentDependencies, reloadChildDependencies);
            }

            return newModel;
        }
        /// <summary>
        /// Types create an instance from their default value and values from themselves; any other
        /// model returns null.
        /// </summary>
        public Object CreateInstance()
        {
            if (this is Type t)
                return t.DefaultValue.CreateInstance<Object>();
            if (this is Value v)
                return v.CreateInstance<Object>();
            return null;
        }
        /// <summary>
        /// The load state appears only when the model is not Loaded, for example Dirty or Failed.
        /// </summary>
        public override string ToString()
        {
            if (!IsLoaded)
                return $"{GetType().FullName}({LoadState}):{Path}";
            return $"{GetType().FullName}:{Path}";
        }

        /// <summary>
        /// Walks every module's API root down to its files. A file that was scanned, has a path on
        /// disk and is dirty (or force is set) has its non-native types marked dirty, with no
        /// replacement and no propagation. The file is then marked dirty and emptied so that the
        /// next scan recreates its models.
        /// </summary>
        public static void MarkDirtyModels(bool force = false)
        {
            foreach (var module in Brick.Module.AllModules.Values)
                MarkDirtyModels(module, force);
        }
        public static void MarkDirtyModels(Module module, bool force = false)
        {
            module.lDebug("Mark dirty models");
            MarkDirtyModels(module.ApiRoot, force);
        }
        public static void MarkDirtyModels(Directory directory, bool force = false)
        {
            directory.lDebug("Mark dirty models");
            // A compiled module's namespaces (no path) are not scanned again: they keep their default model.
            if (directory.Filepath != null) directory.DefaultModel = null!;
            // Children are copied before the recursion, because file handling clears nodes.
            foreach (var d in directory.GetChildNodes<Directory>().Select(p => p.Value).ToArray())
                MarkDirtyModels(d, force);
            foreach (var file in directory.GetChildNodes<File>().Select(p => p.Value).ToArray())
                MarkDirtyModels(file, force);
        }
        public static void MarkDirtyModels(File file, bool force = false)
        {
            // Just scanned
            if (file.ScanDate != default && file.Filepath != null && (file.IsDirty || force))
            {
                // Only types without a native CLR class count, so values and compiled types are
                // left alone. This lazy query is evaluated several times below, and it keeps
                // yielding the same nodes, because MarkDirty here does not replace them.
                var models = file.GetChildNodes<Model>().Select(p => p.Value)
                    .Where(m => m is Type ty && ty.NativeType == null); // Ignore native types
                file.lDebug($"Detected dirty file with {models.Count()} models");
                // Mark models as dirty to defer reloading until build is issued
                foreach (var model in models)
                {
                    // The default value is set Dirty along with the type, while children and
                    // document nodes stay as they are until the file is cleared below.
                    model.MarkDirty(false, false);
                }
                // A file with no such models keeps its nodes, its state and its default model.
                if (models.Any())
                {
                    file.MarkDirty();
                    file.ClearChildNodes();
                    file.DefaultModel = null!;
                }
            }
        }
    }
}
