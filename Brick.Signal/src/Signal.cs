/*
 * Defines the abstract signal typed by its payload T. It bridges the typed GetData to the untyped
 * GetDataAsObject that SignalBase declares. The type has no model type of its own: it reports
 * SignalBase.ModelType, and Create instantiates that type. The static construction entry points
 * throw, because only concrete subclasses can be built.
 */
namespace Brick.Signal
{
  public abstract class Signal<T> : global::Brick.Signal.SignalBase
  {
    public new static global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Signal"), null);


    public Signal(global::Brick.Object._OnlyAllocate t) : base(t) {}
    public Signal() : base() {}
    public new object this[string name] {get {return base[name];} set {base[name] = value;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType {get {return SignalBase.ModelType;}}
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath {get {return ModelPath;}}

    public static new global::Brick.Signal.Signal<T> Create()
    {
      // Returns null when the created instance is not a Signal<T> for this T.
      return SignalBase.ModelType.CreateInstance() as global::Brick.Signal.Signal<T>;
    }

    /// <summary>
    /// This forwards to the attribute table of _Signal instead of holding its own.
    /// </summary>
    public static new global::Brick.Signal._Signal.ModelAttributes _ModelAttributes {get {return global::Brick.Signal._Signal._ModelAttributes;}}

    internal static void registerModel()
    {
      throw new System.Exception();
    }

    public abstract T GetData();
    public override object GetDataAsObject()
    {
      // The typed result is boxed when T is a value type, for example a double from a
      // VelocityScalarOutput.
      return GetData();
    }
    /// <summary>
    /// Pre-construct an instance before intialization.
    /// </summary>
    public static new global::Brick.Signal.Signal<T> _preConstructor()
    {
      throw new System.Exception("Can not instantiate abstract type");    }
    /// <summary>
    /// Fully construct an instance.
    /// </summary>
    public static new global::Brick.Signal.Signal<T> _constructor()
    {
      // Construction has to go through a concrete subclass's _constructor; this one always throws.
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
    }

    /// <summary>
    /// Initialize auto properties.
    /// </summary>
    public new void _initialize()
    {
      base._initialize();
    }

    public override void _TriggerOnInit()
    {
      if (_initialized) return;
      _initialized = true;
      // With no attributes of its own, only dynamic children are initialized before OnInit.
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
