//< BRICK GENERATED
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using FastExpressionCompiler;
using Brick;
using Rock.Collections;

#pragma warning disable 109

namespace Brick
{
//> BRICK GENERATED
//< USER CODE (Imports) USER CODE
//> USER CODE (Imports) USER CODE


    public class Scope : Brick.Node, IScope
    {
#pragma warning disable 1591
        //> BRICK GENERATED
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        static Type _modelType;
        /// <summary>
        /// Allocation-only constructor used by _preConstructor. It does not run the Name
        /// constructor that creates ChildNodes.
        /// </summary>
        public Scope(Brick.Object._OnlyAllocate a) : base(a) {}
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get { return ModelType; } }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get { return ModelPath; } }
        public static new Scope Create()
        {
#pragma warning disable 612, 618
            // The `as` cast yields null if the model creates an object that is not a Scope.
            return ModelType.CreateInstance() as Scope;
#pragma warning restore 612, 618
        }


        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                // Registration has to precede the state check, because _modelType is assigned
                // inside registerModel.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

        static void _initModel(EntityType t)
        {
#pragma warning disable 612, 618
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            // The base model is Node's. Its DefaultValue becomes this default value's origin
            // further down.
            t.Origin = (EntityType)Node.ModelType;
            // Names and binding flags must match the static _constructor/_preConstructor and the
            // instance _preInitialize/_initialize declared below, or GetMethod yields null.
            t.CompiledConstructor = typeof(Scope).GetMethod("_constructor", (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            t.CompiledPreConstructor = typeof(Scope).GetMethod("_preConstructor", (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            t.CompiledPreInitializer = typeof(Scope).GetMethod("_preInitialize", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            t.CompiledInitializer = typeof(Scope).GetMethod("_initialize", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            t.DefaultValue.ValFn = new Func<object>(() => _constructor());
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            t.LoadState = LoadState.Loaded;
#pragma warning restore 612, 618
        }

        internal static void registerModel()
        {
            // Setting the flag first makes nested or repeated calls return immediately.
            if (_isRegistered) return;
            _isRegistered = true;

#pragma warning disable 612, 618
            var moduleNs = _BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Scope"));
            // Null here means no EntityType of that name exists yet, so the else branch creates
            // and attaches one.
            EntityType t = moduleNs.GetChildNode<EntityType>((string)Brick.Name.Unsafe("Scope"));
            if (t != null)
                t.NativeType = typeof(Scope);
            else
            {
                t = new EntityType()
                {
                    Name = Brick.Name.Unsafe("Scope"),
                    NativeType = typeof(Scope),
                };
                t.LoadState = LoadState.Uninitialized;
                // The deferred loader captures this type object and initializes it in place when
                // invoked.
                t.Loader = () => _initModel(t);
                moduleNs.AddChildNode(t);
                moduleNs.DefaultModel = t;
            }
            _modelType = t;
            // Both the reused type and the new one end up registered under this class's path.
            ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
#pragma warning restore 612, 618
        }
        public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Scope"));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static Scope.ModelAttributes _ModelAttributes = new Scope.ModelAttributes();
        static bool _isRegistered = false;

        public new class ModelAttributes : Brick.Node.ModelAttributes
        {
            public ModelAttributes()
            {
            }
        }

        public static Scope _preConstructor()
        {
#pragma warning disable 612, 618
            var result = new Scope(Brick.Object.OnlyAllocate);
            // The model's default value is attached before pre-initialization so that later steps
            // can read it.
            result._ModelValue = (EntityValue)Brick.Scope.ModelType.DefaultValue;
            result._preInitialize();
            return result;
#pragma warning restore 612, 618
        }

        public static Scope _constructor()
        {
            // Full construction: allocate and pre-initialize, initialize, then fire OnInit once.
            var result = _preConstructor();
            result._initialize();
            result._TriggerOnInit();
            return result;
        }

        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }



        public new void _preInitialize()
        {
            base._preInitialize();
        }

        public new void _initialize()
        {
            base._initialize();
        }

        public override void _TriggerOnInit()
        {
            // Once-only guard. The parent scope is triggered before the dynamic children and this
            // node's own OnInit.
            if (_initialized) return;
            _initialized = true;
            if (_scope != null) _scope._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }


        /// <summary>
        /// Children are kept in insertion order and keyed by their name string. Keys are unique, as
        /// AddChildNode enforces.
        /// </summary>
        public OrderedDictionary<string, Node> ChildNodes { get; private set; }

        /// <summary>
        /// Creates an unnamed scope through the Name constructor, so ChildNodes is still created.
        /// </summary>
        internal Scope() : this(Brick.Name.Empty)
        { }

        public Scope(Name name) : base(name)
        {
            ChildNodes = new OrderedDictionary<string, Node>();
        }

        public IEnumerable<KeyValuePair<string, T>> GetChildNodes<T>()
            where T : Node
        {
            // Filters by runtime type and keeps insertion order. The query is lazy, so it reflects
            // the children present when it is enumerated, not when it is called.
            return ChildNodes
                .Where(child => child.Value is T)
                .Select(entry => new KeyValuePair<string, T>(entry.Key, entry.Value as T));
        }

        public T GetChildNode<T>(string name)
            where T : Node
        {
            Node result;
            // Returns null both for a missing name and for a node that is not a T.
            if (ChildNodes.TryGetValue(name, out result))
                return result as T;
            return null;
        }

        public void ClearChildNodes()
        {
            // Every child's Scope is cleared before the dictionary is emptied, so the removed
            // nodes pass AddChildNode's check if they are added again later.
            foreach (Node child in ChildNodes.Values)
                child.Scope = null;
            ChildNodes.Clear();
        }

        public override IEnumerable<T> FindNodesWhere<T>(Func<T, bool> predicate, bool recursive = false, bool includeSelf = false)
        {
            // This scope itself is never tested, whatever includeSelf says. Each child is asked
            // with includeSelf true so the child itself is checked, and recursive is passed on
            // unchanged.
            return ChildNodes.Values.SelectMany(c => c.FindNodesWhere<T>(predicate, recursive, true));
        }

        public override Node FindNode(Path path)
        {
            // An empty path resolves to this scope. This is also how recursion on the remainder
            // ends.
            if (path.IsEmpty) return this;
            // The path is split into its first segment, which is looked up among the children, and
            // the remainder, which is resolved inside that child.
            var split = path.SplitRoot();
            var current = split.Item1;
            var next = split.Item2;
            var currentNs = GetChildNode<Node>((string)current);
            Node result = currentNs != null ? currentNs.FindNode(next) : null;
            // Fallback when the child is missing or cannot resolve the remainder. If the child is
            // a ScannableNamespace with a default model, the same remainder is searched inside
            // that model. Reading DefaultModel may itself trigger a scan.
            if (result == null)
            {
                var scannableNs = currentNs as ScannableNamespace;
                if (scannableNs != null && scannableNs.DefaultModel != null)
                {
                    lDebug($"Looking for internal models in default namespace model {scannableNs.DefaultModel.Path}, using internal path {next}");
                    result = scannableNs.DefaultModel.FindNode(next);
                }
            }
            return result;
        }

        public void AddChildNode(Node node)
        {
            // A node that already belongs to a scope is rejected. It must be removed, which clears
            // its Scope, before it can move to another one.
            if (node.Scope != null)
                throw new BrickException($"Can not add already registerd node {node.Path}");
            // Duplicate names are rejected before any state changes, so a failed add leaves both
            // the node and this scope untouched.
            if (ChildNodes.ContainsKey((string)node.Name))
                throw new BrickException($"Unable to register child node `{node.Path}`, node names must be unique");
            node.Scope = this;
            ChildNodes.Add((string)node.Name, node);
        }

        public void RemoveChildNode(Node node)
        {
            // Removal is by the node's name, so whatever child currently has that name is removed.
            RemoveChildNode((string)node.Name);
        }

        public void RemoveChildNode(string name)
        {
            Node ns;
            // A missing name is skipped here, so no node's Scope is touched.
            if (ChildNodes.TryGetValue(name, out ns))
                ns.Scope = null;
            ChildNodes.Remove(name);
        }

//< USER CODE (extra members)
//> USER CODE (extra members)

    }
//> BRICK GENERATED
#pragma warning restore 1591
}
