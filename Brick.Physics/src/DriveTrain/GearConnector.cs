/*
 * GearConnector is a model entity that joins two gear attachments through a gear interaction. Its
 * compiled model type is registered once and built lazily: _initModel fills in the attribute
 * metadata, including a default interaction whose attachments refer back to this connector's own
 * attachments. Instances are made by _preConstructor (allocate, bind the default model value,
 * reset fields), then _initialize (build the interaction default), then _TriggerOnInit. Each
 * attribute pairs a stored value with an optional callback, and the getters guard that callback
 * against circular evaluation.
 */
namespace Brick.Physics.DriveTrain;

public class GearConnector : Connector, IGearConnector
{
  /// <summary>
  /// Readiness and use both report success unconditionally; neither checks the attachments or the
  /// interaction.
  /// </summary>
  public override bool ReadyToUse()
  {
    return true;
  }
  public override bool Use()
  {
    return true;
  }

  #region Model

  /// <summary>
  /// Allocation-only constructor used by _preConstructor; it passes the marker to the base and sets
  /// up no attributes.
  /// </summary>
  public GearConnector(Object._OnlyAllocate a) : base(a)
  {
  }
  public GearConnector()
  {
  }
  /// <summary>
  /// General accessor for all attributes
  /// </summary>
  public new object this[string name]
  {
    get { return base[name]; }
    set { base[name] = value; }
  }
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;

  /// <summary>
  /// Default allocator: Return instance of model GearConnector.ModelType
  /// </summary>
  public static GearConnector Create()
  {
    // Going through ModelType registers and loads the model on first use; the as-cast yields null
    // if the created instance is not a GearConnector.
    return ModelType.CreateInstance() as GearConnector;
  }

  /// <summary>
  /// Path under which registerModel registers this type; _ModelPath returns it for every instance.
  /// </summary>
  public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.GearConnector"));

  /// <summary>
  /// Holds the Attribute metadata objects that _initModel creates; the property setters pass them
  /// to _triggerUpdateEvent.
  /// </summary>
  public class ModelAttributes : Connector.ModelAttributes
  {
    public Attribute attachment1;
    public Attribute attachment2;
    public Attribute interaction;
  }

  /// <summary>
  /// Static instance shared by all GearConnectors and filled once in _initModel; because the
  /// setters use ?., a null here only drops the metadata passed to the update event.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public static GearConnector.ModelAttributes _ModelAttributes = new GearConnector.ModelAttributes();
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  private static Type _modelType;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public static Type ModelType
  {
    get
    {
      // registerModel returns at once after the first call. The model is built here only while its
      // LoadState is still Uninitialized.
      registerModel();
      if (_modelType.LoadState == LoadState.Uninitialized)
      {
        _initModel((EntityType)_modelType);
      }
      return _modelType;
    }
  }

  private static bool _isRegistered = false;
  /// <summary>
  /// The flag is set before RegisterCompiledType runs, so a re-entrant call during registration
  /// returns early instead of registering twice.
  /// </summary>
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.GearConnector", "GearConnector", typeof(GearConnector), ModelPath, _initModel); }
  private static void _initModel(EntityType t)
  {
    t.lDebug("Register compiled model");

    // Loading is set first, so a re-entrant ModelType read during this method does not start
    // _initModel again; Loaded is set only at the very end.
    t.LoadState = LoadState.Loading;
    t.Doc = "Gear connecor with no memory of position";
    t.Origin = (EntityType)Brick.Physics.Connector.ModelType;
    // The four hooks are found by name through reflection: the constructors are static methods and
    // the initializers are instance methods, so renaming any of them makes the lookup fail.
    t.CompiledConstructor = typeof(GearConnector).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    t.CompiledPreConstructor = typeof(GearConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    t.CompiledPreInitializer = typeof(GearConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    t.CompiledInitializer = typeof(GearConnector).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    t.DefaultValue.ValFn = _constructor;
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue; // Allow access to attributes also given in original
    // Builds an expression that calls the static _constructor with no arguments.
    t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

    // Attributes

    // -argument 'symbol:'attachment1',name:'attachment1',type:'GearAttachment''
    Attribute _attachment1;

    // -argument 'name:'attachment1''

    // -argument 'type:'GearAttachment''

    // -merge ''attachment1''
    {
      _attachment1 = new Attribute { Name = Brick.Name.Unsafe("attachment1"), Type = Brick.Physics.DriveTrain.GearAttachment.ModelType };
      _ModelAttributes.attachment1 = _attachment1;
      // The attachment's default is a Null value typed as GearAttachment, so a connector has no
      // attachment until one is assigned.
      _attachment1.Value = new Null(Brick.Physics.DriveTrain.GearAttachment.ModelType);
      _attachment1.Value.Name = Brick.Name.Unsafe("attachment1");
      t.AddAttribute(_attachment1);
    }
    // -argument 'symbol:'attachment2',name:'attachment2',type:'GearAttachment''
    Attribute _attachment2;

    // -argument 'name:'attachment2''

    // -argument 'type:'GearAttachment''

    // -merge ''attachment2''
    {
      _attachment2 = new Attribute { Name = Brick.Name.Unsafe("attachment2"), Type = Brick.Physics.DriveTrain.GearAttachment.ModelType };
      _ModelAttributes.attachment2 = _attachment2;
      _attachment2.Value = new Null(Brick.Physics.DriveTrain.GearAttachment.ModelType);
      _attachment2.Value.Name = Brick.Name.Unsafe("attachment2");
      t.AddAttribute(_attachment2);
    }
    // -argument 'symbol:'interaction',name:'interaction',type:'GearInteraction''
    Attribute _interaction;

    // -argument 'name:'interaction''

    // -argument 'type:'GearInteraction''

    // -merge ''interaction''
    {
      _interaction = new Attribute { Name = Brick.Name.Unsafe("interaction"), Type = Brick.Physics.DriveTrain.GearInteraction.ModelType };
      _ModelAttributes.interaction = _interaction;
      // Unlike the attachments, interaction defaults to a real GearInteraction value that inherits
      // from that type's default and is initialized by its compiled _constructor.
      _interaction.Value = Brick.Physics.DriveTrain.GearInteraction.ModelType.CreateValue();
      _interaction.Value.Name = Brick.Name.Unsafe("interaction");

      _interaction.Value.Origin = Brick.Physics.DriveTrain.GearInteraction.ModelType.DefaultValue;
      _interaction.Value.LinqCompiledInitializer = Brick.Physics.DriveTrain.GearInteraction._constructor;

      {
        // A reference to the path this.attachment1, not a copy, so the interaction's attachment1
        // follows whatever the connector holds; _default_interaction does the same thing at
        // runtime with lambdas.
        Value _loc = new ValueRef { Target = (TypePath)"this.attachment1", Type = GearAttachment.ModelType };
        _loc.Declaration = "this.attachment1";
        _loc.Name = Brick.Name.Unsafe("attachment1");
        ((Brick.EntityValue)_interaction.Value).Set(Brick.Name.Unsafe("attachment1"), _loc);
      }

      {
        Value _loc = new ValueRef { Target = (TypePath)"this.attachment2", Type = GearAttachment.ModelType };
        _loc.Declaration = "this.attachment2";
        _loc.Name = Brick.Name.Unsafe("attachment2");
        ((Brick.EntityValue)_interaction.Value).Set(Brick.Name.Unsafe("attachment2"), _loc);
      }

      {
        // Handle string
        Value _loc = _String.ModelType.CreateValue();
        // The interaction's name attribute is fixed to the string "interaction", matching
        // _default_interaction.
        _loc.Val = "interaction";
        _loc.Name = Brick.Name.Unsafe("name");
        ((Brick.EntityValue)_interaction.Value).Set(Brick.Name.Unsafe("name"), _loc);
      }
      t.AddAttribute(_interaction);
    }
    // Compiled: ModelPreInitializer=default
    // Compiled: ModelInitializer=default
    // Compiled: ModelConstructor=Brick.Physics.DriveTrain.GearConnector._constructor PreModelConstructor=Brick.Physics.DriveTrain.GearConnector._preConstructor

    t.LoadState = LoadState.Loaded;
  }

  /// <summary>
  /// Each attribute has a stored field and a callback field; while the callback is non-null, the
  /// getter recomputes the value from it on every read.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Physics.DriveTrain.GearAttachment _attachment1;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public System.Func<Brick.Physics.DriveTrain.GearAttachment> _attachment1Fn;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Physics.DriveTrain.GearAttachment _attachment2;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public System.Func<Brick.Physics.DriveTrain.GearAttachment> _attachment2Fn;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Physics.DriveTrain.GearInteraction _interaction;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public System.Func<Brick.Physics.DriveTrain.GearInteraction> _interactionFn;

  /// <summary>
  /// Attribute accessor 
  /// </summary>
  public Brick.Physics.DriveTrain.GearAttachment Attachment1
  {
    get
    {
      // The callback is swapped for the circular-evaluation sentinel while it runs, so a nested
      // read of Attachment1 meets the sentinel instead of recursing. A CircularEvaluationException
      // is rethrown with this attribute's model value, chaining the inner one only if it carries a
      // value. finally puts fn back, so the callback stays bound and the result overwrites
      // _attachment1 on each read.
      if (_attachment1Fn is not null)
      {
        var fn = _attachment1Fn;
        _attachment1Fn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearAttachment>;
        try { _attachment1 = fn(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_attachment1Model, ex.Value != null ? ex : null); } finally { _attachment1Fn = fn; }
      }
      return _attachment1;
    }
    set
    {
      // Clearing the callback first makes the stored value win over any bound lambda, and also
      // over the undefined marker.
      _attachment1Fn = null;
      _attachment1 = value;
      _triggerUpdateEvent(_ModelAttributes?.attachment1);
    }
  }

  /// <summary>
  /// Null when no model value is bound, in which case _attachment1IsDefault reports true.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _attachment1Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment1"));
  /// <summary>
  /// True if attribute has no local value
  /// </summary>
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _attachment1IsDefault => _attachment1Model is null || _attachment1Model.IsDefault;
  /// <summary>
  /// True only when the callback is exactly the undefined thrower; _preInitialize clears this
  /// callback, so after it this reads false.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _attachment1IsUndefined => _attachment1Fn == _undefinedFn_attachment1;
  /// <summary>
  /// Attribute accessor 
  /// </summary>
  public Brick.Physics.DriveTrain.GearAttachment Attachment2
  {
    get
    {
      // Same sentinel-and-restore evaluation as Attachment1, with errors reported against
      // attachment2's model value.
      if (_attachment2Fn is not null)
      {
        var fn = _attachment2Fn;
        _attachment2Fn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearAttachment>;
        try { _attachment2 = fn(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_attachment2Model, ex.Value != null ? ex : null); } finally { _attachment2Fn = fn; }
      }
      return _attachment2;
    }
    set
    {
      _attachment2Fn = null;
      _attachment2 = value;
      _triggerUpdateEvent(_ModelAttributes?.attachment2);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _attachment2Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment2"));
  /// <summary>
  /// True if attribute has no local value
  /// </summary>
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _attachment2IsDefault => _attachment2Model is null || _attachment2Model.IsDefault;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _attachment2IsUndefined => _attachment2Fn == _undefinedFn_attachment2;
  /// <summary>
  /// Attribute accessor 
  /// </summary>
  public Brick.Physics.DriveTrain.GearInteraction Interaction
  {
    get
    {
      // After _initialize has run _default_interaction, this callback is null, so the stored
      // instance is returned without recomputation.
      if (_interactionFn is not null)
      {
        var fn = _interactionFn;
        _interactionFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearInteraction>;
        try { _interaction = fn(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_interactionModel, ex.Value != null ? ex : null); } finally { _interactionFn = fn; }
      }
      return _interaction;
    }
    set
    {
      _interactionFn = null;
      _interaction = value;
      _triggerUpdateEvent(_ModelAttributes?.interaction);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _interactionModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("interaction"));
  /// <summary>
  /// True if attribute has no local value
  /// </summary>
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _interactionIsDefault => _interactionModel is null || _interactionModel.IsDefault;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _interactionIsUndefined => _interactionFn == _undefinedFn_interaction;

  /// <summary>
  /// Set up a new populated instance with the new allocator but do not initialize 
  /// </summary>
  public static GearConnector _preConstructor()
  {
    // _ModelValue is pointed at the type's default value, so the attribute model lookups resolve
    // there. At this stage the interaction still holds the undefined thrower, so reading
    // Interaction before _initialize throws.
    GearConnector _this = new(Object.OnlyAllocate);
    _this._ModelValue = ModelType.DefaultValue as Brick.EntityValue;
    _this._preInitialize();
    return _this;
  }

  /// <summary>
  /// Constructor with no default values set up
  /// </summary>
  public static GearConnector _constructor()
  {
    // The order matters: fields are reset, then defaults are filled, and only then do the init
    // hooks fire, on the children first.
    GearConnector _this = _preConstructor();
    _this._initialize();
    _this._TriggerOnInit();
    return _this;
  }
  /// <summary>
  /// Default allocator for GearConnector
  /// </summary>
  public new void _defaultAllocator()
  {
    // Adds nothing of its own; it only runs the base allocator.
    base._defaultAllocator();
  }
  /// <summary>
  /// Allocate and preinitialize attributes with fncallbacks, bypassing attribute value instances
  /// </summary>
  public new void _preInitialize()
  {
    // The base runs first. The attachments start as null with no callback, so reads return null.
    // Interaction is given the undefined thrower, which _initialize uses as a marker.
    base._preInitialize();
    _attachment1 = default;
    _attachment1Fn = null;
    _attachment2 = default;
    _attachment2Fn = null;
    _interactionFn = _undefinedFn_interaction;
  }

  /// <summary>
  /// Initialize values for this instance, also for undefined and default attributes
  /// </summary>
  public new void _initialize()
  {
    // The default is built only if interaction is still marked undefined; a value set through the
    // setter in the meantime has cleared the marker and is kept. The callback is cleared so that
    // the getter returns the built instance, and the base is initialized afterwards.
    if (_interactionFn == _undefinedFn_interaction)
    {
      // (_init:attribute interaction conn)
      _interactionFn = null;
      _interaction = _default_interaction(this);
    }

    base._initialize();
  }

  // Attributes
  public static Brick.Physics.DriveTrain.GearAttachment _undefinedFn_attachment1()
  {
    // These throwers serve both as the undefined marker compared in the Is…Undefined checks and as
    // the error raised if they are actually invoked.
    throw new System.Exception("Physics.DriveTrain.GearConnector.attachment1 is undefined");
  }
  public static Brick.Physics.DriveTrain.GearAttachment _undefinedFn_attachment2()
  {
    throw new System.Exception("Physics.DriveTrain.GearConnector.attachment2 is undefined");
  }
  public static Brick.Physics.DriveTrain.GearInteraction _undefinedFn_interaction()
  {
    throw new System.Exception("Physics.DriveTrain.GearConnector.interaction is undefined");
  }
  /// <summary>
  /// With no instance passed in, a fresh GearInteraction is pre-constructed and initialized. Its
  /// attachment callbacks are lambdas that read this connector's properties at call time instead of
  /// copying values: after connector.Attachment1 = a, the lambda returns a. Its name callback is
  /// cleared and the name fixed to "interaction".
  /// </summary>
  public static Brick.Physics.DriveTrain.GearInteraction _default_interaction(Brick.Physics.DriveTrain.GearConnector _this, Brick.Physics.DriveTrain.GearInteraction _val = default)
  {
    if (_val is null)
    {
      _val = Brick.Physics.DriveTrain.GearInteraction._preConstructor();
      _val._initialize();
    }

    _val._attachment1Fn = () => _this.Attachment1;
    _val._attachment2Fn = () => _this.Attachment2;
    _val._nameFn = null; _val._name = "interaction";

    return _val;
  }
  public override void _TriggerOnInit()
  {
    // The _initialized flag makes the trigger run only once per instance; ?. skips attributes that
    // were never set, and the children are triggered before this connector's own OnInit.
    if (_initialized)
      return;
    _initialized = true;

    // Attributes
    _attachment1?._TriggerOnInit();
    _attachment2?._TriggerOnInit();
    _interaction?._TriggerOnInit();
    _TriggerDynamicChildrenOnInit();

    OnInit();
  }

  #endregion // Model

} // class GearConnector
