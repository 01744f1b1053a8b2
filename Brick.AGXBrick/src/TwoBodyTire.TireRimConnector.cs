/*
 * Builds the lock-joint connector that holds tire and rim in position relative to each other. It
 * adds two attachment attributes, attachmentOnTire and attachmentOnRim, and routes the joint's
 * inherited attachment1 and attachment2 to them. In the model this is done with ValueRefs to
 * this.attachmentOnTire and this.attachmentOnRim; on compiled instances it is done with functions
 * installed by _initialize. _preInitialize also sets enabledInteractions to false and
 * enabledPositioning to true, matching the model defaults. Neither attachment has a default, so an
 * owner must supply both before the joint's attachments are read.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;

using Brick;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;
using Brick.Signal;
using Brick.Visual;

namespace Brick.AGXBrick
{
  public partial class TwoBodyTire
  {
    /// <summary>
    /// Connector used to position the tire and rim correctly relative each other
    /// </summary>
    public partial class TireRimConnector : LockJointConnector, TwoBodyTire.ITireRimConnector
    {
      #region MODEL

      /// <summary>
      /// Null until registerModel stores the module's registration result.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private new static Type _modelType;
      public static TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.TwoBodyTire.TireRimConnector"), null);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static TwoBodyTire.TireRimConnector.ModelAttributes _ModelAttributes = new TwoBodyTire.TireRimConnector.ModelAttributes();
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static Type ModelType
      {
        // Registers once, then builds the description only while LoadState is Uninitialized.
        // _initModel marks Loading first, so a nested read does not rebuild it.
        get
        {
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }
      /// <summary>
      /// Descriptors for the two attachment attributes. The setters pass them to
      /// _triggerUpdateEvent.
      /// </summary>
      public new class ModelAttributes : LockJointConnector.ModelAttributes
      {
        public Attribute attachmentOnTire;
        public Attribute attachmentOnRim;
      }
      /// <summary>
      /// Set on the first registerModel call so the type is registered once.
      /// </summary>
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TwoBodyTire", "TireRimConnector", typeof(TwoBodyTire.TireRimConnector), ModelPath, _initModel, isDefault: false); }
      /// <summary>
      /// Unlike the body types, the two attachment attributes get no default value here. An
      /// instance has none until one is assigned or bound by its owner.
      /// </summary>
      private static void _initModel(EntityType t)
      {
        t.lDebug( "Register compiled model" );
        t.LoadState = LoadState.Loading;
        
        t.Doc = @"Connector used to position the tire and rim correctly relative each other";

        t.Origin = (EntityType)LockJointConnector.ModelType;

        t.CompiledConstructor = typeof(TwoBodyTire.TireRimConnector).GetMethod("_constructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(TwoBodyTire.TireRimConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(TwoBodyTire.TireRimConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(TwoBodyTire.TireRimConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        {
          var a = new Attribute();
          a.Name = Brick.Name.Unsafe("attachmentOnTire");
          a.Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType;
          _ModelAttributes.attachmentOnTire = a;
          t.AddAttribute(a);
        }
        {
          var a = new Attribute();
          a.Name = Brick.Name.Unsafe("attachmentOnRim");
          a.Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType;
          _ModelAttributes.attachmentOnRim = a;
          t.AddAttribute(a);
        }
        {
          // Overrides the inherited attachment1 default with a reference to this.attachmentOnTire.
          // In the model, the joint's first attachment is therefore whatever the tire-side
          // attachment is; _initialize does the same on compiled instances.
          var a = new Brick.ValueRef { Target = (TypePath)"this.attachmentOnTire", Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType};
          a.Declaration = @"this.attachmentOnTire";
          a.Name = Brick.Name.Unsafe("attachment1");
          t.DefaultValue.Set(Brick.Name.Unsafe("attachment1"), a);
        }
        {
          // attachment2 follows this.attachmentOnRim in the same way.
          var a = new Brick.ValueRef { Target = (TypePath)"this.attachmentOnRim", Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType};
          a.Declaration = @"this.attachmentOnRim";
          a.Name = Brick.Name.Unsafe("attachment2");
          t.DefaultValue.Set(Brick.Name.Unsafe("attachment2"), a);
        }
        {
          // enabledInteractions defaults to false and enabledPositioning to true. _preInitialize
          // writes the same two values, so the model defaults and the compiled defaults must be
          // changed together.
          var a = _Bool.ModelType.CreateValue();
          a.Val = false;
          a.Name = Brick.Name.Unsafe("enabledInteractions");
          t.DefaultValue.Set(Brick.Name.Unsafe("enabledInteractions"), a);
        }
        {
          var a = _Bool.ModelType.CreateValue();
          a.Val = true;
          a.Name = Brick.Name.Unsafe("enabledPositioning");
          t.DefaultValue.Set(Brick.Name.Unsafe("enabledPositioning"), a);
        }
        t.LoadState = LoadState.Loaded;
      }
      #endregion

      #region MODULE

      #region TYPE

      #endregion

      #region ATTRIBUTE
      #endregion

      #region FUNCTION

      #endregion

      #region ROUTINE

      #endregion

      #region RULE

      #endregion

      #region EVENT

      #endregion

      #region FUNCTOR

      #endregion

      #region INITIALIZER

      #endregion

      #region CONNECTION

      #endregion
      #endregion

      #region INSTANCE

      #region Constructors

      /// <summary>
      /// Allocation-only constructor used by _preConstructor.
      /// </summary>
      public TireRimConnector(_OnlyAllocate a) : base(a) { }
      public TireRimConnector() : base() { }
      public new static TwoBodyTire.TireRimConnector Create()
      {
        return ModelType.CreateInstance() as TwoBodyTire.TireRimConnector;
      }

      #endregion

      #region Properties

      /// <summary>
      /// All names, including the two attachments, go to the base indexer.
      /// </summary>
      public new object this[string name]
      {
        get
        {
          switch (name)
          {
            default: return base[name];
          }
        }
        set
        {
          switch (name)
          {
            default: base[name] = value; return;
          }
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Type _ModelType
      {
        get
        {
          return ModelType;
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath
      {
        get
        {
          return ModelPath;
        }
      }
      #region attachmentOnTire
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public TwoBodyTire.TireRimAttachment _attachmentOnTire;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<TwoBodyTire.TireRimAttachment> _attachmentOnTireFn;
      /// <summary>
      /// A bound function, such as the lambda _default_trConnector installs, is called on every
      /// read, so the value follows its source. The sentinel guards against a read that loops back
      /// here. A write replaces the function with a fixed value and raises the update event.
      /// </summary>
      public TwoBodyTire.TireRimAttachment AttachmentOnTire
      {
        get
        {
          var fn = _attachmentOnTireFn;
          if (fn == null)
            return _attachmentOnTire;
          _attachmentOnTireFn = _circularEvaluationSentinel<TwoBodyTire.TireRimAttachment>;
          try
          {
            return _attachmentOnTire = fn();
          }
          catch (CircularEvaluationException e)
          {
            // The cycle is re-reported against attachmentOnTire's model value, keeping the inner
            // exception only when its Value is set.
            throw new CircularEvaluationException(_attachmentOnTireModel, e.Value != null ? e : null);
          }
          finally
          {
            _attachmentOnTireFn = fn;
          }
        }
        set
        {
          _attachmentOnTireFn = null;
          _attachmentOnTire = value;
          _triggerUpdateEvent(_ModelAttributes?.attachmentOnTire);
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _attachmentOnTireModel
      {
        get
        {
          // Null when the connector has no model value.
          return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachmentOnTire"));
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachmentOnTireIsDefault
      {
        get
        {
          return _attachmentOnTireModel == null || _attachmentOnTireModel.IsDefault;
        }
      }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _attachmentOnTireIsUndefined
			{
				get
				{
					// True while the marker from _preInitialize is still installed.
					return _attachmentOnTireFn == new Func<TwoBodyTire.TireRimAttachment>(_undefinedFn_attachmentOnTire);
				}
			}
      #endregion
      #region attachmentOnRim
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public TwoBodyTire.TireRimAttachment _attachmentOnRim;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<TwoBodyTire.TireRimAttachment> _attachmentOnRimFn;
      /// <summary>
      /// Same lazy read and event-raising write as AttachmentOnTire. attachment2 reaches this
      /// property through the function set in _initialize.
      /// </summary>
      public TwoBodyTire.TireRimAttachment AttachmentOnRim
      {
        get
        {
          var fn = _attachmentOnRimFn;
          if (fn == null)
            return _attachmentOnRim;
          _attachmentOnRimFn = _circularEvaluationSentinel<TwoBodyTire.TireRimAttachment>;
          try
          {
            return _attachmentOnRim = fn();
          }
          catch (CircularEvaluationException e)
          {
            throw new CircularEvaluationException(_attachmentOnRimModel, e.Value != null ? e : null);
          }
          finally
          {
            _attachmentOnRimFn = fn;
          }
        }
        set
        {
          _attachmentOnRimFn = null;
          _attachmentOnRim = value;
          _triggerUpdateEvent(_ModelAttributes?.attachmentOnRim);
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _attachmentOnRimModel
      {
        get
        {
          return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachmentOnRim"));
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachmentOnRimIsDefault
      {
        get
        {
          return _attachmentOnRimModel == null || _attachmentOnRimModel.IsDefault;
        }
      }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _attachmentOnRimIsUndefined
			{
				get
				{
					return _attachmentOnRimFn == new Func<TwoBodyTire.TireRimAttachment>(_undefinedFn_attachmentOnRim);
				}
			}
      #endregion

      #endregion

      #region _PreConstructor/_Constructor/Initializers

      /// <summary>
      /// Allocates, binds the default model value and installs the markers. _initialize still has
      /// to bind the joint attachments.
      /// </summary>
      public new static TwoBodyTire.TireRimConnector _preConstructor()
      {
        var inst = new TwoBodyTire.TireRimConnector(OnlyAllocate);
        inst._ModelValue = (EntityValue)ModelType.DefaultValue;
        inst._preInitialize();
        return inst;
      }
      public new static TwoBodyTire.TireRimConnector _constructor()
      {
        var o = _preConstructor();
        o._initialize();
        o._TriggerOnInit();
        return o;
      }
      public new void _defaultAllocator()
      {
        base._defaultAllocator();
      }
      /// <summary>
      /// After the base, both own attachments and the inherited attachment1 and attachment2 get
      /// undefined markers. The two flags get fixed values with their functions cleared.
      /// </summary>
      public new void _preInitialize()
      {
        base._preInitialize();
        _attachmentOnTireFn = _undefinedFn_attachmentOnTire;
        _attachmentOnRimFn = _undefinedFn_attachmentOnRim;
        // Marking the inherited attachments here is what lets _initialize tell that nothing else
        // has bound them since.
        _attachment1Fn = _undefinedFn_attachment1;
        _attachment2Fn = _undefinedFn_attachment2;
        _enabledInteractions = false;
        _enabledInteractionsFn = null;
        _enabledPositioning = true;
        _enabledPositioningFn = null;
      }
      /// <summary>
      /// Binds attachment1 to AttachmentOnTire and attachment2 to AttachmentOnRim only while they
      /// are still marked, before base._initialize runs. The lambdas read the properties on each
      /// call, so a later change of AttachmentOnTire shows through attachment1. The own attachments
      /// keep their markers, so reading attachment1 before attachmentOnTire is set throws the
      /// undefined exception.
      /// </summary>
      public new void _initialize()
      {
        if (_attachment1Fn == _undefinedFn_attachment1)
        {
          _attachment1Fn = () => AttachmentOnTire;
        }
        if (_attachment2Fn == _undefinedFn_attachment2)
        {
          _attachment2Fn = () => AttachmentOnRim;
        }
		  base._initialize();
      }
			/// <summary>
			/// Markers for the two own attachments. No code in this class replaces them with a
			/// default, so only an assignment or an owner's binding does.
			/// </summary>
			public static TwoBodyTire.TireRimAttachment _undefinedFn_attachmentOnTire()
			{
				throw new System.Exception("AGXBrick.TwoBodyTire.TireRimConnector.attachmentOnTire is undefined");
      }
			public static TwoBodyTire.TireRimAttachment _undefinedFn_attachmentOnRim()
			{
				throw new System.Exception("AGXBrick.TwoBodyTire.TireRimConnector.attachmentOnRim is undefined");
      }


    #endregion
      #endregion

      /// <summary>
      /// Runs once per instance. The joint's attachments and main interaction are fired first, then
      /// the two own attachments. When these are the same objects as attachment1 and attachment2,
      /// their own _initialized flag stops a second run.
      /// </summary>
      public override void _TriggerOnInit()
      {
        if (_initialized)
          return;
        _initialized = true;

        if (_attachment1 != null)
          _attachment1._TriggerOnInit();

        if (_attachment2 != null)
          _attachment2._TriggerOnInit();

        if (_mainInteraction != null)
          _mainInteraction._TriggerOnInit();

        if (_attachmentOnTire != null)
          _attachmentOnTire._TriggerOnInit();

        if (_attachmentOnRim != null)
          _attachmentOnRim._TriggerOnInit();

        _TriggerDynamicChildrenOnInit();
        
        this.OnInit();
      }
    }
  }
}
