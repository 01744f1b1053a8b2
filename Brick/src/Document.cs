/*
 * Ties the Document class to a reflective EntityType model and provides lookup and loading of the
 * models a document declares. The first read of ModelType registers the type under the module
 * namespace once. It then fills in constructors and a default value while the type is still
 * uninitialized. Instances are built in two stages: _preConstructor allocates and binds the
 * model's default value, and _constructor adds member initialization and the OnInit cascade.
 * Content in Declaration is parsed through _Scan, imports are installed on the first FindNode
 * after each MarkDirty, and Load and Build work over the scanned models.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;

using System.Diagnostics;

namespace Brick {
    /// <summary>
    /// A document is a collection of declarations (think same scope as a file)
    /// </summary>
    public class Document : ScannableNamespace, IDocument {
        /// <summary>
        /// Registry path of this model; registerModel passes its Path to ModelRegistry and uses the
        /// same Document segment for the namespace and type name.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Document"), null);

    #region Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        /// <summary>
        /// Attribute model for  Document. Contains <see cref="Brick.Model"> representation for Document's attributes
        /// </summary>
        public static Document.ModelAttributes _ModelAttributes = new Document.ModelAttributes();

        public class ModelAttributes : ScannableNamespace.ModelAttributes {
        }

    #endregion //Attributes

        public static System.Version DefaultFormat = new System.Version(3, 0);

        /// <summary>
        /// False until FindNode has run the import list once; ClearImports resets it so the next
        /// lookup installs the list again.
        /// </summary>
        private bool installedImports = false;
        /// <summary>
        /// Null until ClearImports or outside code assigns it; FindNode skips installation while it
        /// is null.
        /// </summary>
        public List<Import> Imports;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Allocating constructor used by _preConstructor; member setup happens afterwards in
        /// _preInitialize and _initialize.
        /// </summary>
        public Document(Object._OnlyAllocate a) : base(a) {
        }

        public new static Document Create()
            => ModelType.CreateInstance() as Document;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType {
            // Each read calls registerModel, which returns at once after its first run, and calls
            // _initModel only while the type is still Uninitialized.
            get {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

        /// <summary>
        /// Constructor and initializer methods are found by name through reflection, so renaming
        /// _constructor, _preConstructor, _preInitialize or _initialize leaves these properties
        /// null. The type is Loading while it is filled in and Loaded at the end.
        /// </summary>
        private static void _initModel(EntityType t) {
            t.lDebug($"Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "A document is a collection of declarations (think same scope as a file)";
            // Reading ScannableNamespace.ModelType registers and initializes the parent model
            // first, which the default value's Origin below relies on.
            t.Origin = (EntityType)ScannableNamespace.ModelType;
            t.CompiledConstructor = typeof(Document).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Document).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Document).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledInitializer = typeof(Document).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            t.DefaultValue.ValFn = () => Document._constructor();
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            
            t.LoadState = LoadState.Loaded;
        }

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before any work, so a re-entrant call returns at once. An existing
        /// Document type in the namespace only gets its NativeType bound; otherwise a new
        /// Uninitialized type with _initModel as Loader becomes the namespace's default model.
        /// </summary>
        internal static void registerModel() {
            if (_isRegistered) return;
            _isRegistered = true;
            var m = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Document"));
            var t = m.GetChildNode<EntityType>((string)Name.Unsafe("Document"));
            if (t != null) {
                t.NativeType = typeof(Document);
            } else {
                t = new EntityType() {
                    Name = Name.Unsafe("Document"),
                    NativeType = typeof(Document),
                };
                t.LoadState = LoadState.Uninitialized;
                t.Loader = delegate {
                    _initModel(t);
                };
                m.AddChildNode(t);
                m.DefaultModel = t;
            }
            _modelType = t;
            ModelRegistry.RegisterModel(new TypeRegistration {
                Path = ModelPath.Path,
                Class = t.NativeType,
            });
        }

        /// <summary>
        /// Binds the model's shared default value as this instance's model value before the
        /// pre-initializers run up the base chain.
        /// </summary>
        public new static Document _preConstructor() {
            Document __obj = new Document(OnlyAllocate);
            // Set model rvalue
            __obj._ModelValue = (EntityValue)ModelType.DefaultValue;
            __obj._preInitialize();
            return __obj;
        }
        /// <summary>
        /// Used as the compiled constructor and default value function; OnInit fires only after
        /// _initialize, so handlers see initialized members.
        /// </summary>
        public new static Document _constructor() {
            Document __obj = _preConstructor();
            // Default initialize members
            __obj._initialize();

            // Trigger native OnInit event.
            __obj._TriggerOnInit();

            // Return initialzied initialized instance
            return __obj;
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
        /// _initialized is set first, so each instance runs this once and a scope chain leading
        /// back here stops. The enclosing scope initializes before this document's dynamic children
        /// and its own OnInit.
        /// </summary>
        public override void _TriggerOnInit() {
            if (_initialized) return;
            _initialized = true;
            // Do parent scope first
            if (_scope != null) {
                _scope._TriggerOnInit();
            }

            // Do dynamic children
            _TriggerDynamicChildrenOnInit();

            // Trigger user handler
            OnInit();
        }



        /// <summary>
        /// Rescans when marked dirty, so the returned Model children reflect the current
        /// Declaration.
        /// </summary>
        public IEnumerable<KeyValuePair<string,Model>> Models {
            get {
                ScanIfDirty();
                return GetChildNodes<Model>();
            }
        }

        public void ClearImports() {
            Imports = new List<Import>();
            installedImports = false;
        }

        /// <summary>
        /// Clearing imports here keeps entries from earlier content from being installed by the
        /// next FindNode.
        /// </summary>
        public override void MarkDirty() {
            base.MarkDirty();
            ClearImports();
        }

        /// <summary>
        /// installedImports is set before the loop, so lookups made by Import.Install do not
        /// install the list a second time. The base lookup runs after installation so imported
        /// names can be found.
        /// </summary>
        public override Node FindNode(Path path) {
            if (!installedImports) {
                lDebug("Resolving import declarations");
                installedImports = true;
                if (Imports != null) {
                    foreach (var import in Imports)
                        import.Install(this);
                }
            }
            return base.FindNode(path);
        }

        public object Declaration;
        public bool IsStrict = false;
        public System.Version Format = DefaultFormat;


        internal Document() {
        }

        public Document(string name) : base((Name)name) {
        }

        /// <summary>
        /// The default model is the one named like the document, the same rule AddModel uses to set
        /// DefaultModel.
        /// </summary>
        public T GetDefaultModel<T>(bool implicitLoad = true) where T : Model {
            return GetModel<T>(Name, implicitLoad);
        }

        public Model AssertGetModel(Name name, bool implicitLoad = true)
            => AssertGetModel<Model>(name, implicitLoad);

        /// <summary>
        /// Throws when the name is missing or names a model of another type; in the second case the
        /// message also gives the found model's runtime type.
        /// </summary>
        public T AssertGetModel<T>(Name name, bool implicitLoad = true) where T : Model {
            var res = GetModel(name, implicitLoad);
            var t = res as T;
            if (t == null) {
                var baseMsg = $"Document does not contain model {name} of type {typeof(T).Name}";
                if (res != null)
                    baseMsg += $", found model of type {res.GetType().FullName}";
                throw new BrickException(this, baseMsg);
            }
            return t;
        }

        public T GetModel<T>(Name name, bool implicitLoad = true) where T : Model =>
            GetModel(name, implicitLoad) as T;

        /// <summary>
        /// A found but unloaded model is loaded before return only when implicitLoad is true.
        /// </summary>
        public Model GetModel(Name name, bool implicitLoad = true) {
            var m = FindNode<Model>(name);
            if (m == null)
                return null;
            if (!m.IsLoaded && implicitLoad)
                m.Load();
            return m;
        }
        

        /// <summary>
        /// A type model's default value is rescoped to this document. Names are compared as strings
        /// when picking DefaultModel.
        /// </summary>
        public void AddModel(Model model) {
            AddChildNode(model);
            // Sets document model.
            var t = model as Type;
            if (t != null && t.DefaultValue != null)
                t.DefaultValue.Scope = this;

            if ((string)model.Name == (string)Name) {
                lDebug("Register default document model");
                DefaultModel = model;
            }
        }

        internal override void _Scan(bool recursive = false) {
            // Parse document.
            Brick.Format.AstNode.ParseNode<OrderedDictionary<object, object>, Document>(new Brick.Format.v4.DocumentScanner(this), Declaration, null, this);
        }

        /// <summary>
        /// Exceptions from a model's Load are swallowed; any model left with HasError adds its
        /// Error to one combined error committed after the loop. The models are copied into a list
        /// before the first load.
        /// </summary>
        public override void Load() {
            ScanIfDirty();
            var models = Models.Select(p => p.Value).ToList();
            var lerror = new Error(this, "Could not load document");
            foreach (var m in models) {
                try {
                    m.Load();
                } catch {
                } finally {
                    if (m.HasError)
                        lerror.Add(m.Error);
                }
            }
            CommitError(lerror);
        }

        /// <summary>
        /// Builds all models.
        /// </summary>
        public void Build() {
            // Unlike Models, which scans only when dirty, this calls Scan(true) before building
            // all scanned models together.
            Scan(true);
            Model.BuildModels(Models.Select(p => p.Value));
        }
    }
}
