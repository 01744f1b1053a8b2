/*
 * Defines the abstract base of every Brick AST node: its model registration, its name, doc and
 * scope attributes, and the navigation, lookup and logging built on the scope chain. Each
 * attribute is stored as a value plus an optional function. A getter evaluates the function when
 * one is present; a setter drops the function and raises an update event tagged with the attribute
 * descriptor that _initModel created. Parent links run through Scope, and Path, PathFrom, Module,
 * Document and FindParentWithType all walk that chain upward. FindAutoScopedNode resolves a path
 * through a fixed sequence: enclosing scopes inside the document, the module ApiRoot, the module's
 * imports, the core module, and finally a module named by the path head.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Brick {
        public abstract partial class Node : global::Brick.Object, INode {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                private static global::Brick.Type _modelType;
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::Brick.Name _name;
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::System.Func<global::Brick.Name> _nameFn;
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public string _doc;
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::System.Func<string> _docFn;
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::Brick.Node _scope;
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::System.Func<global::Brick.Node> _scopeFn;
                public Node(global::Brick.Object._OnlyAllocate a) : base(a) {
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
                /// Goes through the model type; for this abstract type that path ends in
                /// _constructor or _preConstructor, which throw.
                /// </summary>
                public static Node Create() {
                        return ModelType.CreateInstance() as Node;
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
                        // Setting Loading first matters here, because the scope attribute below
                        // reads ModelType while this method is still running.
                        t.LoadState = global::Brick.LoadState.Loading;
                        t.Doc = "Base node in brick AST";
                        t.CompiledConstructor = typeof(Brick.Node).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        t.CompiledPreConstructor = typeof(Brick.Node).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        t.CompiledPreInitializer = typeof(Brick.Node).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        t.CompiledInitializer = typeof(Brick.Node).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        // The name attribute gets no default value, unlike doc and scope below.
                        Attribute _name = new Attribute() {
                                Name = Brick.Name.Unsafe("name"),
                                Type = global::Brick._Name.ModelType
                        };
                        _ModelAttributes.name = _name;
                        t.AddAttribute(_name);
                        Attribute _doc = new Attribute() {
                                Name = Brick.Name.Unsafe("doc"),
                                Type = global::Brick._String.ModelType
                        };
                        _ModelAttributes.doc = _doc;
                        // Default doc is the empty string, matching what _preInitialize stores in
                        // _doc.
                        _doc.Value = _String.ModelType.CreateValue();
                        _doc.Value.Val = "";
                        _doc.Value.Name = Name.Unsafe("doc");
                        t.AddAttribute(_doc);
                        // Type = ModelType re-enters the getter; LoadState is already Loading, so
                        // it returns this same type without recursing, and scope is typed as Node
                        // itself.
                        Attribute _scope = new Attribute() {
                                Name = Brick.Name.Unsafe("scope"),
                                Type = ModelType
                        };
                        _ModelAttributes.scope = _scope;
                        // Default scope is a Null value of the Node type, matching the null _scope
                        // set by _preInitialize.
                        _scope.Value = new Null(ModelType);
                        _scope.Value.Name = Name.Unsafe("scope");
                        t.AddAttribute(_scope);
                        t.LoadState = global::Brick.LoadState.Loaded;
                }
                public static readonly global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Node"));
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static ModelAttributes _ModelAttributes = new Brick.Node.ModelAttributes();
                static private bool _isRegistered;
                /// <summary>
                /// Holds the descriptors created by _initModel, and subclasses extend it. Setters
                /// pass these descriptors to _triggerUpdateEvent, so each one is null until
                /// _initModel has run.
                /// </summary>
                public class ModelAttributes : global::System.Object {
                        public global::Brick.Attribute name;
                        public global::Brick.Attribute doc;
                        public global::Brick.Attribute scope;
                        public ModelAttributes() {
                        }
                }
                /// <summary>
                /// Finds or creates the Node EntityType under the module namespace, records it in
                /// _modelType and registers its path and native class with ModelRegistry, once per
                /// class.
                /// </summary>
                internal static void registerModel() {
                        if (_isRegistered) {
                                return;
                        }
                        _isRegistered = true;
                        ScannableNamespace moduleNamespace = global::Brick._BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Node"));
                        global::Brick.EntityType modelType = moduleNamespace.GetChildNode<global::Brick.EntityType>((string) Name.Unsafe("Node"));
                        if (modelType != null) {
                                modelType.NativeType = typeof(Node);
                        }
                        else {
                                modelType = new global::Brick.EntityType() {
                                        Name = Brick.Name.Unsafe("Node"),
                                        NativeType = typeof(Node)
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
                /// Each read with a function calls it again and caches the result in _name. The
                /// function itself is kept, so the value is recomputed on every read rather than
                /// frozen.
                /// </summary>
                public global::Brick.Name Name {
                        get {
                                if (_nameFn == null) {
                                        return _name;
                                }
                                var fn = _nameFn;
                                // Swapping in the sentinel while fn runs means a read of Name
                                // reached from inside fn calls the sentinel instead of re-entering
                                // fn. The finally block restores fn whether or not fn succeeded.
                                _nameFn = _circularEvaluationSentinel<global::Brick.Name>;
                                try {
                                        _name = fn();
                                        return _name;
                                }
                                catch (CircularEvaluationException ex) {
                                        // The rethrown exception is tagged with this attribute's
                                        // model value; the inner exception is chained only when it
                                        // carried a Value of its own.
                                        throw new CircularEvaluationException(_nameModel, ex.Value != null ? ex : null);
                                }
                                finally {
                                        _nameFn = fn;
                                }
                        }
                        set {
                                // Assigning clears any function, so the fixed value takes over.
                                // The event receives the name descriptor, which is null before
                                // _initModel has run.
                                _nameFn = null;
                                _name = value;
                                _triggerUpdateEvent(_ModelAttributes?.name);
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::Brick.Value _nameModel {
                        get {
                                // Null when there is no model value or no "name" element, and
                                // _nameIsDefault counts that as default.
                                return _ModelValue?.LocateElement((string) Name.Unsafe("name"));
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _nameIsDefault {
                        get {
                                return _nameModel == null || _nameModel.IsDefault;
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _nameIsUndefined {
                        get {
                                // Delegate equality compares target and method, so this is true
                                // from _preInitialize until Name is assigned or a different
                                // function is installed.
                                return _nameFn == _undefinedFn_name;
                        }
                }
                /// <summary>
                /// Same evaluate-and-cache pattern as Name, applied to the doc string; a throwing
                /// function leaves _doc unchanged and _docFn restored.
                /// </summary>
                public string Doc {
                        get {
                                if (_docFn == null) {
                                        return _doc;
                                }
                                var fn = _docFn;
                                _docFn = _circularEvaluationSentinel<string>;
                                try {
                                        _doc = fn();
                                        return _doc;
                                }
                                catch (CircularEvaluationException ex) {
                                        throw new CircularEvaluationException(_docModel, ex.Value != null ? ex : null);
                                }
                                finally {
                                        _docFn = fn;
                                }
                        }
                        set {
                                _docFn = null;
                                _doc = value;
                                _triggerUpdateEvent(_ModelAttributes?.doc);
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::Brick.Value _docModel {
                        get {
                                return _ModelValue?.LocateElement((string) Name.Unsafe("doc"));
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _docIsDefault {
                        get {
                                return _docModel == null || _docModel.IsDefault;
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _docIsUndefined {
                        get {
                                return _docFn == _undefinedFn_doc;
                        }
                }
                /// <summary>
                /// Same evaluate-and-cache pattern, for the parent node; upward walks such as Path
                /// and FindParentWithType go through this getter and so may run _scopeFn.
                /// </summary>
                public global::Brick.Node Scope {
                        get {
                                if (_scopeFn == null) {
                                        return _scope;
                                }
                                var fn = _scopeFn;
                                _scopeFn = _circularEvaluationSentinel<global::Brick.Node>;
                                try {
                                        _scope = fn();
                                        return _scope;
                                }
                                catch (CircularEvaluationException ex) {
                                        throw new CircularEvaluationException(_scopeModel, ex.Value != null ? ex : null);
                                }
                                finally {
                                        _scopeFn = fn;
                                }
                        }
                        set {
                                _scopeFn = null;
                                _scope = value;
                                _triggerUpdateEvent(_ModelAttributes?.scope);
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public global::Brick.Value _scopeModel {
                        get {
                                return _ModelValue?.LocateElement((string) Name.Unsafe("scope"));
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _scopeIsDefault {
                        get {
                                return _scopeModel == null || _scopeModel.IsDefault;
                        }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _scopeIsUndefined {
                        get {
                                return _scopeFn == _undefinedFn_scope;
                        }
                }
                /// <summary>
                /// Node is abstract, so its compiled constructor hooks refuse to build an instance;
                /// concrete subclasses hide them with their own.
                /// </summary>
                public static new Node _preConstructor() {
                        throw new Exception("Can not instantiate abstract type");
                }
                public static new Node _constructor() {
                        throw new Exception("Can not instantiate abstract type");
                }
                public new void _defaultAllocator() {
                        base._defaultAllocator();
                }
                /// <summary>
                /// After the base runs, the attribute state is reset: name becomes undefined and
                /// throws on read, doc is empty, and scope is null with no function.
                /// </summary>
                public new void _preInitialize() {
                        base._preInitialize();
                        _nameFn = _undefinedFn_name;
                        _doc = "";
                        _docFn = null;
                        _scope = null;
                        _scopeFn = null;
                }
                public new void _initialize() {
                        base._initialize();
                }
                /// <summary>
                /// Placeholder function for name: reading Name before it is assigned calls this and
                /// throws.
                /// </summary>
                public static Name _undefinedFn_name() {
                        throw new Exception("Node.name is undefined");
                }
                public static string _undefinedFn_doc() {
                        throw new Exception("Node.doc is undefined");
                }
                public static Node _undefinedFn_scope() {
                        throw new Exception("Node.scope is undefined");
                }
                /// <summary>
                /// Guarded by _initialized so each node runs OnInit once. The enclosing scope is
                /// triggered before dynamic children and this node's own OnInit.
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
        public partial class Node : global::Brick.Object, INode {
                public Error Error { get; internal set; }
                public bool HasError => Error != null;
                /// <summary>
                /// An empty error clears Error. Any other error is stored before Throw is called,
                /// so HasError is already true if Throw raises.
                /// </summary>
                public void CommitError(Error e) {
                        if (e.IsEmpty) {
                                Error = null;
                                return;
                        }
                        Error = e;
                        Error.Throw();
                }
                /// <summary>
                /// Path from the owning Module down to this node, leaving out the module's own
                /// name; a node with no module is walked to the top of its chain.
                /// </summary>
                public Path OriginalPath => PathFrom(Module);
                /// <summary>
                /// Outside the core module, a path with more than one component is replaced by
                /// Path.Tail. Single-component paths and core-module paths are returned unchanged.
                /// </summary>
                public Path PathInModule => (Module != Module.CoreModule && Path.NumComponents != 1) ? Path.Tail : Path;
                /// <summary>
                /// Core-module paths get the core module's name prepended; paths in other modules
                /// are returned as Path gives them.
                /// </summary>
                public Path PathWithNs => Module != Module.CoreModule ? Path : Module.CoreModule.Name + Path;
                /// <summary>
                /// The path of this node relative to the document it resides in.
                /// </summary>
                public Path PathInDocument => PathFrom(Document);
                /// <summary>
                /// Returns the file path, a colon and PathInDocument.Str; for the document itself
                /// only the file path is returned. With no file node, the first case yields null
                /// and the second a string starting with the colon.
                /// </summary>
                public string LocationWithFile {
                        get {
                                var path = PathInDocument;
                                return path.IsEmpty ? FileNode?.Filepath : FileNode?.Filepath + ":" + path.Str;
                        }
                }
                public string LocationInFile => PathInDocument.Str;
                /// <summary>
                /// Prefixes the scope's Path unless the scope is the core module, its ApiRoot, or
                /// any Module (for a Module, Scope.Module is the scope itself, since the lookup
                /// includes self). For C in B directly inside a module, B gets components B and C
                /// gets B, C.
                /// </summary>
                public virtual Path Path {
                        get {
                                if (Scope != null && Scope != Module.CoreModule && Scope != Module.CoreModule.ApiRoot && Scope != Scope.Module) {
                                        return Scope.Path + Name;
                                }
                                else {
                                        return new Path(Name);
                                }
                        }
                }
                /// <summary>
                /// Walks up through Scope, prepending each ancestor's name until it reaches root or
                /// the top of the chain, and leaves out root's own name. For C in B in A with root
                /// A, the result is B, C. If root is not an ancestor, every name up to the topmost
                /// node is included.
                /// </summary>
                public Path PathFrom(Scope root) {
                        var node = this;
                        if (node == root) {
                                return Path.Empty;
                        }
                        var path = new Path(Name);
                        while (node.Scope != root && node.Scope != null) {
                                node = node.Scope;
                                path = node.Name + path;
                        }
                        return path;
                }
                /// <summary>
                /// includeSelf is true, so a node that is itself a Document, ScannableNamespace or
                /// Module returns itself from these lookups.
                /// </summary>
                public Document Document => FindParentWithType<Document>(true);
                public ScannableNamespace Namespace => FindParentWithType<ScannableNamespace>(true);
                public File File => Document as File;
                public Module Module => FindParentWithType<Module>(true);
                /// <summary>
                /// Prefers this node if it is an IFileNode, otherwise the enclosing Document when
                /// it is a File; otherwise null.
                /// </summary>
                public IFileNode FileNode => this as IFileNode ?? Document as File;
                internal Node() : this(Name.Empty) {}
                /// <summary>
                /// Assigns through the Name setter, so construction clears any name function and
                /// raises the update event.
                /// </summary>
                public Node(Name name) {
                        Name = name;
                }
                /// <summary>
                /// Returns the nearest match on the scope chain, starting with this node only when
                /// includeSelf is true, or null when none matches.
                /// </summary>
                public T FindParentWithType<T>(bool includeSelf = false) where T : Node {
                        for (var node = (includeSelf ? this : Scope); node != null; node = node.Scope) {
                                if (node is T v) {
                                        return v;
                                }
                        }
                        return default(T);
                }
                public override string ToString() {
                        if (HasError) {
                                return $"{GetType().FullName}(Error: {Error.Message}):{Path}";
                        }
                        return $"{GetType().FullName}:{Path}";
                }
                /// <summary>
                /// Base case: only this node itself can match, and only with includeSelf; recursive
                /// makes no difference here. Derived types may override it.
                /// </summary>
                public virtual IEnumerable<T> FindNodesWhere<T>(Func<T, bool> predicate, bool recursive = false, bool includeSelf = false) where T : Node {
                        if (!includeSelf) {
                                return Enumerable.Empty<T>();
                        }
                        if (this is T v && predicate(v)) {
                                return new T[] {v};
                        }
                        return Enumerable.Empty<T>();
                }
                public IEnumerable<T> FindNodesWithType<T>(bool recursive = false, bool includeSelf = false) where T : Node {
                        return FindNodesWhere<T>(v => true, recursive: recursive, includeSelf: includeSelf);
                }
                /// <summary>
                /// This base version resolves only the empty path, which returns the node itself.
                /// </summary>
                public virtual Node FindNode(Path path) {
                        return path.IsEmpty ? this : null;
                }
                /// <summary>
                /// Converts through the virtual As, so a found node of the wrong type gives null.
                /// </summary>
                public T FindNode<T>(Path path) where T : Node {
                        var node = FindNode(path);
                        return node == null ? default(T) : node.As<T>();
                }
                /// <summary>
                /// Locate a node through automatic scoping semantect as derscribed in the
                /// language specification
                /// </summary>
                public Node FindAutoScopedNode(Path path) {
                        // The first non-null result from any step wins, so nearer enclosing scopes
                        // shadow the module root, imports and other modules.
                        lVerbose($"Looking for auto scoped node {path}");
                        Node node = null;
                        var scopeNode = this;
                        var doc = scopeNode.Document;
                        // Walks up from this node and stops after the document has been tried; if
                        // there is no document, doc is null and the walk continues to the top of
                        // the chain.
                        for (; scopeNode != null; scopeNode = scopeNode.Scope) {
                                node = scopeNode.FindNode(path);
                                if (node != null) {
                                        return node;
                                }
                                if (scopeNode == doc) {
                                        // Only auto scope within the scope of the document
                                        break;
                                }
                        }

                        // See if we can locate from api root
                        node = Module.ApiRoot.FindNode(path);
                        if (node != null) {
                                return node;
                        }

                        (Name head, Path tail) = path.SplitRoot();

                        // Try from api root with modulename
                        if (head == Module.Name) {
                                // When the path's head is this module's own name, the rest is
                                // resolved from its ApiRoot, so M.A.B inside module M finds A.B.
                                node = Module.ApiRoot.FindNode(tail);
                                if (node != null) {
                                        return node;
                                }
                        }

                        // Try using an import
                        if (Module.Imports.TryGetValue(head, out var import)) {
                                // An import registered under the head name resolves the remaining
                                // components in the imported module's ApiRoot.
                                node = import.ResolvedModule.ApiRoot.FindNode(tail);
                                if (node != null) {
                                        return node;
                                }
                        }

                        // Try from auto imports
                        foreach (var i in Module.Imports.Values.Where(i2 => i2.AutoImport)) {
                                // Auto imports are searched with the full path, so their contents
                                // are reachable without a prefix; the first one that resolves
                                // wins, in the dictionary's enumeration order.
                                node = i.ResolvedModule.ApiRoot.FindNode(path);
                                if (node != null) {
                                        return node;
                                }
                        }

                        // Try from core module
                        if (Module != Module.CoreModule) {
                                // The core module is searched with the full path as well, skipped
                                // when this node already belongs to it.
                                node = Module.CoreModule.ApiRoot.FindNode(path);
                                if (node != null) {
                                        return node;
                                }
                        }

                        // Last resort: a module looked up by the head name and searched with the
                        // tail. A null ApiRoot is turned into a miss by the null-conditional.
                        var m = Module.Get(head);
                        if (m != null) {
                                node = m.ApiRoot?.FindNode(tail);
                                if (node != null) {
                                        return node;
                                }
                        }

                        return null;
                }
                public T FindAutoScopedNode<T>(Path path) where T : Node {
                        var node = FindAutoScopedNode(path);
                        return node == null ? default(T) : node.As<T>();
                }
                public Node AssertFindAutoScopedNode(Path path) {
                        return AssertFindAutoScopedNode<Node>(path);
                }
                /// <summary>
                /// Throws BrickException naming the path when nothing is found, or when the node
                /// found is not a T.
                /// </summary>
                public T AssertFindAutoScopedNode<T>(Path path) where T : Node {
                        var node = FindAutoScopedNode<T>(path);
                        if (node == null) {
                                throw new BrickException($"Unable to locate auto scoped path {path}");
                        }
                        return node;
                }
                /// <summary>
                /// Here a plain reference cast that gives null on mismatch; every typed lookup in
                /// this class converts through this virtual.
                /// </summary>
                public virtual T As<T>() where T : Node {
                        return this as T;
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal string LogPrefix {
                        get {
                                var t = GetType().FullName.Pastel(Color.DarkGray);
                                var loadState = "";
                                if (this is Model m) {
                                        if (!m.IsLoaded) {
                                                loadState = $"({m.LoadState})".Pastel(Color.OrangeRed);
                                        }
                                }
                                if (HasError) {
                                        loadState += $"(Error: {Error.Message})".Pastel(Color.OrangeRed);
                                }
                                var p = $"{Path}".Pastel(Color.LightYellow);
                                return "[" + t + loadState + ":" + p + "]";
                        }
                }
                /// <summary>
                /// Each log helper prepends LogPrefix, and LogPrefix computes Path, so logging from
                /// a node walks its scope chain.
                /// </summary>
                public void lVerbose(string message) {
                        Serilog.Log.Verbose(LogPrefix + " " + message);
                }
                public void lDebug(string message) {
                        Serilog.Log.Debug(LogPrefix + " " + message);
                }
                public void lInfo(string message) {
                        Serilog.Log.Information(LogPrefix + " " + message);
                }
                public void lWarn(string message) {
                        Serilog.Log.Warning(LogPrefix + " " + message);
                }
                public void lError(string message) {
                        Serilog.Log.Error(LogPrefix + " " + message);
                }
        }
}
