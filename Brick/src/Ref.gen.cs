/*
 * Defines a named node that stands for another node: it stores a target Path and a bound
 * TargetNode, to which As<T> and FindNode are forwarded. The target path uses the same
 * stored-value-or-function access as other model attributes. A Ref created through _constructor
 * starts with that path undefined, so reading Target throws until a value is assigned. Rebind
 * resolves Target through the node's Scope and replaces TargetNode, while the two-argument
 * constructor binds a node directly without consulting Target.
 */
using System.Collections.Immutable;
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
namespace Brick
{
public class Ref : Node, IRef
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType;
    /// <summary>
    /// Changed only by the two-argument constructor and by Rebind; it stays null until one of them
    /// sets it.
    /// </summary>
    public Brick.Node TargetNode { get; private set; }

    internal Ref() {}
    public Ref(Name name) : base(name) {}
    /// <summary>
    /// Binds the node directly; Target is not set or checked, so TargetNode and Target can point to
    /// different nodes.
    /// </summary>
    public Ref(Name name, Node target) : base(name) {
      TargetNode = target;
    }

    /// <summary>
    /// Delegates to the target, so a Ref answers As&lt;T&gt; as its bound node would; TargetNode
    /// must be set first.
    /// </summary>
    public override T As<T>()
    {
      return TargetNode.As<T>();
    }

    /// <summary>
    /// Path lookups go through the bound node, not through this Ref's own children.
    /// </summary>
    public override Node FindNode(Path path)
    {
      return TargetNode.FindNode(path);
    }

    /// <summary>
    /// Re-resolves TargetNode from the current Target path within this node's Scope, replacing any
    /// earlier binding.
    /// </summary>
    public void Rebind()
    {
      // This returns early only for a Target explicitly set to null. While _targetFn is still the
      // undefined marker, the getter throws out of Rebind before this check.
      if (Target == null)
        return;
      TargetNode = this.Scope.FindAutoScopedNode(this.Target);
    }


            /// <summary>
            /// Extends the inherited Node descriptors with the target attribute; target stays null
            /// until _initModel runs.
            /// </summary>
            public new class ModelAttributes : Node.ModelAttributes
            {
                public Brick.Attribute target;
                public ModelAttributes() {}
            }
    /// <summary>Static attribute instances for the Ref class.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Ref.ModelAttributes _ModelAttributes = new Brick.Ref.ModelAttributes();
    private static bool _isRegistered = false;
    public Ref(_OnlyAllocate a) : base(a)
    {
    }

    /// <summary>Model type used for schemas etc.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.Type _ModelType
    {
      get { return ModelType; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.TypePath _ModelPath {
      get { return ModelPath; }
    }

    /// <summary>Type-specific static constructor.</summary>
    public static new Brick.Ref Create()
    {
      return ModelType.CreateInstance() as Brick.Ref;
    }

    /// <summary>Static type instance.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Type ModelType
    {
      get {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = @"Reference type";
        t.Origin = (EntityType)Brick.Node.ModelType;
        t.CompiledConstructor = typeof(Brick.Ref).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(Brick.Ref).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(Brick.Ref).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.CompiledInitializer = typeof(Brick.Ref).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.DefaultValue.ValFn = new Func<object>(_constructor);
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        // Unlike min, max and the Profile attributes, target is added with no default value.
        var targetAttr = new Attribute() { Name = Name.Unsafe("target"), Type = _Path.ModelType };
        _ModelAttributes.target = targetAttr;
        t.AddAttribute(targetAttr);
        t.LoadState = LoadState.Loaded;
    }
    public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Ref"), null);
    internal static void registerModel()
    {
      if (_isRegistered)
        return;
      _isRegistered = true;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Ref"));
      var t = ns.GetChildNode<EntityType>("Ref");
      if (t != null) {
        t.NativeType = typeof(Ref);
      } else {
        t = new EntityType{Name = Brick.Name.Unsafe("Ref"), NativeType = typeof(Ref)};
        t.LoadState = LoadState.Uninitialized;
        // The captured t is the one stored in _modelType, so loading through it initializes that
        // type.
        t.Loader = () => _initModel(t);
        ns.AddChildNode(t);
        ns.DefaultModel = t;
      }
      _modelType = t;
      ModelRegistry.RegisterModel(new TypeRegistration{Path = ModelPath.Path, Class = t.NativeType});
    }

    /// <summary>target field</summary>
    public Brick.Path Target
    {
      // Returns _target when no function is installed. Otherwise it runs the function, caches its
      // Path in _target and restores the function afterwards, even when it throws.
      get {
        if (_targetFn == null)
          return _target;
        var fn = _targetFn;
        _targetFn = _circularEvaluationSentinel<Brick.Path>;
        try { _target = fn(); }
        catch (CircularEvaluationException err) {
          throw new CircularEvaluationException(_targetModel, err);
        }
        finally {
          _targetFn = fn; 
        }
        return _target;
      }
      // Assigning a Path clears the undefined marker or any other function, so later reads and
      // Rebind use this value.
      set {
        _targetFn = null;
        this._target = value;
        _triggerUpdateEvent(_ModelAttributes?.target);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _targetModel {
      get {
        return this._ModelValue?.LocateElement(Name.Unsafe("target")); 
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _targetIsDefault {
      get { return _targetModel == null || _targetModel.IsDefault; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _targetIsUndefined {
      // True on a Ref fresh from _preInitialize, because that method installs exactly this marker.
      get { return _targetFn == _undefinedFn_target; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Path _target;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Brick.Path> _targetFn;
    /// <summary>Allocates a new Ref instance.</summary>
    public static Brick.Ref _preConstructor()
    {
      var __opt = new Ref(OnlyAllocate);
      // Attaches the type's DefaultValue as the model value before the fields are reset.
      __opt._ModelValue = (EntityValue)ModelType.DefaultValue;
      __opt._preInitialize();
      return __opt;
    }

    /// <summary>Constructs a new Ref instance from scratch (no init data supplied).</summary>
    public static Brick.Ref _constructor()
    {
      var __opt = _preConstructor();
      __opt._initialize();
      __opt._TriggerOnInit();
      return __opt;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }
    /// <summary>Prepares attributes on newly instantiated Ref instance.</summary>
    public new void _preInitialize()
    {
      base._preInitialize();
       // Starts target as undefined rather than null, so a read before assignment throws instead
       // of yielding null.
       _targetFn = _undefinedFn_target;
    }

    /// <summary>Initializes attributes on newly instantiated Ref instance.</summary>
    public new void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// Thrown from the Target getter while no path has been assigned. It passes through the getter
    /// unwrapped because it is not a CircularEvaluationException.
    /// </summary>
    public static Brick.Path _undefinedFn_target()
    {
        throw new System.Exception("Ref.target is undefined");
    }
    /// <summary>
    /// Runs once per instance, guarded by the flag set before anything else runs.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (_initialized) 
        return;
      _initialized = true;
      // The enclosing scope's initialization is triggered before this node's children and OnInit,
      // so the hooks run after the scope has been initialized.
      if (_scope != null)
        _scope._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
    
}

}
