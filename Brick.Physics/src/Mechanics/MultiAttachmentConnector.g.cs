#pragma warning disable 1591

namespace Brick.Physics.Mechanics
{
  using System;
  using System.Reflection;
  using System.Linq.Expressions;


  public partial class MultiAttachmentConnector : Connector, IMultiAttachmentConnector
  {
    #region Attributes
    /// <summary>
    /// Attribute handles for this type, filled once by _initModel; setters pass them to
    /// _triggerUpdateEvent so listeners know which attribute changed. They stay null until
    /// ModelType is first read.
    /// </summary>
    public class ModelAttributes : Connector.ModelAttributes
    {
      public Brick.Attribute attachments;

      public Brick.Attribute centralAttachment;

      public Brick.Attribute stiffness6D;

      public Brick.Attribute damping6D;

      public Brick.Attribute pairwiseRanges;
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Allocation-only constructor used by _preConstructor; fields are set afterwards by
    /// _preInitialize and _initialize, so an instance made this way is not usable until both have
    /// run.
    /// </summary>
    public MultiAttachmentConnector(Brick.Object._OnlyAllocate a) : base(a)
    {
    }

    public MultiAttachmentConnector()
    {
    }

    /// <summary>
    /// First construction phase: binds the instance to the type's default model value and installs
    /// the pre-initial field values, but does not resolve defaults or fire OnInit. Callers that
    /// need to adjust attributes before defaults apply should start here.
    /// </summary>
    public static MultiAttachmentConnector _preConstructor()
    {
      var myObj = new MultiAttachmentConnector(Brick.Object.OnlyAllocate);
      myObj._ModelValue = (Brick.EntityValue) ModelType.DefaultValue;
      myObj._preInitialize();
      return myObj;
    }

    /// <summary>
    /// Full construction in fixed order: pre-initialize, resolve defaults, then fire OnInit. OnInit
    /// builds the connectors, so every attribute must be resolved before _TriggerOnInit runs.
    /// </summary>
    public static MultiAttachmentConnector _constructor()
    {
      var myObj = _preConstructor();
      myObj._initialize();
      myObj._TriggerOnInit();
      return myObj;
    }

    public void _defaultAllocator()
    {
      base._defaultAllocator();
    }
    #endregion

    #region Initializers
    /// <summary>
    /// Both enable flags start true, so positioning and interaction joints are built unless turned
    /// off. Attributes without a default get the matching _undefinedFn_ marker instead of null, so
    /// _initialize can tell "never assigned" apart from "assigned null".
    /// </summary>
    public void _preInitialize()
    {
      base._preInitialize();
      // Matches the enabledInteractions default registered in _initModel; the two must be changed
      // together.
      _enabledInteractions = true;
      _enabledInteractionsFn = (System.Func<bool>) null;
      _enabledPositioning = true;
      _enabledPositioningFn = (System.Func<bool>) null;
      _attachmentsFn = (System.Func<ObjList<RigidBodyAttachment>>) _undefinedFn_attachments;
      // No default exists for the central attachment: it stays null unless assigned, while the
      // other attributes get an empty or freshly built value in _initialize.
      _centralAttachment = (RigidBodyAttachment) null;
      _centralAttachmentFn = (System.Func<RigidBodyAttachment>) null;
      _stiffness6DFn = (System.Func<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D>) _undefinedFn_stiffness6D;
      _damping6DFn = (System.Func<Brick.Physics.Mechanics.InteractionData6D.Damping6D>) _undefinedFn_damping6D;
      _pairwiseRangesFn = (System.Func<ObjList<MultiAttachmentConnector.PairwiseRange>>) _undefinedFn_pairwiseRanges;
    }

    /// <summary>
    /// Replaces each attribute still holding its undefined marker with a default value; a function
    /// or value assigned between pre-initialization and this call is kept. The base initializer
    /// runs last, after this type's fields are settled.
    /// </summary>
    public void _initialize()
    {
      // Reference comparison with the marker delegate; assigning any other function, even one that
      // also throws, skips the default.
      if (_attachmentsFn == (System.Func<ObjList<RigidBodyAttachment>>) _undefinedFn_attachments)
      {
        // Clearing the function makes the getter return the stored list directly from now on.
        _attachmentsFn = (System.Func<ObjList<RigidBodyAttachment>>) null;
        _attachments = _default_attachments(this, null);
      }

      if (_stiffness6DFn == (System.Func<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D>) _undefinedFn_stiffness6D)
      {
        _stiffness6DFn = (System.Func<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D>) null;
        _stiffness6D = _default_stiffness6D(this, null);
      }

      if (_damping6DFn == (System.Func<Brick.Physics.Mechanics.InteractionData6D.Damping6D>) _undefinedFn_damping6D)
      {
        _damping6DFn = (System.Func<Brick.Physics.Mechanics.InteractionData6D.Damping6D>) null;
        _damping6D = _default_damping6D(this, null);
      }

      if (_pairwiseRangesFn == (System.Func<ObjList<MultiAttachmentConnector.PairwiseRange>>) _undefinedFn_pairwiseRanges)
      {
        _pairwiseRangesFn = (System.Func<ObjList<MultiAttachmentConnector.PairwiseRange>>) null;
        _pairwiseRanges = _default_pairwiseRanges(this, null);
      }

      base._initialize();
    }

    /// <summary>
    /// Marker delegates. Each one exists mainly so its identity can be compared; reading an
    /// attribute that still holds one throws with the attribute's path in the message.
    /// </summary>
    public static ObjList<RigidBodyAttachment> _undefinedFn_attachments()
    {
      throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.attachments is undefined");
    }

    /// <summary>
    /// Never installed by _preInitialize, so _centralAttachmentIsUndefined is false unless this
    /// delegate is assigned explicitly.
    /// </summary>
    public static RigidBodyAttachment _undefinedFn_centralAttachment()
    {
      throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.centralAttachment is undefined");
    }

    public static Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _undefinedFn_stiffness6D()
    {
      throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.stiffness6D is undefined");
    }

    public static Brick.Physics.Mechanics.InteractionData6D.Damping6D _undefinedFn_damping6D()
    {
      throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.damping6D is undefined");
    }

    public static ObjList<MultiAttachmentConnector.PairwiseRange> _undefinedFn_pairwiseRanges()
    {
      throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.pairwiseRanges is undefined");
    }

    /// <summary>
    /// Default factories take the owning object and an existing value; a non-null value is returned
    /// unchanged, and null yields a new empty list.
    /// </summary>
    public static ObjList<RigidBodyAttachment> _default_attachments(Brick.Physics.Mechanics.MultiAttachmentConnector _this, ObjList<RigidBodyAttachment> _val)
    {
      if (_val == null)
      {
        _val = new Brick.ObjList<RigidBodyAttachment>();
      }

      return _val;
    }

    /// <summary>
    /// Builds the default through the two-phase constructor without firing OnInit; that is fired
    /// later by this object's _TriggerOnInit.
    /// </summary>
    public static Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _default_stiffness6D(Brick.Physics.Mechanics.MultiAttachmentConnector _this, Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _val)
    {
      if (_val == null)
      {
        _val = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D._preConstructor();
        _val._initialize();
      }

      return _val;
    }

    public static Brick.Physics.Mechanics.InteractionData6D.Damping6D _default_damping6D(Brick.Physics.Mechanics.MultiAttachmentConnector _this, Brick.Physics.Mechanics.InteractionData6D.Damping6D _val)
    {
      if (_val == null)
      {
        _val = Brick.Physics.Mechanics.InteractionData6D.Damping6D._preConstructor();
        _val._initialize();
      }

      return _val;
    }

    public static ObjList<MultiAttachmentConnector.PairwiseRange> _default_pairwiseRanges(Brick.Physics.Mechanics.MultiAttachmentConnector _this, ObjList<MultiAttachmentConnector.PairwiseRange> _val)
    {
      if (_val == null)
      {
        _val = new Brick.ObjList<MultiAttachmentConnector.PairwiseRange>();
      }

      return _val;
    }
    #endregion

    #region TriggerFunctions
    /// <summary>
    /// Runs OnInit at most once per instance. The flag is set before children are visited, so a
    /// cycle of references back to this object ends instead of recursing. Children are initialized
    /// before this object's OnInit so the connectors built there see initialized stiffness, damping
    /// and central attachment.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (_initialized)
      {
        return;
      }

      _initialized = true;

      // Attachments and pairwise ranges are lists; each list initializes its members.
      if (_centralAttachment != null)
      {
        _centralAttachment._TriggerOnInit();
      }

      if (_stiffness6D != null)
      {
        _stiffness6D._TriggerOnInit();
      }

      if (_damping6D != null)
      {
        _damping6D._TriggerOnInit();
      }

      if (_attachments != null)
      {
        _attachments._TriggerOnInit();
      }

      if (_pairwiseRanges != null)
      {
        _pairwiseRanges._TriggerOnInit();
      }

      _TriggerDynamicChildrenOnInit();

      OnInit();
    }
    #endregion

    #region MetaModel
    public static new TypePath ModelPath = new Brick.TypePath(Brick.Path.Unsafe("Physics.Mechanics.MultiAttachmentConnector"));
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static MultiAttachmentConnector.ModelAttributes _ModelAttributes = new MultiAttachmentConnector.ModelAttributes();
    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.MultiAttachmentConnector", "MultiAttachmentConnector", typeof(MultiAttachmentConnector), ModelPath, _initModel); }

    public new object this[string name]
    {
      get
      {
        return base[name];
      }

      set
      {
        base[name] = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.Type _ModelType
    {
      get => ModelType;
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
      get => ModelPath;
    }

    public static new MultiAttachmentConnector Create()
    {
      return ModelType.CreateInstance() as MultiAttachmentConnector;
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new Brick.Type ModelType
    {
      get
      {
        // Registration must happen before the load-state check, because _modelType is only
        // assigned through registerModel.
        registerModel();

        // The Loading state set at the start of _initModel stops a nested read of ModelType from
        // running _initModel again while attribute types are still being resolved.
        if (_modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel((Brick.EntityType) _modelType);
        }

        return _modelType;
      }
    }

    private static void _initModel(Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "";

      // Links this type to Connector's model so inherited attributes and defaults resolve through
      // the base type.
      t.Origin = (Brick.EntityType) Brick.Physics.Connector.ModelType;

      // Constructors and initializers are found by name through reflection; renaming any of these
      // four methods leaves the matching property null with no compile error.
      t.CompiledConstructor = typeof(MultiAttachmentConnector).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(MultiAttachmentConnector).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(MultiAttachmentConnector).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      t.CompiledInitializer = typeof(MultiAttachmentConnector).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // Expression tree that calls _constructor, for code paths that build instances from compiled
      // expressions instead of direct calls.
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

      { // attribute
        var a = new Brick.Attribute()
        {
          Name = Brick.Name.Unsafe("attachments"),
          Type = Brick._List.ModelType.GetGenericInstance(Brick.Physics.Mechanics.RigidBodyAttachment.ModelType),
        };

        _ModelAttributes.attachments = a;
        a.Value = Brick._List.ModelType.GetGenericInstance(Brick.Physics.Mechanics.RigidBodyAttachment.ModelType).CreateValue();
        a.Value.Name = Brick.Name.Unsafe("attachments");
        t.AddAttribute(a);
      }

      { // attribute
        var a = new Brick.Attribute()
        {
          Name = Brick.Name.Unsafe("centralAttachment"),
          Type = Brick.Physics.Mechanics.RigidBodyAttachment.ModelType,
        };

        _ModelAttributes.centralAttachment = a;
        // The model's default for the central attachment is an explicit typed null, in line with
        // the null field set in _preInitialize.
        a.Value = new Brick.Null(Brick.Physics.Mechanics.RigidBodyAttachment.ModelType);
        a.Value.Name = Brick.Name.Unsafe("centralAttachment");
        t.AddAttribute(a);
      }

      { // attribute
        var a = new Brick.Attribute()
        {
          Name = Brick.Name.Unsafe("stiffness6D"),
          Type = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D.ModelType,
        };

        _ModelAttributes.stiffness6D = a;
        a.Value = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D.ModelType.CreateValue();
        a.Value.Name = Brick.Name.Unsafe("stiffness6D");
        a.Value.Origin = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D.ModelType.DefaultValue;
        // Stiffness and damping defaults are built by the nested type's own constructor, so each
        // instance gets a separate object, not a shared one.
        a.Value.LinqCompiledInitializer = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D._constructor;
        t.AddAttribute(a);
      }

      { // attribute
        var a = new Brick.Attribute()
        {
          Name = Brick.Name.Unsafe("damping6D"),
          Type = Brick.Physics.Mechanics.InteractionData6D.Damping6D.ModelType,
        };

        _ModelAttributes.damping6D = a;
        a.Value = Brick.Physics.Mechanics.InteractionData6D.Damping6D.ModelType.CreateValue();
        a.Value.Name = Brick.Name.Unsafe("damping6D");
        a.Value.Origin = Brick.Physics.Mechanics.InteractionData6D.Damping6D.ModelType.DefaultValue;
        a.Value.LinqCompiledInitializer = Brick.Physics.Mechanics.InteractionData6D.Damping6D._constructor;
        t.AddAttribute(a);
      }

      { // attribute
        var a = new Brick.Attribute()
        {
          Name = Brick.Name.Unsafe("pairwiseRanges"),
          Type = Brick._List.ModelType.GetGenericInstance(Brick.Physics.Mechanics.MultiAttachmentConnector.PairwiseRange.ModelType),
        };

        _ModelAttributes.pairwiseRanges = a;
        a.Value = Brick._List.ModelType.GetGenericInstance(Brick.Physics.Mechanics.MultiAttachmentConnector.PairwiseRange.ModelType).CreateValue();
        a.Value.Name = Brick.Name.Unsafe("pairwiseRanges");
        t.AddAttribute(a);
      }

      { // defaultValue
        // Enable-flag defaults are stored on the type's default value, not as attributes; they
        // must match the true values set in _preInitialize.
        var v = Brick._Bool.ModelType.CreateValue();
        v.Val = true;
        v.Name = Brick.Name.Unsafe("enabledInteractions");
        t.DefaultValue.Set(Brick.Name.Unsafe("enabledInteractions"), v);
      }

      { // defaultValue
        var v = Brick._Bool.ModelType.CreateValue();
        v.Val = true;
        v.Name = Brick.Name.Unsafe("enabledPositioning");
        t.DefaultValue.Set(Brick.Name.Unsafe("enabledPositioning"), v);
      }

      // Marked Loaded only after every attribute is added, so a partially built type is never
      // reported as loaded.
      t.LoadState = LoadState.Loaded;
    }
    #endregion


    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ObjList<RigidBodyAttachment> _attachments;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<ObjList<RigidBodyAttachment>> _attachmentsFn;

    /// <summary>
    /// Lazily evaluated attribute: when a function is set it is called on every read and its result
    /// cached in _attachments. A null function means the stored value is returned as is.
    /// </summary>
    public ObjList<RigidBodyAttachment> Attachments
    {
      get
      {
        if (_attachmentsFn == null)
        {
          return _attachments;
        }

        var fn = _attachmentsFn;
        // During evaluation the function slot holds a sentinel, so a read of this attribute from
        // inside its own function raises CircularEvaluationException instead of recursing without
        // end.
        _attachmentsFn = _circularEvaluationSentinel<ObjList<RigidBodyAttachment>>;

        try
        {
          _attachments = fn();
        }
        catch (Brick.CircularEvaluationException ex)
        {
          // Re-thrown with this attribute's model value attached; the inner exception is kept only
          // when it carries a value, which builds a chain naming each attribute in the cycle.
          var cex = ex.Value == null ? null : ex;
          throw new Brick.CircularEvaluationException(_attachmentsModel, cex);
        }
        finally
        {
          // Always restores the original function, even after an exception, so later reads
          // evaluate again rather than hitting the sentinel.
          _attachmentsFn = fn;
        }

        return _attachments;
      }

      set
      {
        // Assigning a value drops any function, fixing the attribute to this value; update
        // listeners are notified even when the new value equals the old one.
        _attachmentsFn = null;
        _attachments = value;
        _triggerUpdateEvent(_ModelAttributes?.attachments);
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _attachmentsModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachments")); }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachmentsIsDefault { get => _attachmentsModel == null || _attachmentsModel.IsDefault; }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachmentsIsUndefined { get => _attachmentsFn == _undefinedFn_attachments; }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public RigidBodyAttachment _centralAttachment;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<RigidBodyAttachment> _centralAttachmentFn;

    /// <summary>
    /// Same evaluation pattern as Attachments. Returns null when nothing was assigned, and
    /// CreateConnectors relies on the value without a null check.
    /// </summary>
    public RigidBodyAttachment CentralAttachment
    {
      get
      {
        if (_centralAttachmentFn == null)
        {
          return _centralAttachment;
        }

        var fn = _centralAttachmentFn;
        _centralAttachmentFn = _circularEvaluationSentinel<RigidBodyAttachment>;

        try
        {
          _centralAttachment = fn();
        }
        catch (Brick.CircularEvaluationException ex)
        {
          var cex = ex.Value == null ? null : ex;
          throw new Brick.CircularEvaluationException(_centralAttachmentModel, cex);
        }
        finally
        {
          _centralAttachmentFn = fn;
        }

        return _centralAttachment;
      }

      set
      {
        _centralAttachmentFn = null;
        _centralAttachment = value;
        _triggerUpdateEvent(_ModelAttributes?.centralAttachment);
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _centralAttachmentModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("centralAttachment")); }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _centralAttachmentIsDefault { get => _centralAttachmentModel == null || _centralAttachmentModel.IsDefault; }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _centralAttachmentIsUndefined { get => _centralAttachmentFn == _undefinedFn_centralAttachment; }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _stiffness6D;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D> _stiffness6DFn;

    /// <summary>
    /// Same evaluation pattern; the returned object is shared, so changes to its fields are seen by
    /// later SetParentComplianceAndDamping calls, but connectors already built keep the values
    /// copied into them.
    /// </summary>
    public Brick.Physics.Mechanics.InteractionData6D.Stiffness6D Stiffness6D
    {
      get
      {
        if (_stiffness6DFn == null)
        {
          return _stiffness6D;
        }

        var fn = _stiffness6DFn;
        _stiffness6DFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D>;

        try
        {
          _stiffness6D = fn();
        }
        catch (Brick.CircularEvaluationException ex)
        {
          var cex = ex.Value == null ? null : ex;
          throw new Brick.CircularEvaluationException(_stiffness6DModel, cex);
        }
        finally
        {
          _stiffness6DFn = fn;
        }

        return _stiffness6D;
      }

      set
      {
        _stiffness6DFn = null;
        _stiffness6D = value;
        _triggerUpdateEvent(_ModelAttributes?.stiffness6D);
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _stiffness6DModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("stiffness6D")); }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _stiffness6DIsDefault { get => _stiffness6DModel == null || _stiffness6DModel.IsDefault; }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _stiffness6DIsUndefined { get => _stiffness6DFn == _undefinedFn_stiffness6D; }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Physics.Mechanics.InteractionData6D.Damping6D _damping6D;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<Brick.Physics.Mechanics.InteractionData6D.Damping6D> _damping6DFn;

    public Brick.Physics.Mechanics.InteractionData6D.Damping6D Damping6D
    {
      get
      {
        if (_damping6DFn == null)
        {
          return _damping6D;
        }

        var fn = _damping6DFn;
        _damping6DFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.InteractionData6D.Damping6D>;

        try
        {
          _damping6D = fn();
        }
        catch (Brick.CircularEvaluationException ex)
        {
          var cex = ex.Value == null ? null : ex;
          throw new Brick.CircularEvaluationException(_damping6DModel, cex);
        }
        finally
        {
          _damping6DFn = fn;
        }

        return _damping6D;
      }

      set
      {
        _damping6DFn = null;
        _damping6D = value;
        _triggerUpdateEvent(_ModelAttributes?.damping6D);
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _damping6DModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("damping6D")); }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _damping6DIsDefault { get => _damping6DModel == null || _damping6DModel.IsDefault; }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _damping6DIsUndefined { get => _damping6DFn == _undefinedFn_damping6D; }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ObjList<MultiAttachmentConnector.PairwiseRange> _pairwiseRanges;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<ObjList<MultiAttachmentConnector.PairwiseRange>> _pairwiseRangesFn;

    /// <summary>
    /// Same evaluation pattern. Each entry's order matters: GetDefinedRange negates and swaps the
    /// limits when a pair is stored in the order opposite to the one asked for.
    /// </summary>
    public ObjList<MultiAttachmentConnector.PairwiseRange> PairwiseRanges
    {
      get
      {
        if (_pairwiseRangesFn == null)
        {
          return _pairwiseRanges;
        }

        var fn = _pairwiseRangesFn;
        _pairwiseRangesFn = _circularEvaluationSentinel<ObjList<MultiAttachmentConnector.PairwiseRange>>;

        try
        {
          _pairwiseRanges = fn();
        }
        catch (Brick.CircularEvaluationException ex)
        {
          var cex = ex.Value == null ? null : ex;
          throw new Brick.CircularEvaluationException(_pairwiseRangesModel, cex);
        }
        finally
        {
          _pairwiseRangesFn = fn;
        }

        return _pairwiseRanges;
      }

      set
      {
        _pairwiseRangesFn = null;
        _pairwiseRanges = value;
        _triggerUpdateEvent(_ModelAttributes?.pairwiseRanges);
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _pairwiseRangesModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("pairwiseRanges")); }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _pairwiseRangesIsDefault { get => _pairwiseRangesModel == null || _pairwiseRangesModel.IsDefault; }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _pairwiseRangesIsUndefined { get => _pairwiseRangesFn == _undefinedFn_pairwiseRanges; }
  }
}

#pragma warning restore 1591
