/*
 * Defines the differential connector model, which joins one input gear attachment to a list of
 * output attachments through a DifferentialInteraction. Each of its four attributes has a backing
 * field and an optional value function, handled by the same getter pattern. Construction runs
 * _preInitialize, which sets lockEnable and inputAttachment directly and places sentinels on the
 * other two. _initialize then replaces those with an empty list and an interaction whose
 * inputAttachment reads the connector's current InputAttachment. Finally _TriggerOnInit runs the
 * children's init and then OnInit, which copies the output attachments and lock flag into the
 * interaction.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Reflection;
using static Brick.Physics.Geometry;
using Brick.Scene;
using static System.Linq.Expressions.Expression;
namespace Brick.Physics.DriveTrain;
public partial class DifferentialConnector : Connector, IDifferentialConnector
{
  /// <summary>
  /// Attribute descriptors set up in _initModel; the property setters pass the matching one to
  /// _triggerUpdateEvent.
  /// </summary>
  public new class ModelAttributes : Connector.ModelAttributes
  {
    public Attribute lockEnable;
    public Attribute inputAttachment;
    public Attribute outputAttachments;
    public Attribute interaction;
  }
  public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.DifferentialConnector"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static ModelAttributes _ModelAttributes = new ModelAttributes();
  private static bool _isRegistered = false;
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.DifferentialConnector", "DifferentialConnector", typeof(DifferentialConnector), ModelPath, _initModel); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType;
  /// <summary>
  /// Both overrides report success unconditionally.
  /// </summary>
  public override bool ReadyToUse()
  {
    return true;
  }

  public override bool Use()
  {
    return true;
  }

  /// <summary>
  /// Runs once per instance when reached through _TriggerOnInit, after the input attachment and
  /// interaction have had their own init callbacks.
  /// </summary>
  public override void OnInit()
  {
    base.OnInit();
    // Each output attachment is appended to the interaction's list; with two attachments here the
    // interaction's list grows by two, on top of any entries it already had.
    foreach (var el in OutputAttachments) {
      Interaction.OutputAttachments.Add(el);
    }
    // Copies the flag's current value once; changing LockEnable later does not reach the
    // interaction through this line.
    Interaction.LockEnable = LockEnable;
  }

  public DifferentialConnector(Brick.Object._OnlyAllocate a) : base(a)
  {

  }

  /// <summary>
  /// Unlike the allocation-only constructor, this one runs OnCreate so the output list is not left
  /// null.
  /// </summary>
  public DifferentialConnector()
  {
    OnCreate();
  }
  public new object this[string name] {
    get => base[name];
    set => base[name] = value;
  }
  private void OnCreate()
  {
    // An empty list is assigned only when the property reads as null; assigning through the setter
    // also clears any value function and fires an update event.
    if (OutputAttachments == null) {
      OutputAttachments = new ObjList<GearAttachment>();
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;
  public static DifferentialConnector Create() => ModelType.CreateInstance() as DifferentialConnector;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static Type ModelType {
    get {
      registerModel();
      if (_modelType.LoadState == LoadState.Uninitialized) {
        _initModel((EntityType)_modelType);
      }
      return _modelType;
    }
  }

  private static void _initModel(EntityType t)
  {
    t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = "";
    t.Origin = (EntityType)Connector.ModelType;
    t.CompiledConstructor = typeof(DifferentialConnector).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledPreConstructor = typeof(DifferentialConnector).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledPreInitializer = typeof(DifferentialConnector).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledInitializer = typeof(DifferentialConnector).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    t.DefaultValue.ValFn = _constructor;
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Call(t.CompiledConstructor);
    #region Attributes
    {
      // lockEnable defaults to false in the model, matching the value set in _preInitialize.
      var attr = new Attribute();
      attr.Name = Brick.Name.Unsafe("lockEnable");
      attr.Type = _Bool.ModelType;
      _ModelAttributes.lockEnable = attr;
      attr.Value = _Bool.ModelType.CreateValue();
      attr.Value.Val = false;
      attr.Value.Name = Brick.Name.Unsafe("lockEnable");
      t.AddAttribute(attr);
    }
    {
      var attr = new Attribute();
      attr.Name = Brick.Name.Unsafe("inputAttachment");
      attr.Type = GearAttachment.ModelType;
      _ModelAttributes.inputAttachment = attr;
      // inputAttachment defaults to a typed null, matching the null field set in _preInitialize.
      attr.Value = new Null(GearAttachment.ModelType);
      attr.Value.Name = Brick.Name.Unsafe("inputAttachment");
      t.AddAttribute(attr);
    }
    {
      var attr = new Attribute();
      attr.Name = Brick.Name.Unsafe("outputAttachments");
      // The type is the generic list model instantiated with GearAttachment, and the default is an
      // empty value of that type.
      attr.Type = _List.ModelType.GetGenericInstance(GearAttachment.ModelType);
      _ModelAttributes.outputAttachments = attr;
      attr.Value = _List.ModelType.GetGenericInstance(GearAttachment.ModelType).CreateValue();
      attr.Value.Name = Brick.Name.Unsafe("outputAttachments");
      t.AddAttribute(attr);
    }
    {
      var attr = new Attribute();
      attr.Name = Brick.Name.Unsafe("interaction");
      attr.Type = DifferentialInteraction.ModelType;
      _ModelAttributes.interaction = attr;
      attr.Value = DifferentialInteraction.ModelType.CreateValue();
      attr.Value.Name = Brick.Name.Unsafe("interaction");
      attr.Value.Origin = DifferentialInteraction.ModelType.DefaultValue;
      // The interaction element is built by DifferentialInteraction._constructor and then given
      // two overrides below.
      attr.Value.LinqCompiledInitializer = DifferentialInteraction._constructor;
      {
        // Binds the interaction's inputAttachment to this connector's inputAttachment by
        // reference; _default_interaction installs the matching closure on live instances.
        var m = new ValueRef() {
          Target = (TypePath)"this.inputAttachment",
          Type = GearAttachment.ModelType
        };
        m.Declaration = "this.inputAttachment";
        m.Name = Brick.Name.Unsafe("inputAttachment");
        ((EntityValue)attr.Value).Set(Brick.Name.Unsafe("inputAttachment"), m);
      }
      {
        // Fixes the interaction's name to "interaction", as _default_interaction does on live
        // instances.
        var m = _String.ModelType.CreateValue();
        m.Val = "interaction";
        m.Name = Brick.Name.Unsafe("name");
        ((EntityValue)attr.Value).Set(Brick.Name.Unsafe("name"), m);
      }
      t.AddAttribute(attr);
    }
    #endregion Attributes
    t.LoadState = LoadState.Loaded;
  }
  public bool LockEnable {
    get {
      // Same pattern for every property here: a null function means the field holds the value;
      // otherwise the function is re-run on each read.
      if (_lockEnableFn == null)
        return _lockEnable;
      var fn = _lockEnableFn;
      // During evaluation a nested read of LockEnable calls the sentinel instead of fn again, and
      // the finally block puts fn back whether or not evaluation failed.
      _lockEnableFn = _circularEvaluationSentinel<bool>;
      try {
        _lockEnable = fn();
      } catch (CircularEvaluationException ex) when (ex.Value != null) {
        throw new CircularEvaluationException(_lockEnableModel, ex);
      } finally {
        _lockEnableFn = fn;
      }
      return _lockEnable;
    }
    set {
      // Assigning fixes the value, discards any function and notifies listeners with the
      // lockEnable descriptor.
      _lockEnableFn = null;
      _lockEnable = value;
      _triggerUpdateEvent(_ModelAttributes?.lockEnable);
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _lockEnableModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("lockEnable"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _lockEnableIsDefault => _lockEnableModel == null || _lockEnableModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _lockEnableIsUndefined => _lockEnableFn == _undefinedFn_lockEnable;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _lockEnable;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<bool> _lockEnableFn;
  public GearAttachment InputAttachment {
    get {
      // InputAttachment has no function after construction, so it reads the field, which stays
      // null until assigned.
      if (_inputAttachmentFn == null)
        return _inputAttachment;
      var fn = _inputAttachmentFn;
      _inputAttachmentFn = _circularEvaluationSentinel<GearAttachment>;
      try {
        _inputAttachment = fn();
      } catch (CircularEvaluationException ex) when (ex.Value != null) {
        throw new CircularEvaluationException(_inputAttachmentModel, ex);
      } finally {
        _inputAttachmentFn = fn;
      }
      return _inputAttachment;
    }
    set {
      _inputAttachmentFn = null;
      _inputAttachment = value;
      _triggerUpdateEvent(_ModelAttributes?.inputAttachment);
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _inputAttachmentModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("inputAttachment"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _inputAttachmentIsDefault => _inputAttachmentModel == null || _inputAttachmentModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _inputAttachmentIsUndefined => _inputAttachmentFn == _undefinedFn_inputAttachment;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public GearAttachment _inputAttachment;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<GearAttachment> _inputAttachmentFn;
  public ObjList<GearAttachment> OutputAttachments {
    get {
      // After construction _outputAttachmentsFn is null, so this returns the list instance created
      // in _initialize.
      if (_outputAttachmentsFn == null)
        return _outputAttachments;
      var fn = _outputAttachmentsFn;
      _outputAttachmentsFn = _circularEvaluationSentinel<ObjList<GearAttachment>>;
      try {
        _outputAttachments = fn();
      } catch (CircularEvaluationException ex) when (ex.Value != null) {
        throw new CircularEvaluationException(_outputAttachmentsModel, ex);
      } finally {
        _outputAttachmentsFn = fn;
      }
      return _outputAttachments;
    }
    set {
      _outputAttachmentsFn = null;
      _outputAttachments = value;
      _triggerUpdateEvent(_ModelAttributes?.outputAttachments);
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _outputAttachmentsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("outputAttachments"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _outputAttachmentsIsDefault => _outputAttachmentsModel == null || _outputAttachmentsModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _outputAttachmentsIsUndefined => _outputAttachmentsFn == _undefinedFn_outputAttachments;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public ObjList<GearAttachment> _outputAttachments;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<ObjList<GearAttachment>> _outputAttachmentsFn;
  public DifferentialInteraction Interaction {
    get {
      // The interaction is a stored field after construction; only its own inputAttachment is
      // computed.
      if (_interactionFn == null)
        return _interaction;
      var fn = _interactionFn;
      _interactionFn = _circularEvaluationSentinel<DifferentialInteraction>;
      try {
        _interaction = fn();
      } catch (CircularEvaluationException ex) when (ex.Value != null) {
        throw new CircularEvaluationException(_interactionModel, ex);
      } finally {
        _interactionFn = fn;
      }
      return _interaction;
    }
    set {
      _interactionFn = null;
      _interaction = value;
      _triggerUpdateEvent(_ModelAttributes?.interaction);
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _interactionModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("interaction"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _interactionIsDefault => _interactionModel == null || _interactionModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _interactionIsUndefined => _interactionFn == _undefinedFn_interaction;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public DifferentialInteraction _interaction;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<DifferentialInteraction> _interactionFn;

  public static DifferentialConnector _preConstructor()
  {
    var model = ModelType;
    var a = new DifferentialConnector(Brick.Object.OnlyAllocate) {
      _ModelValue = (EntityValue)model.DefaultValue
    };
    a._preInitialize();
    return a;
  }

  /// <summary>
  /// Construction order is fixed: pre-construct, initialize defaults, then trigger init callbacks.
  /// </summary>
  public static DifferentialConnector _constructor()
  {
    var a = _preConstructor();
    a._initialize();
    a._TriggerOnInit();
    return a;
  }

  public new void _defaultAllocator()
  {
    base._defaultAllocator();
  }

  public new void _preInitialize()
  {
    base._preInitialize();
    // lockEnable and inputAttachment get concrete values with no function, so their undefined
    // sentinels are not installed by this method.
    _lockEnable = false;
    _lockEnableFn = null;
    _inputAttachment = null;
    _inputAttachmentFn = null;
    // Sentinels mark these two as unassigned so _initialize can fill in defaults only where
    // nothing was set.
    _outputAttachmentsFn = _undefinedFn_outputAttachments;
    _interactionFn = _undefinedFn_interaction;
  }

  public new void _initialize()
  {
    // Defaults are applied before base._initialize runs.
    if (_outputAttachmentsFn == _undefinedFn_outputAttachments) {
      _outputAttachmentsFn = null;
      _outputAttachments = _default_outputAttachments(this, null);
    }
    if (_interactionFn == _undefinedFn_interaction) {
      _interactionFn = null;
      _interaction = _default_interaction(this, null);
    }

    base._initialize();
  }
  #region Members
  public static bool _undefinedFn_lockEnable()
  {
    throw new Exception("Physics.DriveTrain.DifferentialConnector.lockEnable is undefined");
  }

  public static GearAttachment _undefinedFn_inputAttachment()
  {
    throw new Exception("Physics.DriveTrain.DifferentialConnector.inputAttachment is undefined");
  }

  public static ObjList<GearAttachment> _undefinedFn_outputAttachments()
  {
    throw new Exception("Physics.DriveTrain.DifferentialConnector.outputAttachments is undefined");
  }

  public static DifferentialInteraction _undefinedFn_interaction()
  {
    throw new Exception("Physics.DriveTrain.DifferentialConnector.interaction is undefined");
  }

  public static ObjList<GearAttachment> _default_outputAttachments(DifferentialConnector _this, ObjList<GearAttachment> _val)
  {
    if (_val == null) {
      // A null argument yields a new empty list; a non-null list is returned unchanged.
      _val = new ObjList<GearAttachment>();
    }
    return _val;
  }

  public static DifferentialInteraction _default_interaction(DifferentialConnector _this, DifferentialInteraction _val)
  {
    // A null argument yields a pre-constructed and initialized interaction, not yet triggered; a
    // supplied one is reused.
    if (_val == null) {
      _val = DifferentialInteraction._preConstructor();
      _val._initialize();
    }
    // The binding is installed even on a supplied interaction, and each read of its
    // inputAttachment re-reads the connector, so reassigning the connector's InputAttachment later
    // is still seen.
    _val._inputAttachmentFn = () => {
      return _this.InputAttachment;
    };
    // The name is fixed to a plain value with no function, matching the model element set in
    // _initModel.
    _val._nameFn = null;
    _val._name = "interaction";
    return _val;
  }
  #endregion
  public override void _TriggerOnInit()
  {
    if (_initialized)
      return;
    _initialized = true;
    // Only the input attachment and the interaction are triggered here; the output list items are
    // not.
    if (_inputAttachment != null) {
      _inputAttachment._TriggerOnInit();
    }
    if (_interaction != null) {
      _interaction._TriggerOnInit();
    }
    // OnInit comes last, so the interaction has already run its own init before the connector
    // copies attachments into it.
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }
}
