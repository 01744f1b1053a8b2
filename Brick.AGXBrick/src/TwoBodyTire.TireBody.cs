/*
 * Builds the tire rigid body of the two-body tire: a RigidBody with one extra attribute,
 * attachmentToRim. ModelType registers the type once and lets _initModel describe it, including a
 * default attachment named "attachmentToRim". Construction runs _preConstructor, which marks the
 * attachment undefined, then _initialize, which replaces a still-marked attachment with a default
 * one, then _TriggerOnInit. AttachmentToRim reads lazily through an optional function with a guard
 * against cyclic evaluation, and raises an update event when written.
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
    /// Tire body, to be used with TwoBodyTire, with an attachment to connect to the rim
    /// </summary>
    public partial class TireBody : RigidBody, TwoBodyTire.ITireBody
    {
      #region MODEL

      /// <summary>
      /// Null until registerModel stores the module's registration result.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private new static Type _modelType;
      public static TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.TwoBodyTire.TireBody"), null);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static TwoBodyTire.TireBody.ModelAttributes _ModelAttributes = new TwoBodyTire.TireBody.ModelAttributes();
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static Type ModelType
      {
        // Registers first, then builds the description only while LoadState is still
        // Uninitialized. Because _initModel switches to Loading at its start, a nested ModelType
        // read during the build does not start it over.
        get
        {
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }
      /// <summary>
      /// Descriptor for the single attribute this type adds. It is null until _initModel assigns
      /// it.
      /// </summary>
      public new class ModelAttributes : RigidBody.ModelAttributes
      {
        public Attribute attachmentToRim;
      }
      /// <summary>
      /// Flipped on the first registerModel call, so the type is registered with the module once.
      /// </summary>
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TwoBodyTire", "TireBody", typeof(TwoBodyTire.TireBody), ModelPath, _initModel, isDefault: false); }
      /// <summary>
      /// Fills the registered type with doc text, RigidBody as origin, the four lifecycle methods
      /// found by reflection, _constructor as default-value factory, and one attribute. LoadState
      /// is Loading for the whole build and becomes Loaded only at the end.
      /// </summary>
      private static void _initModel(EntityType t)
      {
        t.lDebug( "Register compiled model" );
        t.LoadState = LoadState.Loading;
        
        t.Doc = @"Tire body, to be used with TwoBodyTire, with an attachment to connect to the rim";

        t.Origin = (EntityType)RigidBody.ModelType;

        t.CompiledConstructor = typeof(TwoBodyTire.TireBody).GetMethod("_constructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(TwoBodyTire.TireBody).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(TwoBodyTire.TireBody).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(TwoBodyTire.TireBody).GetMethod("_initialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        {
          // attachmentToRim is typed and defaulted from TireRimAttachment. Its default carries the
          // name "attachmentToRim", the same name _default_attachmentToRim pins on compiled
          // instances.
          var a = new Attribute();
          a.Name = Brick.Name.Unsafe("attachmentToRim");
          a.Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType;
          _ModelAttributes.attachmentToRim = a;
          {
            var v = (EntityValue)TwoBodyTire.TireRimAttachment.ModelType.CreateValue();
            v.Name = Brick.Name.Unsafe("attachmentToRim");
            v.Origin = (EntityValue)TwoBodyTire.TireRimAttachment.ModelType.DefaultValue;
            v.LinqCompiledInitializer = (Func<TwoBodyTire.TireRimAttachment>)TwoBodyTire.TireRimAttachment._constructor;
            {
              var ia = _String.ModelType.CreateValue();
              ia.Val = "attachmentToRim";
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
      /// Allocation-only constructor used by _preConstructor. Attribute setup happens in
      /// _preInitialize and _initialize.
      /// </summary>
      public TireBody(_OnlyAllocate a) : base(a) { }
      public TireBody() : base() { }
      /// <summary>
      /// Creates through the registered type. The result is null if the created instance is not a
      /// TireBody.
      /// </summary>
      public new static TwoBodyTire.TireBody Create()
      {
        return ModelType.CreateInstance() as TwoBodyTire.TireBody;
      }

      #endregion

      #region Properties

      /// <summary>
      /// Every name, including attachmentToRim, is forwarded to the base indexer.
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
      #region attachmentToRim
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public TwoBodyTire.TireRimAttachment _attachmentToRim;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<TwoBodyTire.TireRimAttachment> _attachmentToRimFn;
      /// <summary>
      /// While _attachmentToRimFn is set, each read calls it with the sentinel installed and
      /// restores it afterwards, and a cycle is reported against this attribute's model value. A
      /// write drops the function, stores the value and raises the update event.
      /// </summary>
      public TwoBodyTire.TireRimAttachment AttachmentToRim
      {
        get
        {
          var fn = _attachmentToRimFn;
          if (fn == null)
            return _attachmentToRim;
          _attachmentToRimFn = _circularEvaluationSentinel<TwoBodyTire.TireRimAttachment>;
          try
          {
            return _attachmentToRim = fn();
          }
          catch (CircularEvaluationException e)
          {
            throw new CircularEvaluationException(_attachmentToRimModel, e.Value != null ? e : null);
          }
          finally
          {
            _attachmentToRimFn = fn;
          }
        }
        set
        {
          _attachmentToRimFn = null;
          _attachmentToRim = value;
          _triggerUpdateEvent(_ModelAttributes?.attachmentToRim);
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _attachmentToRimModel
      {
        get
        {
          // Null when the instance has no model value.
          return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachmentToRim"));
        }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _attachmentToRimIsDefault
      {
        get
        {
          // A missing model element counts as default.
          return _attachmentToRimModel == null || _attachmentToRimModel.IsDefault;
        }
      }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _attachmentToRimIsUndefined
			{
				get
				{
					// True while the marker from _preInitialize is in place, because delegates to
					// the same static method compare equal.
					return _attachmentToRimFn == new Func<TwoBodyTire.TireRimAttachment>(_undefinedFn_attachmentToRim);
				}
			}
      #endregion

      #endregion

      #region _PreConstructor/_Constructor/Initializers

      /// <summary>
      /// Allocates, binds the default model value and marks the attachment undefined. _initialize
      /// still has to run.
      /// </summary>
      public new static TwoBodyTire.TireBody _preConstructor()
      {
        var inst = new TwoBodyTire.TireBody(OnlyAllocate);
        inst._ModelValue = (EntityValue)ModelType.DefaultValue;
        inst._preInitialize();
        return inst;
      }
      public new static TwoBodyTire.TireBody _constructor()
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
      /// Marks attachmentToRim undefined after the base has run. _initialize looks for exactly this
      /// marker.
      /// </summary>
      public new void _preInitialize()
      {
        base._preInitialize();
        _attachmentToRimFn = _undefinedFn_attachmentToRim;
      }
      /// <summary>
      /// A default attachment is built only if the marker survived, so anything assigned in between
      /// is kept. Base initialization follows.
      /// </summary>
      public new void _initialize()
      {
        if (_attachmentToRimFn == _undefinedFn_attachmentToRim)
        {
          _attachmentToRimFn = null;
          _attachmentToRim = _default_attachmentToRim(this, null);
        }
        base._initialize();
      }
			public static TwoBodyTire.TireRimAttachment _undefinedFn_attachmentToRim()
			{
				throw new System.Exception("AGXBrick.TwoBodyTire.TireBody.attachmentToRim is undefined");
      }

			/// <summary>
			/// Builds a new attachment when none is passed, then fixes its name to
			/// "attachmentToRim". Its init hook is left for TireBody._TriggerOnInit.
			/// </summary>
			public static TwoBodyTire.TireRimAttachment _default_attachmentToRim(TireBody _this, TwoBodyTire.TireRimAttachment _val)
			{
				if (_val == null)
				{
					_val = TwoBodyTire.TireRimAttachment._preConstructor();
					_val._initialize();
				}
				_val._nameFn = null;
				_val._name = "attachmentToRim";
				return _val;
			}

      #endregion
      #endregion

      /// <summary>
      /// Runs once per instance: the inherited parts, then attachmentToRim, then dynamic children,
      /// and OnInit last.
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

        if (_attachmentToRim != null)
          _attachmentToRim._TriggerOnInit();

        _TriggerDynamicChildrenOnInit();
        
        this.OnInit();
      }
    }
  }
}
