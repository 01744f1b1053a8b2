/*
 * Provides the abstract root of the signal components. It holds a name attribute, and subclasses
 * implement IsInput and GetDataAsObject. On the first ModelType read the type registers once and
 * runs _initModel. _initModel records the reflected construction methods and declares the name
 * attribute with a default value of "". Name follows the same lazy pattern as the subclass
 * attributes: a field, plus an optional delegate that is re-evaluated on each read. Here, though,
 * _preInitialize leaves the delegate null, so Name reads "" until assigned. The static
 * construction entry points throw, because the type is abstract.
 */
namespace Brick.Signal
{
  public abstract partial class SignalBase : global::Brick.Object
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::Brick.Type _modelType;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _name;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<string> _nameFn;
    public new static global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Signal.SignalBase"), null);

    /// <summary>
    /// Each concrete signal defines whether it is an input.
    /// </summary>
    public abstract bool IsInput { get; }
    public abstract object GetDataAsObject();

    public SignalBase(global::Brick.Object._OnlyAllocate t) : base(t) {}
    public SignalBase() : base() {}
    public new object this[string name] {get {return base[name];} set {base[name] = value;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType {get {return SignalBase.ModelType;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath {get {return ModelPath;}}

    /// <summary>
    /// CreateInstance on an abstract model can only succeed if the runtime supplies a concrete
    /// instance, since _constructor here throws.
    /// </summary>
    public static global::Brick.Signal.SignalBase Create()
    {
      return SignalBase.ModelType.CreateInstance() as global::Brick.Signal.SignalBase;
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new global::Brick.Type ModelType
    {
      get
      {
        // Registration first ensures _modelType is non-null before LoadState is checked.
        registerModel();
        if (SignalBase._modelType.LoadState == global::Brick.LoadState.Uninitialized)
        {
          _initModel((global::Brick.EntityType)SignalBase._modelType);
        }
        return SignalBase._modelType;
      }
    }
    static void _initModel(global::Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      // Loading is set before the attribute lookups, so a re-entrant ModelType read skips
      // initialization.
      t.LoadState = global::Brick.LoadState.Loading;
      // Unlike the subclasses, no Origin is assigned here; the type has no parent model type.
      t.Doc = "Base component for generic signal";
      // The reflected names must match the static and instance methods declared below, or
      // GetMethod returns null.
      t.CompiledConstructor = typeof(SignalBase).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(SignalBase).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(SignalBase).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(SignalBase).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      // The attribute gets a concrete default value of "" named "name", so the model holds a
      // default even before an instance sets Name.
      global::Brick.Attribute attr_0 = new global::Brick.Attribute{Name = global::Brick.Name.Unsafe("name"), Type = _String.ModelType};
      // The attribute is stored in the static table so the Name setter can report it in update
      // events.
      SignalBase._ModelAttributes.name = attr_0;
      attr_0.Value = global::Brick._String.ModelType.CreateValue();
      attr_0.Value.Val = "";
      attr_0.Value.Name = global::Brick.Name.Unsafe("name");
      t.AddAttribute(attr_0);
      t.LoadState = global::Brick.LoadState.Loaded;
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static SignalBase.ModelAttributes _ModelAttributes = new SignalBase.ModelAttributes();
    public class ModelAttributes
    {
      public global::Brick.Attribute name;
    }

    public string Name
    {
      get
      {
        // After construction this branch returns "", because _preInitialize leaves _nameFn null.
        if (_nameFn  is null) return _name;
        var __oldFn = this._nameFn;
        // While the delegate runs, any nested read of Name calls the sentinel instead of the
        // delegate.
        this._nameFn = _circularEvaluationSentinel<string>;
        try
        {
          _name = __oldFn();
          return _name;
        }
        catch (global::Brick.CircularEvaluationException __circularException)
        {
          // The new exception carries this attribute's model element. The caught exception is
          // passed along only if it has no Value.
          var __circularEvaluationException = __circularException.Value is null ? __circularException : null;
          throw new global::Brick.CircularEvaluationException(this._nameModel, __circularEvaluationException);
        }
        finally
        {
          // The delegate is put back even on failure, so a later read retries it.
          this._nameFn = __oldFn;
        }
      }      set
      {
        // Assigning clears the delegate, and the update event fires with the name attribute.
        this._nameFn = null;
        this._name = value;
        this._triggerUpdateEvent(_ModelAttributes?.name);
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _nameModel => this._ModelValue?.LocateElement(global::Brick.Name.Unsafe("name"));
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _nameIsDefault => this._nameModel is null || this._nameModel.IsDefault;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _nameIsUndefined => this._nameFn == new global::System.Func<string>(_undefinedFn_name);
    /// <summary>
    /// Pre-construct an instance before intialization.
    /// </summary>
    public static new global::Brick.Signal.SignalBase _preConstructor()
    {
      // Only concrete subclasses can be pre-constructed.
      throw new System.Exception("Can not instantiate abstract type");    }
    /// <summary>
    /// Fully construct an instance.
    /// </summary>
    public static new global::Brick.Signal.SignalBase _constructor()
    {
      throw new System.Exception("Can not instantiate abstract type");    }

    /// <summary>
    /// Perform default allocation of dynamic collections.
    /// </summary>
    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    /// <summary>
    /// Set fields to initial values just after creation and before auto properties are applied.
    /// </summary>
    public new void _preInitialize()
    {
      base._preInitialize();
      // The name starts as "", matching the attribute default set in _initModel.
      _name="";
      // A null delegate makes the Name getter return the field directly.
      _nameFn=null;
    }

    /// <summary>
    /// Initialize auto properties.
    /// </summary>
    public new void _initialize()
    {
      base._initialize();
    }

    public static string _undefinedFn_name()
    {
      throw new System.Exception("Signal.SignalBase.name is undefined");
    }

    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before the module call, so repeated or re-entrant calls register only once.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalBase", "SignalBase", typeof(SignalBase), ModelPath, _initModel); }
    public override void _TriggerOnInit()
    {
      // Repeated calls return at once; the first call initializes dynamic children and then runs
      // OnInit.
      if (_initialized) return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
