/*
 * Defines a model-backed entity with four string settings (user, brickDirectory, agxDirectory and
 * pythonLibraryDirectory), each read either as a stored value or through an installed function.
 * Reading ModelType registers the type once in its module namespace and in the model registry. If
 * the type is still uninitialized, that read also fills in its construction methods, default value
 * and attribute descriptors. Instances come from _constructor, which runs _preConstructor
 * (allocate, attach the type's default model value, reset fields), then _initialize, then
 * _TriggerOnInit. The setters pass the static descriptors that _initModel stores in
 * _ModelAttributes with each update event.
 */
using System.Collections.Immutable;
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
namespace Brick
{
public class Profile : Object, IProfile
{
    /// <summary>
    /// Holds the type found or created by registerModel, and stays null until registerModel first
    /// runs.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType;

            /// <summary>
            /// Holds one descriptor per attribute. Each field stays null until _initModel assigns
            /// it, so code that reads them before ModelType has been initialized sees null.
            /// </summary>
            public new class ModelAttributes
            {
                public Brick.Attribute user;
                public Brick.Attribute brickDirectory;
                public Brick.Attribute agxDirectory;
                public Brick.Attribute pythonLibraryDirectory;
                public ModelAttributes() {}
            }
    /// <summary>Static attribute instances for the Profile class.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Profile.ModelAttributes _ModelAttributes = new Brick.Profile.ModelAttributes();
    /// <summary>
    /// Lets registerModel do its namespace lookup and registry entry at most once.
    /// </summary>
    private static bool _isRegistered = false;
    /// <summary>
    /// Allocation-only constructor used by _preConstructor; field values are set afterwards by
    /// _preInitialize, not here.
    /// </summary>
    public Profile(_OnlyAllocate a) : base(a)
    {
    }

    /// <summary>Model type used for schemas etc.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.Type _ModelType
    {
      // Forwards to the static ModelType, so an instance-level read also triggers registration and
      // lazy initialization.
      get { return ModelType; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.TypePath _ModelPath {
      get { return ModelPath; }
    }

    /// <summary>Type-specific static constructor.</summary>
    public static new Brick.Profile Create()
    {
      // The as cast yields null instead of throwing if CreateInstance returns an object that is
      // not a Profile.
      return ModelType.CreateInstance() as Brick.Profile;
    }

    /// <summary>Static type instance.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Type ModelType
    {
      get {
        // After its first call registerModel returns at once, so later reads cost only the
        // LoadState check below.
        registerModel();
        // A type that was already present in the namespace keeps the LoadState it had, and only an
        // uninitialized one is filled in here. Because _initModel sets Loading first, a nested
        // read during initialization skips this branch.
        if (_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    /// <summary>
    /// Binds the type to this class's construction methods by reflection and makes its default
    /// value build instances through _constructor. It then adds the four string attributes, each
    /// with a Null default of the String model type.
    /// </summary>
    private static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        // Setting Loading before anything else means a ModelType read made while the attributes
        // below are built does not start initialization a second time.
        t.LoadState = LoadState.Loading;
        t.Doc = @"";
        // The flags cover public and non-public, static or instance members as named; a renamed
        // method would make GetMethod return null here.
        t.CompiledConstructor = typeof(Brick.Profile).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(Brick.Profile).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(Brick.Profile).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.CompiledInitializer = typeof(Brick.Profile).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.DefaultValue.ValFn = new Func<object>(_constructor);
        t.DefaultValue.Scope = t.Scope;
        // Builds an expression tree that calls the static _constructor, so compiling and running
        // it produces a fresh Profile.
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        // Each attribute is stored in _ModelAttributes before AddAttribute, so the descriptor the
        // setter reports and the one in the type's attribute list are the same object.
        var userAttr = new Attribute() { Name = Name.Unsafe("user"), Type = _String.ModelType };
        _ModelAttributes.user = userAttr;
        // The default is a Null of the String model type rather than a concrete string value.
        userAttr.Value = new Null(_String.ModelType);
        userAttr.Value.Name = Name.Unsafe("user");
        t.AddAttribute(userAttr);
        var brickDirectoryAttr = new Attribute() { Name = Name.Unsafe("brickDirectory"), Type = _String.ModelType };
        _ModelAttributes.brickDirectory = brickDirectoryAttr;
        brickDirectoryAttr.Value = new Null(_String.ModelType);
        brickDirectoryAttr.Value.Name = Name.Unsafe("brickDirectory");
        t.AddAttribute(brickDirectoryAttr);
        var agxDirectoryAttr = new Attribute() { Name = Name.Unsafe("agxDirectory"), Type = _String.ModelType };
        _ModelAttributes.agxDirectory = agxDirectoryAttr;
        agxDirectoryAttr.Value = new Null(_String.ModelType);
        agxDirectoryAttr.Value.Name = Name.Unsafe("agxDirectory");
        t.AddAttribute(agxDirectoryAttr);
        var pythonLibraryDirectoryAttr = new Attribute() { Name = Name.Unsafe("pythonLibraryDirectory"), Type = _String.ModelType };
        _ModelAttributes.pythonLibraryDirectory = pythonLibraryDirectoryAttr;
        pythonLibraryDirectoryAttr.Value = new Null(_String.ModelType);
        pythonLibraryDirectoryAttr.Value.Name = Name.Unsafe("pythonLibraryDirectory");
        t.AddAttribute(pythonLibraryDirectoryAttr);
        // Marked Loaded only once every attribute has been added.
        t.LoadState = LoadState.Loaded;
    }
    /// <summary>
    /// Serves both as the registry key in registerModel and as the value of the instance-level
    /// _ModelPath.
    /// </summary>
    public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Profile"), null);
    /// <summary>
    /// Reuses an EntityType named Profile already in the Profile namespace, only binding it to this
    /// class. Otherwise it creates one that is left Uninitialized, with a Loader that runs
    /// _initModel. Either way the type is stored in _modelType and registered under ModelPath.
    /// </summary>
    internal static void registerModel()
    {
      if (_isRegistered)
        return;
      // The flag is set before the work, so a nested registerModel call returns immediately.
      _isRegistered = true;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Profile"));
      var t = ns.GetChildNode<EntityType>("Profile");
      if (t != null) {
        t.NativeType = typeof(Profile);
      } else {
        t = new EntityType{Name = Brick.Name.Unsafe("Profile"), NativeType = typeof(Profile)};
        t.LoadState = LoadState.Uninitialized;
        // The closure captures this t, so loading through the Loader initializes the same object
        // stored in _modelType.
        t.Loader = () => _initModel(t);
        ns.AddChildNode(t);
        ns.DefaultModel = t;
      }
      _modelType = t;
      ModelRegistry.RegisterModel(new TypeRegistration{Path = ModelPath.Path, Class = t.NativeType});
    }

    /// <summary>User field</summary>
    public string User
    {
      // With no function installed the stored _user is returned. Otherwise the function runs on
      // every read and its result is cached in _user; for example, with _userFn = () => "a", each
      // read calls it, stores "a" and returns it.
      get {
        if (_userFn == null)
          return _user;
        var fn = _userFn;
        // While fn runs, the sentinel stands in its place, so a read of User from inside fn calls
        // the sentinel instead of recursing into fn.
        _userFn = _circularEvaluationSentinel<string>;
        try { _user = fn(); }
        catch (CircularEvaluationException err) {
          // Rethrows with the user model element attached, so the error names this attribute as
          // well as the inner cause.
          throw new CircularEvaluationException(_userModel, err);
        }
        finally {
          // Restored even when fn throws, so the next read tries the function again.
          _userFn = fn; 
        }
        return _user;
      }
      set {
        // Clearing the function makes the assigned value win on later reads. The event then
        // carries the user descriptor, which is null if _initModel has not run yet.
        _userFn = null;
        this._user = value;
        _triggerUpdateEvent(_ModelAttributes?.user);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _userModel {
      get {
        // Looks up the user element in this instance's model value, and returns null when no model
        // value is attached.
        return this._ModelValue?.LocateElement(Name.Unsafe("user")); 
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _userIsDefault {
      // A missing model element counts as default.
      get { return _userModel == null || _userModel.IsDefault; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _userIsUndefined {
      // Delegate equality compares target and method, so this is true only while the installed
      // function is exactly _undefinedFn_user. After _preInitialize the field is null, so this
      // reads false.
      get { return _userFn == _undefinedFn_user; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _user;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<string> _userFn;
    /// <summary>brickDirectory field</summary>
    public string BrickDirectory
    {
      // Same evaluate-and-cache logic as User, with a circular-evaluation error rethrown against
      // the brickDirectory element.
      get {
        if (_brickDirectoryFn == null)
          return _brickDirectory;
        var fn = _brickDirectoryFn;
        _brickDirectoryFn = _circularEvaluationSentinel<string>;
        try { _brickDirectory = fn(); }
        catch (CircularEvaluationException err) {
          throw new CircularEvaluationException(_brickDirectoryModel, err);
        }
        finally {
          _brickDirectoryFn = fn; 
        }
        return _brickDirectory;
      }
      // Drops any installed function, stores the value and raises the update event for
      // brickDirectory.
      set {
        _brickDirectoryFn = null;
        this._brickDirectory = value;
        _triggerUpdateEvent(_ModelAttributes?.brickDirectory);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _brickDirectoryModel {
      get {
        return this._ModelValue?.LocateElement(Name.Unsafe("brickDirectory")); 
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _brickDirectoryIsDefault {
      get { return _brickDirectoryModel == null || _brickDirectoryModel.IsDefault; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _brickDirectoryIsUndefined {
      get { return _brickDirectoryFn == _undefinedFn_brickDirectory; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _brickDirectory;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<string> _brickDirectoryFn;
    /// <summary>agxDirectory field</summary>
    public string AgxDirectory
    {
      // Same evaluate-and-cache logic as User, scoped to agxDirectory.
      get {
        if (_agxDirectoryFn == null)
          return _agxDirectory;
        var fn = _agxDirectoryFn;
        _agxDirectoryFn = _circularEvaluationSentinel<string>;
        try { _agxDirectory = fn(); }
        catch (CircularEvaluationException err) {
          throw new CircularEvaluationException(_agxDirectoryModel, err);
        }
        finally {
          _agxDirectoryFn = fn; 
        }
        return _agxDirectory;
      }
      set {
        _agxDirectoryFn = null;
        this._agxDirectory = value;
        _triggerUpdateEvent(_ModelAttributes?.agxDirectory);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _agxDirectoryModel {
      get {
        return this._ModelValue?.LocateElement(Name.Unsafe("agxDirectory")); 
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _agxDirectoryIsDefault {
      get { return _agxDirectoryModel == null || _agxDirectoryModel.IsDefault; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _agxDirectoryIsUndefined {
      get { return _agxDirectoryFn == _undefinedFn_agxDirectory; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _agxDirectory;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<string> _agxDirectoryFn;
    /// <summary>pythonLibraryDirectory field</summary>
    public string PythonLibraryDirectory
    {
      // Same evaluate-and-cache logic as User, scoped to pythonLibraryDirectory; the finally block
      // restores the function whether or not it throws.
      get {
        if (_pythonLibraryDirectoryFn == null)
          return _pythonLibraryDirectory;
        var fn = _pythonLibraryDirectoryFn;
        _pythonLibraryDirectoryFn = _circularEvaluationSentinel<string>;
        try { _pythonLibraryDirectory = fn(); }
        catch (CircularEvaluationException err) {
          throw new CircularEvaluationException(_pythonLibraryDirectoryModel, err);
        }
        finally {
          _pythonLibraryDirectoryFn = fn; 
        }
        return _pythonLibraryDirectory;
      }
      set {
        _pythonLibraryDirectoryFn = null;
        this._pythonLibraryDirectory = value;
        _triggerUpdateEvent(_ModelAttributes?.pythonLibraryDirectory);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _pythonLibraryDirectoryModel {
      get {
        return this._ModelValue?.LocateElement(Name.Unsafe("pythonLibraryDirectory")); 
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _pythonLibraryDirectoryIsDefault {
      get { return _pythonLibraryDirectoryModel == null || _pythonLibraryDirectoryModel.IsDefault; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _pythonLibraryDirectoryIsUndefined {
      get { return _pythonLibraryDirectoryFn == _undefinedFn_pythonLibraryDirectory; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _pythonLibraryDirectory;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<string> _pythonLibraryDirectoryFn;
    /// <summary>Allocates a new Profile instance.</summary>
    public static Brick.Profile _preConstructor()
    {
      // Uses the allocation-only constructor, so no field setup happens until _preInitialize
      // below.
      var __opt = new Profile(OnlyAllocate);
      // The new instance starts with the type's DefaultValue as its model value, which is where
      // the _…Model properties look up their elements.
      __opt._ModelValue = (EntityValue)ModelType.DefaultValue;
      __opt._preInitialize();
      return __opt;
    }

    /// <summary>Constructs a new Profile instance from scratch (no init data supplied).</summary>
    public static Brick.Profile _constructor()
    {
      // Order matters: fields are reset before _initialize runs, and OnInit hooks fire last, after
      // both.
      var __opt = _preConstructor();
      __opt._initialize();
      __opt._TriggerOnInit();
      return __opt;
    }

    /// <summary>
    /// Only forwards to the base. Because it hides rather than overrides, a call through a
    /// base-typed reference runs the base version directly.
    /// </summary>
    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }
    /// <summary>Prepares attributes on newly instantiated Profile instance.</summary>
    public new void _preInitialize()
    {
      // Base fields are reset first. Then every function field is nulled, so all four properties
      // start as stored nulls that are neither computed nor undefined.
      base._preInitialize();
       _user = null;
       _userFn = null;
       _brickDirectory = null;
       _brickDirectoryFn = null;
       _agxDirectory = null;
       _agxDirectoryFn = null;
       _pythonLibraryDirectory = null;
       _pythonLibraryDirectoryFn = null;
    }

    /// <summary>Initializes attributes on newly instantiated Profile instance.</summary>
    public new void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// Marker function. Installing it makes _userIsUndefined true, and reading User then throws
    /// this plain Exception, which the getter passes on unwrapped because it is not a
    /// CircularEvaluationException.
    /// </summary>
    public static string _undefinedFn_user()
    {
        throw new System.Exception("Profile.user is undefined");
    }

    public static string _undefinedFn_brickDirectory()
    {
        throw new System.Exception("Profile.brickDirectory is undefined");
    }

    public static string _undefinedFn_agxDirectory()
    {
        throw new System.Exception("Profile.agxDirectory is undefined");
    }

    public static string _undefinedFn_pythonLibraryDirectory()
    {
        throw new System.Exception("Profile.pythonLibraryDirectory is undefined");
    }
    /// <summary>
    /// Runs at most once per instance. The flag is set before children and OnInit run, so a
    /// re-entrant call from either returns immediately.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (_initialized) 
        return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
    
}

}
