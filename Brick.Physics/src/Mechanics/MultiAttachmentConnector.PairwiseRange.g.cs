#pragma warning disable 1591

namespace Brick.Physics.Mechanics
{
  using System;
  using System.Reflection;
  using System.Linq.Expressions;

  public partial class MultiAttachmentConnector {
    /// <summary>
    /// Contract for one per-pair motion limit entry: two attachments and the range between them,
    /// stated in the Attachment1-to-Attachment2 direction.
    /// </summary>
    public interface IPairwiseRange : Brick.IObject
    {
      RigidBodyAttachment Attachment1 {get; set;}
      RigidBodyAttachment Attachment2 {get; set;}
      AttachmentPairConnector.AttachmentPairRange Range {get; set;}
    }

    public partial class PairwiseRange : Brick.Object, IPairwiseRange
    {
      #region Attributes
      public class ModelAttributes
      {
        public Brick.Attribute attachment1;

        public Brick.Attribute attachment2;

        public Brick.Attribute range;
      }
      #endregion

      #region Constructors
      public PairwiseRange(Brick.Object._OnlyAllocate a) : base(a)
      {
      }

      public PairwiseRange()
      {
      }

      /// <summary>
      /// First construction phase only; all three attributes hold their undefined markers
      /// afterwards, so they must be assigned before they are read.
      /// </summary>
      public static MultiAttachmentConnector.PairwiseRange _preConstructor()
      {
        var myObj = new MultiAttachmentConnector.PairwiseRange(Brick.Object.OnlyAllocate);
        myObj._ModelValue = (Brick.EntityValue) ModelType.DefaultValue;
        myObj._preInitialize();
        return myObj;
      }

      /// <summary>
      /// Builds the entry and fires OnInit immediately. Any attribute still undefined throws when
      /// read, because _initialize supplies no defaults for this type.
      /// </summary>
      public static new MultiAttachmentConnector.PairwiseRange _constructor()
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
      /// Unlike the connector, this type has no default factories: the markers installed here stay
      /// until a value or function is assigned.
      /// </summary>
      public new void _preInitialize()
      {
        base._preInitialize();
        _attachment1Fn = (System.Func<RigidBodyAttachment>) _undefinedFn_attachment1;
        _attachment2Fn = (System.Func<RigidBodyAttachment>) _undefinedFn_attachment2;
        _rangeFn = (System.Func<AttachmentPairConnector.AttachmentPairRange>) _undefinedFn_range;
      }

      /// <summary>
      /// Replaces nothing: the markers are left in place, so an entry built and used without
      /// assigning its attachments and range fails on first read.
      /// </summary>
      public new void _initialize()
      {
        base._initialize();
      }

      public static new RigidBodyAttachment _undefinedFn_attachment1()
      {
        throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.PairwiseRange.attachment1 is undefined");
      }

      public static new RigidBodyAttachment _undefinedFn_attachment2()
      {
        throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.PairwiseRange.attachment2 is undefined");
      }

      public static new AttachmentPairConnector.AttachmentPairRange _undefinedFn_range()
      {
        throw new System.Exception("Physics.Mechanics.MultiAttachmentConnector.PairwiseRange.range is undefined");
      }
      #endregion

      #region TriggerFunctions
      /// <summary>
      /// Visits only children already stored in fields; an attribute still held as a function or
      /// marker is not evaluated here and so is not initialized by this call. The flag is set first
      /// so reference cycles stop.
      /// </summary>
      public override void _TriggerOnInit()
      {
        if (_initialized)
        {
          return;
        }

        _initialized = true;

        // Fields are checked directly instead of through the getters, so an undefined attribute
        // does not throw during initialization.
        if (_attachment1 != null)
        {
          _attachment1._TriggerOnInit();
        }

        if (_attachment2 != null)
        {
          _attachment2._TriggerOnInit();
        }

        if (_range != null)
        {
          _range._TriggerOnInit();
        }

        _TriggerDynamicChildrenOnInit();

        OnInit();
      }
      #endregion

      #region MetaModel
      public static new TypePath ModelPath = new Brick.TypePath(Brick.Path.Unsafe("Physics.Mechanics.MultiAttachmentConnector.PairwiseRange"));
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      private static Brick.Type _modelType;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static MultiAttachmentConnector.PairwiseRange.ModelAttributes _ModelAttributes = new MultiAttachmentConnector.PairwiseRange.ModelAttributes();
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.MultiAttachmentConnector", "PairwiseRange", typeof(PairwiseRange), ModelPath, _initModel, isDefault: false); }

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

      public static new MultiAttachmentConnector.PairwiseRange Create()
      {
        return ModelType.CreateInstance() as MultiAttachmentConnector.PairwiseRange;
      }

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new Brick.Type ModelType
      {
        get
        {
          registerModel();

          if (_modelType.LoadState == LoadState.Uninitialized)
          {
            _initModel((Brick.EntityType) _modelType);
          }

          return _modelType;
        }
      }

      /// <summary>
      /// Unlike the connector type, no Origin is set and the attributes get no default values,
      /// which matches the lack of defaults in _initialize.
      /// </summary>
      private static void _initModel(Brick.EntityType t)
      {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "";

        // Looked up by name through reflection; renaming any of these methods leaves the matching
        // property null without a compile error.
        t.CompiledConstructor = typeof(MultiAttachmentConnector.PairwiseRange).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(MultiAttachmentConnector.PairwiseRange).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(MultiAttachmentConnector.PairwiseRange).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.CompiledInitializer = typeof(MultiAttachmentConnector.PairwiseRange).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

        { // attribute
          var a = new Brick.Attribute()
          {
            Name = Brick.Name.Unsafe("attachment1"),
            Type = Brick.Physics.Mechanics.RigidBodyAttachment.ModelType,
          };

          _ModelAttributes.attachment1 = a;
          t.AddAttribute(a);
        }

        { // attribute
          var a = new Brick.Attribute()
          {
            Name = Brick.Name.Unsafe("attachment2"),
            Type = Brick.Physics.Mechanics.RigidBodyAttachment.ModelType,
          };

          _ModelAttributes.attachment2 = a;
          t.AddAttribute(a);
        }

        { // attribute
          var a = new Brick.Attribute()
          {
            Name = Brick.Name.Unsafe("range"),
            Type = Brick.Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange.ModelType,
          };

          _ModelAttributes.range = a;
          t.AddAttribute(a);
        }

        t.LoadState = LoadState.Loaded;
      }
      #endregion


      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public RigidBodyAttachment _attachment1;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<RigidBodyAttachment> _attachment1Fn;

      /// <summary>
      /// Lazily evaluated with a sentinel against self-reference, the same as the connector's
      /// attributes. Until assigned, a read calls the undefined marker and throws.
      /// </summary>
      public RigidBodyAttachment Attachment1
      {
        get
        {
          if (_attachment1Fn == null)
          {
            return _attachment1;
          }

          var fn = _attachment1Fn;
          // A read of Attachment1 from inside its own function hits this sentinel and throws
          // CircularEvaluationException.
          _attachment1Fn = _circularEvaluationSentinel<RigidBodyAttachment>;

          try
          {
            _attachment1 = fn();
          }
          catch (Brick.CircularEvaluationException ex)
          {
            var cex = ex.Value == null ? null : ex;
            throw new Brick.CircularEvaluationException(_attachment1Model, cex);
          }
          finally
          {
            // Restored even after a throw, so an entry still undefined keeps throwing on every
            // read rather than caching a failure.
            _attachment1Fn = fn;
          }

          return _attachment1;
        }

        // Assignment drops any function, so the stored value is fixed from then on.
        set
        {
          _attachment1Fn = null;
          _attachment1 = value;
          _triggerUpdateEvent(_ModelAttributes?.attachment1);
        }
      }

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Brick.Value _attachment1Model { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment1")); }
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachment1IsDefault { get => _attachment1Model == null || _attachment1Model.IsDefault; }
      /// <summary>
      /// Compares delegates by identity; becomes false once any value or function is assigned.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachment1IsUndefined { get => _attachment1Fn == _undefinedFn_attachment1; }

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public RigidBodyAttachment _attachment2;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<RigidBodyAttachment> _attachment2Fn;

      public RigidBodyAttachment Attachment2
      {
        get
        {
          if (_attachment2Fn == null)
          {
            return _attachment2;
          }

          var fn = _attachment2Fn;
          _attachment2Fn = _circularEvaluationSentinel<RigidBodyAttachment>;

          try
          {
            _attachment2 = fn();
          }
          catch (Brick.CircularEvaluationException ex)
          {
            var cex = ex.Value == null ? null : ex;
            throw new Brick.CircularEvaluationException(_attachment2Model, cex);
          }
          finally
          {
            _attachment2Fn = fn;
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

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Brick.Value _attachment2Model { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment2")); }
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachment2IsDefault { get => _attachment2Model == null || _attachment2Model.IsDefault; }
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachment2IsUndefined { get => _attachment2Fn == _undefinedFn_attachment2; }

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public AttachmentPairConnector.AttachmentPairRange _range;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<AttachmentPairConnector.AttachmentPairRange> _rangeFn;

      /// <summary>
      /// Limits are read in the Attachment1-to-Attachment2 direction; GetDefinedRange copies them
      /// into a new range object instead of handing this instance to the connector.
      /// </summary>
      public AttachmentPairConnector.AttachmentPairRange Range
      {
        get
        {
          if (_rangeFn == null)
          {
            return _range;
          }

          var fn = _rangeFn;
          _rangeFn = _circularEvaluationSentinel<AttachmentPairConnector.AttachmentPairRange>;

          try
          {
            // Result cached so that later reads after a switch to a plain value return it
            // directly.
            _range = fn();
          }
          catch (Brick.CircularEvaluationException ex)
          {
            var cex = ex.Value == null ? null : ex;
            throw new Brick.CircularEvaluationException(_rangeModel, cex);
          }
          finally
          {
            _rangeFn = fn;
          }

          return _range;
        }

        set
        {
          _rangeFn = null;
          _range = value;
          _triggerUpdateEvent(_ModelAttributes?.range);
        }
      }

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Brick.Value _rangeModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("range")); }
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _rangeIsDefault { get => _rangeModel == null || _rangeModel.IsDefault; }
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _rangeIsUndefined { get => _rangeFn == _undefinedFn_range; }
    }
  }
}

#pragma warning restore 1591
