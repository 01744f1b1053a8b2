/*
 * Builds the rim rigid body of the two-body tire: a RigidBody that also carries a hinge attachment
 * and an attachment facing the tire. The static ModelType registers the type once with the module
 * and describes it through _initModel, which records both attachments with named default values.
 * Instances come from _constructor. _preConstructor allocates the object and marks each attachment
 * undefined, _initialize replaces any attachment still marked with a freshly built default, and
 * _TriggerOnInit fires the init hooks of the inherited parts and both attachments before this
 * body's own OnInit. Both attachment properties share a lazy, cycle-guarded read and an
 * event-raising write.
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
    /// Rim body, to be used with TwoBodyTire, with an attachment to connect to the tire and a hinge 
    /// attachment to connecto the tire to something.
    /// </summary>
    public partial class RimBody : RigidBody, TwoBodyTire.IRimBody
    {
      #region MODEL

      /// <summary>
      /// Type handle returned by RegisterCompiledType. It stays null until registerModel has run,
      /// which is why every read goes through ModelType.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private new static Type _modelType;
      public static TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.TwoBodyTire.RimBody"), null);
      /// <summary>
      /// Attribute descriptors filled in by _initModel. The property setters hand them to
      /// _triggerUpdateEvent so listeners learn which attribute changed.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static TwoBodyTire.RimBody.ModelAttributes _ModelAttributes = new TwoBodyTire.RimBody.ModelAttributes();
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static Type ModelType
      {
        // Registration comes first because _modelType is only assigned by registerModel. The
        // LoadState test then builds the description once. Because _initModel sets Loading before
        // doing any work, a nested read of ModelType during that build returns the half-built type
        // instead of starting a second build.
        get
        {
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }
      /// <summary>
      /// Holds one descriptor for each attribute this type adds on top of RigidBody's. The fields
      /// stay null until _initModel assigns them.
      /// </summary>
      public new class ModelAttributes : RigidBody.ModelAttributes
      {
        public Attribute attachment;
        public Attribute attachmentToTire;
      }
      /// <summary>
      /// Guard for registerModel. The first call sets it to true before registering, so later calls
      /// return at once and the module sees a single registration.
      /// </summary>
      private static bool _isRegistered = false;
      /// <summary>
      /// _initModel is handed to the module together with the type, and isDefault: false is passed
      /// here as for the other nested tire types.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TwoBodyTire", "RimBody", typeof(TwoBodyTire.RimBody), ModelPath, _initModel, isDefault: false); }
      /// <summary>
      /// Builds the type description for this rim body. LoadState is Loading while attributes are
      /// being added and becomes Loaded only when the method has finished.
      /// </summary>
      private static void _initModel(EntityType t)
      {
        t.lDebug( "Register compiled model" );
        t.LoadState = LoadState.Loading;
        
        t.Doc = @"Rim body, to be used with TwoBodyTire, with an attachment to connect to the tire and a hinge  attachment to connecto the tire to something.";

        // The description's origin is RigidBody's description, matching the C# base class of
        // RimBody.
        t.Origin = (EntityType)RigidBody.ModelType;

        // All four lookups find this class's own static _constructor and _preConstructor and its
        // instance _preInitialize and _initialize by name. Renaming any of those methods makes
        // GetMethod return null here.
        t.CompiledConstructor = typeof(TwoBodyTire.RimBody).GetMethod("_constructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(TwoBodyTire.RimBody).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(TwoBodyTire.RimBody).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(TwoBodyTire.RimBody).GetMethod("_initialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        
        // The type's default value is produced by _constructor, both directly through ValFn and
        // through a LINQ expression that calls the same method found by reflection above.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        {
          // The attachment attribute is typed as HingeAttachment, and its default value is derived
          // from HingeAttachment's own default with the name element set to "attachment".
          // _default_attachment pins the same name on compiled instances, so the two strings must
          // be changed together.
          var a = new Attribute();
          a.Name = Brick.Name.Unsafe("attachment");
          a.Type = (EntityType)Brick.Physics.Mechanics.HingeAttachment.ModelType;
          _ModelAttributes.attachment = a;
          {
            var v = (EntityValue)Brick.Physics.Mechanics.HingeAttachment.ModelType.CreateValue();
            v.Name = Brick.Name.Unsafe("attachment");
            v.Origin = (EntityValue)Brick.Physics.Mechanics.HingeAttachment.ModelType.DefaultValue;
            v.LinqCompiledInitializer = (Func<Brick.Physics.Mechanics.HingeAttachment>)Brick.Physics.Mechanics.HingeAttachment._constructor;
            {
              var ia = _String.ModelType.CreateValue();
              ia.Val = "attachment";
              ia.Name = Brick.Name.Unsafe("name");
              v.Set(Brick.Name.Unsafe("name"), ia);
            }
            a.Value = v;
          }
          t.AddAttribute(a);
        }
        {
          // Same shape for attachmentToTire: it is typed and defaulted from TireRimAttachment and
          // named "attachmentToTire", which is also the name _default_attachmentToTire writes.
          var a = new Attribute();
          a.Name = Brick.Name.Unsafe("attachmentToTire");
          a.Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType;
          _ModelAttributes.attachmentToTire = a;
          {
            var v = (EntityValue)TwoBodyTire.TireRimAttachment.ModelType.CreateValue();
            v.Name = Brick.Name.Unsafe("attachmentToTire");
            v.Origin = (EntityValue)TwoBodyTire.TireRimAttachment.ModelType.DefaultValue;
            v.LinqCompiledInitializer = (Func<TwoBodyTire.TireRimAttachment>)TwoBodyTire.TireRimAttachment._constructor;
            {
              var ia = _String.ModelType.CreateValue();
              ia.Val = "attachmentToTire";
              ia.Name = Brick.Name.Unsafe("name");
              v.Set(Brick.Name.Unsafe("name"), ia);
            }
            a.Value = v;
          }
          t.AddAttribute(a);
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
      /// Allocation-only constructor used by _preConstructor. Attribute setup is left to
      /// _preInitialize and _initialize.
      /// </summary>
      public RimBody(_OnlyAllocate a) : base(a) { }
      public RimBody() : base() { }
      /// <summary>
      /// Builds an instance through the registered type. The as cast yields null if CreateInstance
      /// returns something that is not a RimBody.
      /// </summary>
      public new static TwoBodyTire.RimBody Create()
      {
        return ModelType.CreateInstance() as TwoBodyTire.RimBody;
      }

      #endregion

      #region Properties

      /// <summary>
      /// No name is handled here. Every key, including attachment and attachmentToTire, is passed
      /// on to the base indexer unchanged.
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
      /// <summary>
      /// Instance-level access to the static type and path, so code holding a base-class reference
      /// still gets this class's description.
      /// </summary>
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
      #region attachment
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Brick.Physics.Mechanics.HingeAttachment _attachment;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<Brick.Physics.Mechanics.HingeAttachment> _attachmentFn;
      /// <summary>
      /// A non-null _attachmentFn takes precedence over the cached _attachment until a setter
      /// clears it. While the function is set, every read calls it again and stores the result.
      /// </summary>
      public Brick.Physics.Mechanics.HingeAttachment Attachment
      {
        get
        {
          var fn = _attachmentFn;
          if (fn == null)
            return _attachment;
          // The sentinel stands in for fn while fn runs. A read of Attachment that loops back
          // through fn therefore reaches the sentinel instead of calling fn again without end.
          _attachmentFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.HingeAttachment>;
          try
          {
            return _attachment = fn();
          }
          catch (CircularEvaluationException e)
          {
            // The cycle is re-reported against this attribute's model value. The inner exception
            // is kept as the cause only when its Value is non-null.
            throw new CircularEvaluationException(_attachmentModel, e.Value != null ? e : null);
          }
          finally
          {
            // Restoring fn keeps the property computed. The next read calls fn again and
            // overwrites _attachment, so the field only holds the last result.
            _attachmentFn = fn;
          }
        }
        // Writing drops any function, so the assigned value stays fixed, then raises the update
        // event for this attribute. Before _initModel has run, the descriptor passed is null.
        set
        {
          _attachmentFn = null;
          _attachment = value;
          _triggerUpdateEvent(_ModelAttributes?.attachment);
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _attachmentModel
      {
        get
        {
          // Null when the instance has no model value; otherwise it is the model element named
          // "attachment".
          return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment"));
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachmentIsDefault
      {
        get
        {
          // A missing model element counts as default, as does one that reports IsDefault.
          return _attachmentModel == null || _attachmentModel.IsDefault;
        }
      }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _attachmentIsUndefined
			{
				get
				{
					// Two delegates to the same static method compare equal. This is therefore
					// true exactly while the marker installed by _preInitialize is still in place.
					return _attachmentFn == new Func<Brick.Physics.Mechanics.HingeAttachment>(_undefinedFn_attachment);
				}
			}
      #endregion
      #region attachmentToTire
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public TwoBodyTire.TireRimAttachment _attachmentToTire;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<TwoBodyTire.TireRimAttachment> _attachmentToTireFn;
      /// <summary>
      /// Same lazy, cycle-guarded read and event-raising write as Attachment, over
      /// _attachmentToTire and _attachmentToTireFn.
      /// </summary>
      public TwoBodyTire.TireRimAttachment AttachmentToTire
      {
        get
        {
          var fn = _attachmentToTireFn;
          if (fn == null)
            return _attachmentToTire;
          _attachmentToTireFn = _circularEvaluationSentinel<TwoBodyTire.TireRimAttachment>;
          try
          {
            return _attachmentToTire = fn();
          }
          catch (CircularEvaluationException e)
          {
            throw new CircularEvaluationException(_attachmentToTireModel, e.Value != null ? e : null);
          }
          finally
          {
            _attachmentToTireFn = fn;
          }
        }
        set
        {
          _attachmentToTireFn = null;
          _attachmentToTire = value;
          _triggerUpdateEvent(_ModelAttributes?.attachmentToTire);
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _attachmentToTireModel
      {
        get
        {
          return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachmentToTire"));
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachmentToTireIsDefault
      {
        get
        {
          return _attachmentToTireModel == null || _attachmentToTireModel.IsDefault;
        }
      }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _attachmentToTireIsUndefined
			{
				get
				{
					return _attachmentToTireFn == new Func<TwoBodyTire.TireRimAttachment>(_undefinedFn_attachmentToTire);
				}
			}
      #endregion

      #endregion

      #region _PreConstructor/_Constructor/Initializers

      /// <summary>
      /// Allocates without the normal constructor path, binds the instance to the type's default
      /// model value and installs the undefined markers. The object is not ready until _initialize
      /// has run.
      /// </summary>
      public new static TwoBodyTire.RimBody _preConstructor()
      {
        var inst = new TwoBodyTire.RimBody(OnlyAllocate);
        inst._ModelValue = (EntityValue)ModelType.DefaultValue;
        inst._preInitialize();
        return inst;
      }
      /// <summary>
      /// Full construction order: allocate and mark, then fill defaults, then fire the init hooks.
      /// _initModel stores this method as the type's default-value factory.
      /// </summary>
      public new static TwoBodyTire.RimBody _constructor()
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
      /// The base runs first, then both attachments are marked undefined. This lets _initialize
      /// tell which attachments nobody set in between.
      /// </summary>
      public new void _preInitialize()
      {
        base._preInitialize();
        _attachmentFn = _undefinedFn_attachment;
        _attachmentToTireFn = _undefinedFn_attachmentToTire;
      }
      /// <summary>
      /// Only attachments still carrying the marker get a default, so a value or function set after
      /// _preInitialize survives. The base initializer runs after this type's own defaults are in
      /// place.
      /// </summary>
      public new void _initialize()
      {
        if (_attachmentFn == _undefinedFn_attachment)
        {
          _attachmentFn = null;
          _attachment = _default_attachment(this, null);
        }
        if (_attachmentToTireFn == _undefinedFn_attachmentToTire)
        {
          _attachmentToTireFn = null;
          _attachmentToTire = _default_attachmentToTire(this, null);
        }
        base._initialize();
      }
			/// <summary>
			/// Undefined markers. A read through a marker that was never replaced throws an
			/// exception whose message names the attribute.
			/// </summary>
			public static Brick.Physics.Mechanics.HingeAttachment _undefinedFn_attachment()
			{
				throw new System.Exception("AGXBrick.TwoBodyTire.RimBody.attachment is undefined");
      }
			public static TwoBodyTire.TireRimAttachment _undefinedFn_attachmentToTire()
			{
				throw new System.Exception("AGXBrick.TwoBodyTire.RimBody.attachmentToTire is undefined");
      }

			/// <summary>
			/// When _val is null, builds a HingeAttachment with _preConstructor and _initialize but
			/// does not fire its init hook; RimBody._TriggerOnInit does that later. Clearing
			/// _nameFn and writing _name pins the name to "attachment", so a passed-in attachment
			/// loses any computed name.
			/// </summary>
			public static Brick.Physics.Mechanics.HingeAttachment _default_attachment(RimBody _this, Brick.Physics.Mechanics.HingeAttachment _val)
			{
				if (_val == null)
				{
					_val = Brick.Physics.Mechanics.HingeAttachment._preConstructor();
					_val._initialize();
				}
				_val._nameFn = null;
				_val._name = "attachment";
				return _val;
			}

			/// <summary>
			/// Same as _default_attachment for the tire-facing attachment, with the name pinned to
			/// "attachmentToTire".
			/// </summary>
			public static TwoBodyTire.TireRimAttachment _default_attachmentToTire(RimBody _this, TwoBodyTire.TireRimAttachment _val)
			{
				if (_val == null)
				{
					_val = TwoBodyTire.TireRimAttachment._preConstructor();
					_val._initialize();
				}
				_val._nameFn = null;
				_val._name = "attachmentToTire";
				return _val;
			}

      #endregion
      #endregion

      /// <summary>
      /// The _initialized flag makes this run once per instance even if reached again through a
      /// parent. Parts are fired before this body's OnInit, so OnInit sees initialized children.
      /// Null parts are skipped, and a default built by _initialize gets its hook here.
      /// </summary>
      public override void _TriggerOnInit()
      {
        if (_initialized)
          return;
        _initialized = true;

        if (_transform != null)
          _transform._TriggerOnInit();

        if (_localTransform != null)
          _localTransform._TriggerOnInit();

        if (_massProperties != null)
          _massProperties._TriggerOnInit();

        if (_kinematics != null)
          _kinematics._TriggerOnInit();

        if (_attachment != null)
          _attachment._TriggerOnInit();

        if (_attachmentToTire != null)
          _attachmentToTire._TriggerOnInit();

        // Dynamic children are fired after the fixed parts and before OnInit.
        _TriggerDynamicChildrenOnInit();
        
        this.OnInit();
      }
    }
  }
}
