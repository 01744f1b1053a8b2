/*
 * Builds a set of relative-distance connectors from one list of attachment/distance pairs.
 * CreateConnectors joins each listed attachment to the central attachment through a new
 * RelativeDistanceConnector whose relative value is that pair's distance, and adds it to
 * _createdConnectors. The rest of the code registers a runtime model for this class and for its
 * nested pair type, exposes each attribute as a property backed by a field plus an optional
 * binding function, and builds instances in a fixed order. That order is allocate and
 * pre-initialize (attributes marked undefined or zeroed), initialize (defaults filled in), then
 * _TriggerOnInit, which runs child init hooks before the object's own OnInit.
 */
#region Using directives

using System;
using System.Reflection;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Math;
using Brick.Scene;
using Brick.Geometry;
using Brick.Physics;

using static System.Linq.Expressions.Expression;

using Math = System.Math;
#endregion

namespace Brick.Physics.Mechanics
{
  public partial class MultiRelativeDistanceConnector : MultiAttachmentConnector, IMultiRelativeDistanceConnector
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair> _attachmentDistancePairs;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair>> _attachmentDistancePairsFn;

    #region Custom code is injected here (or right before the line '#region Using directives' if present)

    /// <summary>
    /// Makes one connector between two attachments, with stiffness and damping set to AlongTangent.
    /// InitializeMainInteractionAndAttachments runs only after the attachments and interaction
    /// settings have been assigned.
    /// </summary>
    public override AttachmentPairConnector CreateConnector(RigidBodyAttachment attachment1, RigidBodyAttachment attachment2)
    {
      var connector = RelativeDistanceConnector.Create();
      connector.Attachment1 = attachment1;
      connector.Attachment2 = attachment2;
      connector.Interaction.Stiffness = Stiffness6D.AlongTangent;
      connector.Interaction.Damping = Damping6D.AlongTangent;
      connector.InitializeMainInteractionAndAttachments();
      return connector;
    }

    public override void CreateConnectors()
    {
      // With no central attachment there is nothing to measure against, so no connectors are
      // created and _createdConnectors is left as it is.
      if (CentralAttachment == null)
        return;

      foreach (var pair in AttachmentDistancePairs)
      {
        // Pairs whose attachment is the central attachment, or sits on the same body as it, are
        // skipped, since such a connector would join a body to itself.
        if (pair.Attachment == CentralAttachment || pair.Attachment.Body == CentralAttachment.Body)
          continue;

        // CreateConnector is virtual, so the result is cast back; if an override returns another
        // connector type, the pair is skipped.
        var connector = CreateConnector(pair.Attachment, CentralAttachment) as RelativeDistanceConnector;
        if (connector == null)
          continue;

        // The pair's distance is copied as is, e.g. a pair with DistanceCentral 0.25 yields a
        // connector with RelativeValue 0.25.
        connector.RelativeValue = pair.DistanceCentral;
        connector.ConstrainDofs = true;
        connector.Name = pair.Attachment.Name;
        // The enabled flags are read from this multi-connector at the moment each child is
        // created.
        connector.EnabledPositioning = this.EnabledPositioning;
        connector.EnabledInteractions = this.EnabledInteractions;
        _createdConnectors.Add(connector);
      }
    }

    #endregion Custom code is injected here (or right before the line '#region Using directives' if present)

    public MultiRelativeDistanceConnector(Object._OnlyAllocate allocate) : base(allocate) { }

    public MultiRelativeDistanceConnector() { }

    #region Object overrides

    /// <summary>
    /// By-name attribute access is forwarded unchanged to the base object.
    /// </summary>
    public object this[string name]
    {
      get { return base[name]; }
      set { base[name] = value; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;
    #endregion Object overrides


    /// <summary>
    /// Goes through ModelType, so the model is registered before any instance is made; the as-cast
    /// yields null if CreateInstance returns another type.
    /// </summary>
    public new static MultiRelativeDistanceConnector Create() => ModelType.CreateInstance() as MultiRelativeDistanceConnector;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new Type ModelType
    {
      // Registers the model on first use; _initModel runs only while the type is still Uninitialized,
      // so repeated reads do not register it twice.
      get
      {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }
    /// <summary>
    /// Describes the model once. LoadState stays Loading until the end, Origin points at the base
    /// connector's model, and the compiled constructor and initializers are found by name through
    /// reflection, including non-public ones. It declares the single attachmentDistancePairs
    /// attribute with a new list value as its default.
    /// </summary>
    static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = @"";
      t.Origin = (EntityType)MultiAttachmentConnector.ModelType;
      t.CompiledConstructor = typeof(MultiRelativeDistanceConnector).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(MultiRelativeDistanceConnector).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(MultiRelativeDistanceConnector).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(MultiRelativeDistanceConnector).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      t.DefaultValue.ValFn = new System.Func<object>(MultiRelativeDistanceConnector._constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // The data initializer is an expression that calls the static, parameterless _constructor.
      t.DefaultValue.LinqDataInitializer = Call(t.CompiledConstructor);
      Attribute a;
      // The attribute is also kept in the static _ModelAttributes, so the property setter can name
      // it when it raises the update event.
      _ModelAttributes.attachmentDistancePairs = a = new Attribute
      {
        Name = Brick.Name.Unsafe("attachmentDistancePairs"),
        Type = _List.ModelType.GetGenericInstance(new[] { MultiRelativeDistanceConnector.AttachmentDistancePair.ModelType })
      };
      a.Value = _List.ModelType.GetGenericInstance(new[] { MultiRelativeDistanceConnector.AttachmentDistancePair.ModelType }).CreateValue();
      a.Value.Name = Brick.Name.Unsafe("attachmentDistancePairs");
      t.AddAttribute(a);
      t.LoadState = LoadState.Loaded;
    }

    #region ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair> AttachmentDistancePairs

    /// <summary>
    /// When a binding function is present, each read calls it again and caches the result in the
    /// backing field. During the call the binding is swapped for a sentinel, so a re-entrant read
    /// gets the sentinel instead of running fn again.
    /// </summary>
    public ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair> AttachmentDistancePairs
    {
      get
      {
        var fn = _attachmentDistancePairsFn;
        if (fn == null) return _attachmentDistancePairs; // -> backing field

        _attachmentDistancePairsFn = Object._circularEvaluationSentinel<ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair>>;
        try { _attachmentDistancePairs = fn(); }
        catch (CircularEvaluationException err) when (err.Value == null) { throw new CircularEvaluationException(_attachmentDistancePairsModel, err); }
        finally { _attachmentDistancePairsFn = fn; }

        return _attachmentDistancePairs;
      }
      set
      {
        // Assigning a value drops any binding, so later reads return this value until a new
        // binding is installed.
        _attachmentDistancePairsFn = null; // remove any binding
        _attachmentDistancePairs = value;
        _triggerUpdateEvent(_ModelAttributes?.attachmentDistancePairs);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _attachmentDistancePairsModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachmentDistancePairs")); } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _attachmentDistancePairsIsDefault { get { return _attachmentDistancePairsModel == null || _attachmentDistancePairsModel.IsDefault; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _attachmentDistancePairsIsUndefined { get { return _attachmentDistancePairsFn == _undefinedFn_attachmentDistancePairs; } }


    #endregion ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair> AttachmentDistancePairs

    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.MultiRelativeDistanceConnector"), null);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new ModelAttributes _ModelAttributes = new ModelAttributes();

    /// <summary>
    /// Derives from the base connector's attribute set, so the inherited attribute handles stay
    /// reachable alongside the new one.
    /// </summary>
    public class ModelAttributes : MultiAttachmentConnector.ModelAttributes
    {
      public Attribute attachmentDistancePairs;
    }


    /// <summary>
    /// Allocates through the allocate-only constructor, attaches the model's default value and
    /// pre-initializes. _initialize is not run here, so reading AttachmentDistancePairs on this
    /// result reaches the undefined placeholder and throws.
    /// </summary>
    public new static MultiRelativeDistanceConnector _preConstructor()
    {
      var instance = new MultiRelativeDistanceConnector(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      instance._preInitialize();
      return instance;
    }


    /// <summary>
    /// Full construction: pre-construct, fill defaults in _initialize, then fire the init hooks.
    /// </summary>
    public new static MultiRelativeDistanceConnector _constructor()
    {
      var instance = _preConstructor();
      instance._initialize();
      instance._TriggerOnInit();

      return instance;
    }


    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public new void _preInitialize()
    {
      base._preInitialize();
      // Marking the list undefined lets _initialize tell whether a value was assigned in between,
      // because the setter replaces this placeholder with null.
      _attachmentDistancePairsFn = _undefinedFn_attachmentDistancePairs; // explicitly undefined
    }

    /// <summary>
    /// Only a list still marked undefined is replaced by the default; a value set after
    /// pre-initialization is kept. Defaults are filled in before base._initialize runs.
    /// </summary>
    public new void _initialize()
    {
      if (_attachmentDistancePairsFn == _undefinedFn_attachmentDistancePairs)
      {
        _attachmentDistancePairsFn = null;
        _attachmentDistancePairs = _default_attachmentDistancePairs(this, null);
      }

      base._initialize();
    }

    /// <summary>
    /// Serves both as an error when read and as a marker that is compared by identity in
    /// _initialize and _attachmentDistancePairsIsUndefined.
    /// </summary>
    public static new ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair> _undefinedFn_attachmentDistancePairs()
    {
      throw new System.Exception("Physics.Mechanics.MultiRelativeDistanceConnector.attachmentDistancePairs is undefined");
    }

    /// <summary>
    /// Returns _val when it is given and a new empty list otherwise; _initialize passes null, so
    /// each instance gets its own list.
    /// </summary>
    public static new ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair> _default_attachmentDistancePairs(MultiRelativeDistanceConnector _this, ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair> _val)
    {
      _val ??= new ObjList<MultiRelativeDistanceConnector.AttachmentDistancePair>();
      return _val;
    }


    public partial class AttachmentDistancePair : Object, MultiRelativeDistanceConnector.IAttachmentDistancePair, IObject
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private static Type _modelType;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public RigidBodyAttachment _attachment;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public System.Func<RigidBodyAttachment> _attachmentFn;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public double _distanceCentral;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public System.Func<double> _distanceCentralFn;

      public AttachmentDistancePair(Object._OnlyAllocate allocate) : base(allocate) { }

      public AttachmentDistancePair() { }

      #region Object overrides

      public object this[string name]
      {
        get { return base[name]; }
        set { base[name] = value; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;
      #endregion Object overrides


      public new static AttachmentDistancePair Create() => ModelType.CreateInstance() as AttachmentDistancePair;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static new Type ModelType
      {
        get
        {
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
          {
            _initModel((EntityType)_modelType);
          }
          return _modelType;
        }
      }
      /// <summary>
      /// Like the outer model, but no Origin is set. It declares two attributes: attachment, which
      /// has no default value, and distanceCentral, which has a real value of 0 as its default.
      /// </summary>
      static void _initModel(EntityType t)
      {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = @"";
        t.CompiledConstructor = typeof(MultiRelativeDistanceConnector.AttachmentDistancePair).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(MultiRelativeDistanceConnector.AttachmentDistancePair).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(MultiRelativeDistanceConnector.AttachmentDistancePair).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(MultiRelativeDistanceConnector.AttachmentDistancePair).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        t.DefaultValue.ValFn = new System.Func<object>(_constructor);
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.LinqDataInitializer = Call(t.CompiledConstructor);
        Attribute a;
        _ModelAttributes.attachment = a = new Attribute
        {
          Name = Brick.Name.Unsafe("attachment"),
          Type = RigidBodyAttachment.ModelType
        };
        t.AddAttribute(a);
        Attribute __b;
        // a and __b refer to the same attribute, so the name set below applies to the value
        // created for distanceCentral.
        _ModelAttributes.distanceCentral = a = __b = new Attribute
        {
          Name = Brick.Name.Unsafe("distanceCentral"),
          Type = _Real.ModelType
        };
        a.Value = _Real.ModelType.CreateValue();
        a.Value.Val = 0;
        __b.Value.Name = Brick.Name.Unsafe("distanceCentral");
        t.AddAttribute(a);
        t.LoadState = LoadState.Loaded;
      }

      #region RigidBodyAttachment Attachment

      /// <summary>
      /// Same read-through binding with cycle guard and update-on-set behaviour as
      /// AttachmentDistancePairs.
      /// </summary>
      public RigidBodyAttachment Attachment
      {
        get
        {
          var fn = _attachmentFn;
          if (fn == null) return _attachment; // -> backing field

          _attachmentFn = Object._circularEvaluationSentinel<RigidBodyAttachment>;
          try { _attachment = fn(); }
          catch (CircularEvaluationException err) when (err.Value == null) { throw new CircularEvaluationException(_attachmentModel, err); }
          finally { _attachmentFn = fn; }

          return _attachment;
        }
        set
        {
          _attachmentFn = null; // remove any binding
          _attachment = value;
          _triggerUpdateEvent(_ModelAttributes?.attachment);
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _attachmentModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment")); } }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _attachmentIsDefault { get { return _attachmentModel == null || _attachmentModel.IsDefault; } }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _attachmentIsUndefined { get { return _attachmentFn == _undefinedFn_attachment; } }


      #endregion RigidBodyAttachment Attachment

      #region double DistanceCentral

      /// <summary>
      /// Same binding pattern; with no binding a read returns the stored double directly.
      /// </summary>
      public double DistanceCentral
      {
        get
        {
          var fn = _distanceCentralFn;
          if (fn == null) return _distanceCentral; // -> backing field

          _distanceCentralFn = Object._circularEvaluationSentinel<double>;
          try { _distanceCentral = fn(); }
          catch (CircularEvaluationException err) when (err.Value == null) { throw new CircularEvaluationException(_distanceCentralModel, err); }
          finally { _distanceCentralFn = fn; }

          return _distanceCentral;
        }
        set
        {
          _distanceCentralFn = null; // remove any binding
          _distanceCentral = value;
          _triggerUpdateEvent(_ModelAttributes?.distanceCentral);
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _distanceCentralModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("distanceCentral")); } }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _distanceCentralIsDefault { get { return _distanceCentralModel == null || _distanceCentralModel.IsDefault; } }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _distanceCentralIsUndefined { get { return _distanceCentralFn == _undefinedFn_distanceCentral; } }


      #endregion double DistanceCentral

      public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.MultiRelativeDistanceConnector.AttachmentDistancePair"), null);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public new static ModelAttributes _ModelAttributes = new ModelAttributes();

      public class ModelAttributes
      {
        public Attribute attachment;
        public Attribute distanceCentral;
      }


      public new static AttachmentDistancePair _preConstructor()
      {
        var instance = new AttachmentDistancePair(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        instance._preInitialize();
        return instance;
      }


      public new static AttachmentDistancePair _constructor()
      {
        var instance = _preConstructor();
        instance._initialize();
        instance._TriggerOnInit();

        return instance;
      }


      public new void _defaultAllocator()
      {
        base._defaultAllocator();
      }

      /// <summary>
      /// Attachment is marked undefined, while DistanceCentral starts at 0.0 with no binding, so a
      /// fresh pair reads a distance of 0 and throws when Attachment is read before it is assigned.
      /// </summary>
      public new void _preInitialize()
      {
        base._preInitialize();
        _attachmentFn = _undefinedFn_attachment; // explicitly undefined
        _distanceCentral = 0.0;
        _distanceCentralFn = null;
      }

      /// <summary>
      /// This method does not replace the undefined attachment, so it stays undefined after full
      /// construction until it is set.
      /// </summary>
      public new void _initialize()
      {
        base._initialize();
      }

      public static new RigidBodyAttachment _undefinedFn_attachment()
      {
        throw new System.Exception("Physics.Mechanics.MultiRelativeDistanceConnector.AttachmentDistancePair.attachment is undefined");
      }

      public static new double _undefinedFn_distanceCentral()
      {
        throw new System.Exception("Physics.Mechanics.MultiRelativeDistanceConnector.AttachmentDistancePair.distanceCentral is undefined");
      }

      private static bool _isRegistered = false;
      /// <summary>
      /// The flag limits registration to the first call; unlike the outer type, this one is
      /// registered with isDefault set to false.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.MultiRelativeDistanceConnector", "AttachmentDistancePair", typeof(AttachmentDistancePair), ModelPath, _initModel, isDefault: false); }
      /// <summary>
      /// The _initialized flag limits this to one run per instance. The attachment's hooks fire
      /// before dynamic children and this pair's own OnInit.
      /// </summary>
      public override void _TriggerOnInit()
      {
        if (_initialized) return;
        _initialized = true;

        if (_attachment != null) _attachment._TriggerOnInit();

        _TriggerDynamicChildrenOnInit();
        OnInit();
      }
    }


    private static bool _isRegistered = false;
    /// <summary>
    /// Registration happens once per process; it sets _modelType, which ModelType then initializes
    /// while it is still Uninitialized.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.MultiRelativeDistanceConnector", "MultiRelativeDistanceConnector", typeof(MultiRelativeDistanceConnector), ModelPath, _initModel); }
    /// <summary>
    /// Runs once per instance, initializing the central attachment, stiffness, damping and each
    /// non-null pair before dynamic children and OnInit. Backing fields are read directly, so
    /// bindings are not evaluated here.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (_initialized) return;
      _initialized = true;

      if (_centralAttachment != null) _centralAttachment._TriggerOnInit();

      if (_stiffness6D != null) _stiffness6D._TriggerOnInit();

      if (_damping6D != null) _damping6D._TriggerOnInit();

      if (_attachmentDistancePairs != null)
        foreach (var pair in _attachmentDistancePairs) pair?._TriggerOnInit();

      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    /// <summary>
    /// Contract shared by the pair class, covering the attachment and its distance to the central
    /// attachment.
    /// </summary>
    public interface IAttachmentDistancePair : IObject
    {
      RigidBodyAttachment Attachment { get; set; }
      double DistanceCentral { get; set; }
    }
  }
}
