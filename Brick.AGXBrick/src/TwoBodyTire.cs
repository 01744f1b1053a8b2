/*
 * Builds the two-body tire component, with attachments on rim and tire, the two radii, radial,
 * lateral, bending and torsional stiffness and damping, and an internal connector between tire and
 * rim. ModelType registers the component once, and _initModel records each attribute, sets the
 * stiffness and damping defaults, and builds a default connector whose attachments refer back to
 * this component's. _preConstructor writes the same numeric defaults and marks attachments, radii
 * and connector undefined. _initialize then builds the connector if its marker survived, and
 * _TriggerOnInit follows. Each property reads lazily through an optional function and raises an
 * update event on write.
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
  /// <summary>
  /// An implementation of a tire model with two separate rigid bodies; the tire and the rim. If there 
  /// already exists a connector between the bodies, it should be disabled.
  /// </summary>
  public partial class TwoBodyTire : Component, ITwoBodyTire
  {
    #region MODEL

    /// <summary>
    /// Null until registerModel stores the module's registration result.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    public static TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.TwoBodyTire"), null);
    /// <summary>
    /// One static set of descriptors shared by all instances, filled in by _initModel.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static TwoBodyTire.ModelAttributes _ModelAttributes = new TwoBodyTire.ModelAttributes();
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      // Registers once, then builds the description only while LoadState is Uninitialized.
      // _initModel switches to Loading first, so a nested read during the build returns the partly
      // built type rather than restarting it.
      get
      {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }
    /// <summary>
    /// Thirteen descriptors, one for each attribute _initModel adds and in the same order. Each
    /// property setter passes its own descriptor to _triggerUpdateEvent.
    /// </summary>
    public new class ModelAttributes : Component.ModelAttributes
    {
      public Attribute attachmentOnRim;
      public Attribute attachmentOnTire;
      public Attribute tireRadius;
      public Attribute rimRadius;
      public Attribute radialStiffness;
      public Attribute lateralStiffness;
      public Attribute bendingStiffness;
      public Attribute torsionalStiffness;
      public Attribute radialDamping;
      public Attribute lateralDamping;
      public Attribute bendingDamping;
      public Attribute torsionalDamping;
      public Attribute trConnector;
    }
    /// <summary>
    /// Set on the first registerModel call, so the component is registered with the module once.
    /// </summary>
    private static bool _isRegistered = false;
    /// <summary>
    /// Unlike the nested body, attachment and connector types, this registration does not pass
    /// isDefault, so the value RegisterCompiledType uses when the argument is omitted applies.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TwoBodyTire", "TwoBodyTire", typeof(TwoBodyTire), ModelPath, _initModel); }
    /// <summary>
    /// Builds the type description for TwoBodyTire. LoadState stays Loading until every attribute has
    /// been added, then becomes Loaded.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug( "Register compiled model" );
      t.LoadState = LoadState.Loading;

      t.Doc = @"An implementation of a tire model with two separate rigid bodies; the tire and the rim. If there already exists a connector between the bodies, it should be disabled.";

      // The description's origin is Component's description, matching the C# base class.
      t.Origin = (EntityType)Component.ModelType;

      // The lifecycle methods are found on this class by name. Renaming _constructor,
      // _preConstructor, _preInitialize or _initialize makes the matching GetMethod call return
      // null.
      t.CompiledConstructor = typeof(TwoBodyTire).GetMethod("_constructor", System.Reflection.BindingFlags.Static
        | System.Reflection.BindingFlags.Public
        | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(TwoBodyTire).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static
        | System.Reflection.BindingFlags.Public
        | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(TwoBodyTire).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance
        | System.Reflection.BindingFlags.Public
        | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(TwoBodyTire).GetMethod("_initialize", System.Reflection.BindingFlags.Instance
        | System.Reflection.BindingFlags.Public
        | System.Reflection.BindingFlags.NonPublic);
      
      // The type's default value is produced by _constructor, directly through ValFn and through a
      // LINQ call to the same method.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      {
        // The two attachments and the two radii get a type but no default value, so the model
        // leaves them for the user to supply. _preInitialize marks the same four as undefined.
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("attachmentOnRim");
        a.Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType;
        _ModelAttributes.attachmentOnRim = a;
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("attachmentOnTire");
        a.Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType;
        _ModelAttributes.attachmentOnTire = a;
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("tireRadius");
        a.Type = _Real.ModelType;
        _ModelAttributes.tireRadius = a;
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("rimRadius");
        a.Type = _Real.ModelType;
        _ModelAttributes.rimRadius = a;
        t.AddAttribute(a);
      }
      {
        // The stiffness and damping defaults are also written in _preInitialize. Changing one
        // place without the other makes model-built and compiled instances start from different
        // values. Each damping default is 0.034 of its stiffness: 17000/500000, 1700000/50000000
        // and 8500/250000 all give 0.034.
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("radialStiffness");
        a.Type = _Real.ModelType;
        _ModelAttributes.radialStiffness = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 500000;
          v.Name = Brick.Name.Unsafe("radialStiffness");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        // The lateral defaults are 100 times the radial ones: 50000000 against 500000 for
        // stiffness and 1700000 against 17000 for damping.
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("lateralStiffness");
        a.Type = _Real.ModelType;
        _ModelAttributes.lateralStiffness = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 50000000;
          v.Name = Brick.Name.Unsafe("lateralStiffness");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        // Bending and torsional stiffness share 250000, half the radial default. Their damping
        // shares 8500, half of radialDamping's 17000.
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("bendingStiffness");
        a.Type = _Real.ModelType;
        _ModelAttributes.bendingStiffness = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 250000;
          v.Name = Brick.Name.Unsafe("bendingStiffness");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("torsionalStiffness");
        a.Type = _Real.ModelType;
        _ModelAttributes.torsionalStiffness = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 250000;
          v.Name = Brick.Name.Unsafe("torsionalStiffness");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("radialDamping");
        a.Type = _Real.ModelType;
        _ModelAttributes.radialDamping = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 17000;
          v.Name = Brick.Name.Unsafe("radialDamping");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("lateralDamping");
        a.Type = _Real.ModelType;
        _ModelAttributes.lateralDamping = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 1700000;
          v.Name = Brick.Name.Unsafe("lateralDamping");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("bendingDamping");
        a.Type = _Real.ModelType;
        _ModelAttributes.bendingDamping = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 8500;
          v.Name = Brick.Name.Unsafe("bendingDamping");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("torsionalDamping");
        a.Type = _Real.ModelType;
        _ModelAttributes.torsionalDamping = a;
        {
          var v = _Real.ModelType.CreateValue();
          v.Val = 8500;
          v.Name = Brick.Name.Unsafe("torsionalDamping");
          a.Value = v;
        }
        t.AddAttribute(a);
      }
      {
        // The connector default derives from TireRimConnector's default and binds its
        // attachmentOnTire and attachmentOnRim to this component's attachments through ValueRefs.
        // The model connector therefore joins the tire's own attachment pair, and
        // _default_trConnector does the same on compiled instances with lambdas.
        var a = new Attribute();
        a.Name = Brick.Name.Unsafe("trConnector");
        a.Type = (EntityType)TwoBodyTire.TireRimConnector.ModelType;
        _ModelAttributes.trConnector = a;
        {
          var v = (EntityValue)TwoBodyTire.TireRimConnector.ModelType.CreateValue();
          v.Name = Brick.Name.Unsafe("trConnector");
          v.Origin = (EntityValue)TwoBodyTire.TireRimConnector.ModelType.DefaultValue;
          v.LinqCompiledInitializer = (Func<TwoBodyTire.TireRimConnector>)TwoBodyTire.TireRimConnector._constructor;
          {
            var ia = new Brick.ValueRef { Target = (TypePath)"this.attachmentOnTire", Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType};
            ia.Declaration = @"this.attachmentOnTire";
            ia.Name = Brick.Name.Unsafe("attachmentOnTire");
            v.Set(Brick.Name.Unsafe("attachmentOnTire"), ia);
          }
          {
            var ia = new Brick.ValueRef { Target = (TypePath)"this.attachmentOnRim", Type = (EntityType)TwoBodyTire.TireRimAttachment.ModelType};
            ia.Declaration = @"this.attachmentOnRim";
            ia.Name = Brick.Name.Unsafe("attachmentOnRim");
            v.Set(Brick.Name.Unsafe("attachmentOnRim"), ia);
          }
          {
            // The name "trConnector" matches the name _default_trConnector pins on compiled
            // connectors.
            var ia = _String.ModelType.CreateValue();
            ia.Val = "trConnector";
            ia.Name = Brick.Name.Unsafe("name");
            v.Set(Brick.Name.Unsafe("name"), ia);
          }
          a.Value = v;
        }
        t.AddAttribute(a);
      }

      {
        // wantInternalPositioning comes from the base type and has no descriptor here. Only its
        // default is changed to true, and _preInitialize writes the same value.
        var a = _Bool.ModelType.CreateValue();
        a.Val = true;
        a.Name = Brick.Name.Unsafe("wantInternalPositioning");
        t.DefaultValue.Set(Brick.Name.Unsafe("wantInternalPositioning"), a);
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
    public TwoBodyTire(_OnlyAllocate a) : base(a) { }
    public TwoBodyTire() : base() { }
    /// <summary>
    /// Creates through the registered type. The result is null if the created instance is not a
    /// TwoBodyTire.
    /// </summary>
    public static new TwoBodyTire Create()
    {
      return ModelType.CreateInstance() as TwoBodyTire;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Every name, including the thirteen attributes declared here, goes to the base indexer
    /// unchanged.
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
    #region attachmentOnRim
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public TwoBodyTire.TireRimAttachment _attachmentOnRim;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<TwoBodyTire.TireRimAttachment> _attachmentOnRimFn;
    /// <summary>
    /// When trConnector was built by _default_trConnector, its attachmentOnRim reads this property
    /// through a lambda. A value assigned here is therefore seen by the connector, and by its
    /// attachment2, on their next read.
    /// </summary>
    public TwoBodyTire.TireRimAttachment AttachmentOnRim
    {
      get
      {
        var fn = _attachmentOnRimFn;
        if (fn == null)
          return _attachmentOnRim;
        // The sentinel replaces fn while fn runs. If a function for AttachmentOnRim reads
        // trConnector.AttachmentOnRim, which reads this property again, the inner read reaches the
        // sentinel instead of recursing.
        _attachmentOnRimFn = _circularEvaluationSentinel<TwoBodyTire.TireRimAttachment>;
        try
        {
          return _attachmentOnRim = fn();
        }
        catch (CircularEvaluationException e)
        {
          // In that example the cycle is re-reported against attachmentOnRim's model value. The
          // inner exception is kept only when its Value is non-null.
          throw new CircularEvaluationException(_attachmentOnRimModel, e.Value != null ? e : null);
        }
        finally
        {
          // fn is put back, so every later read evaluates it again and overwrites _attachmentOnRim
          // with the new result.
          _attachmentOnRimFn = fn;
        }
      }
      // Assigning fixes the value by clearing the function, then raises the update event for
      // attachmentOnRim.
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
        // Null when the component has no model value.
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachmentOnRim"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachmentOnRimIsDefault
    {
      get
      {
        // A missing model element counts as default.
        return _attachmentOnRimModel == null || _attachmentOnRimModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _attachmentOnRimIsUndefined
		{
			get
			{
				// True from _preInitialize until a value or function is set, because _initialize
				// never fills this attribute.
				return _attachmentOnRimFn == new Func<TwoBodyTire.TireRimAttachment>(_undefinedFn_attachmentOnRim);
			}
		}
    #endregion
    #region attachmentOnTire
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public TwoBodyTire.TireRimAttachment _attachmentOnTire;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<TwoBodyTire.TireRimAttachment> _attachmentOnTireFn;
    /// <summary>
    /// Mirrors AttachmentOnRim. The connector's attachmentOnTire, and through it the connector's
    /// attachment1, read this property.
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
				return _attachmentOnTireFn == new Func<TwoBodyTire.TireRimAttachment>(_undefinedFn_attachmentOnTire);
			}
		}
    #endregion
    #region tireRadius
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _tireRadius;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _tireRadiusFn;
    /// <summary>
    /// No default exists for this radius. Until it is set, the getter calls _undefinedFn_tireRadius
    /// and throws, even though _tireRadius itself holds 0.
    /// </summary>
    public double TireRadius
    {
      get
      {
        var fn = _tireRadiusFn;
        if (fn == null)
          return _tireRadius;
        _tireRadiusFn = _circularEvaluationSentinel<double>;
        try
        {
          return _tireRadius = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_tireRadiusModel, e.Value != null ? e : null);
        }
        finally
        {
          _tireRadiusFn = fn;
        }
      }
      set
      {
        _tireRadiusFn = null;
        _tireRadius = value;
        _triggerUpdateEvent(_ModelAttributes?.tireRadius);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _tireRadiusModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("tireRadius"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _tireRadiusIsDefault
    {
      get
      {
        return _tireRadiusModel == null || _tireRadiusModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _tireRadiusIsUndefined
		{
			get
			{
				// Reading TireRadius throws while the marker is set, so this is the way to check
				// first.
				return _tireRadiusFn == new Func<double>(_undefinedFn_tireRadius);
			}
		}
    #endregion
    #region rimRadius
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _rimRadius;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _rimRadiusFn;
    /// <summary>
    /// Same as TireRadius: an unset rim radius throws on read instead of returning 0.
    /// </summary>
    public double RimRadius
    {
      get
      {
        var fn = _rimRadiusFn;
        if (fn == null)
          return _rimRadius;
        _rimRadiusFn = _circularEvaluationSentinel<double>;
        try
        {
          return _rimRadius = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_rimRadiusModel, e.Value != null ? e : null);
        }
        finally
        {
          _rimRadiusFn = fn;
        }
      }
      set
      {
        _rimRadiusFn = null;
        _rimRadius = value;
        _triggerUpdateEvent(_ModelAttributes?.rimRadius);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _rimRadiusModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("rimRadius"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _rimRadiusIsDefault
    {
      get
      {
        return _rimRadiusModel == null || _rimRadiusModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _rimRadiusIsUndefined
		{
			get
			{
				return _rimRadiusFn == new Func<double>(_undefinedFn_rimRadius);
			}
		}
    #endregion
    #region radialStiffness
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _radialStiffness;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _radialStiffnessFn;
    /// <summary>
    /// Starts at 500000 with no function, so reads return the field directly until a function is
    /// assigned to _radialStiffnessFn. Assigning the property clears any function and raises the
    /// update event.
    /// </summary>
    public double RadialStiffness
    {
      get
      {
        var fn = _radialStiffnessFn;
        if (fn == null)
          return _radialStiffness;
        _radialStiffnessFn = _circularEvaluationSentinel<double>;
        try
        {
          return _radialStiffness = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_radialStiffnessModel, e.Value != null ? e : null);
        }
        finally
        {
          _radialStiffnessFn = fn;
        }
      }
      set
      {
        _radialStiffnessFn = null;
        _radialStiffness = value;
        _triggerUpdateEvent(_ModelAttributes?.radialStiffness);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _radialStiffnessModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("radialStiffness"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _radialStiffnessIsDefault
    {
      get
      {
        return _radialStiffnessModel == null || _radialStiffnessModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _radialStiffnessIsUndefined
		{
			get
			{
				// False unless _radialStiffnessFn is set to _undefinedFn_radialStiffness, which
				// _preInitialize does not do. The same holds for the other stiffness and damping
				// attributes.
				return _radialStiffnessFn == new Func<double>(_undefinedFn_radialStiffness);
			}
		}
    #endregion
    #region lateralStiffness
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _lateralStiffness;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _lateralStiffnessFn;
    /// <summary>
    /// Starts at 50000000, 100 times the radial default, with the same read and write behaviour as
    /// RadialStiffness.
    /// </summary>
    public double LateralStiffness
    {
      get
      {
        var fn = _lateralStiffnessFn;
        if (fn == null)
          return _lateralStiffness;
        _lateralStiffnessFn = _circularEvaluationSentinel<double>;
        try
        {
          return _lateralStiffness = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_lateralStiffnessModel, e.Value != null ? e : null);
        }
        finally
        {
          _lateralStiffnessFn = fn;
        }
      }
      set
      {
        _lateralStiffnessFn = null;
        _lateralStiffness = value;
        _triggerUpdateEvent(_ModelAttributes?.lateralStiffness);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _lateralStiffnessModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("lateralStiffness"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _lateralStiffnessIsDefault
    {
      get
      {
        return _lateralStiffnessModel == null || _lateralStiffnessModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _lateralStiffnessIsUndefined
		{
			get
			{
				return _lateralStiffnessFn == new Func<double>(_undefinedFn_lateralStiffness);
			}
		}
    #endregion
    #region bendingStiffness
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _bendingStiffness;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _bendingStiffnessFn;
    /// <summary>
    /// Starts at 250000 as a plain value with no function.
    /// </summary>
    public double BendingStiffness
    {
      get
      {
        var fn = _bendingStiffnessFn;
        if (fn == null)
          return _bendingStiffness;
        _bendingStiffnessFn = _circularEvaluationSentinel<double>;
        try
        {
          return _bendingStiffness = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_bendingStiffnessModel, e.Value != null ? e : null);
        }
        finally
        {
          _bendingStiffnessFn = fn;
        }
      }
      set
      {
        _bendingStiffnessFn = null;
        _bendingStiffness = value;
        _triggerUpdateEvent(_ModelAttributes?.bendingStiffness);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _bendingStiffnessModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("bendingStiffness"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _bendingStiffnessIsDefault
    {
      get
      {
        return _bendingStiffnessModel == null || _bendingStiffnessModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _bendingStiffnessIsUndefined
		{
			get
			{
				return _bendingStiffnessFn == new Func<double>(_undefinedFn_bendingStiffness);
			}
		}
    #endregion
    #region torsionalStiffness
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _torsionalStiffness;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _torsionalStiffnessFn;
    /// <summary>
    /// Starts at 250000, the same as bending stiffness.
    /// </summary>
    public double TorsionalStiffness
    {
      get
      {
        var fn = _torsionalStiffnessFn;
        if (fn == null)
          return _torsionalStiffness;
        _torsionalStiffnessFn = _circularEvaluationSentinel<double>;
        try
        {
          return _torsionalStiffness = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_torsionalStiffnessModel, e.Value != null ? e : null);
        }
        finally
        {
          _torsionalStiffnessFn = fn;
        }
      }
      set
      {
        _torsionalStiffnessFn = null;
        _torsionalStiffness = value;
        _triggerUpdateEvent(_ModelAttributes?.torsionalStiffness);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _torsionalStiffnessModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("torsionalStiffness"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _torsionalStiffnessIsDefault
    {
      get
      {
        return _torsionalStiffnessModel == null || _torsionalStiffnessModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _torsionalStiffnessIsUndefined
		{
			get
			{
				return _torsionalStiffnessFn == new Func<double>(_undefinedFn_torsionalStiffness);
			}
		}
    #endregion
    #region radialDamping
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _radialDamping;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _radialDampingFn;
    /// <summary>
    /// Starts at 17000, which is 0.034 of the radial stiffness default.
    /// </summary>
    public double RadialDamping
    {
      get
      {
        var fn = _radialDampingFn;
        if (fn == null)
          return _radialDamping;
        _radialDampingFn = _circularEvaluationSentinel<double>;
        try
        {
          return _radialDamping = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_radialDampingModel, e.Value != null ? e : null);
        }
        finally
        {
          _radialDampingFn = fn;
        }
      }
      set
      {
        _radialDampingFn = null;
        _radialDamping = value;
        _triggerUpdateEvent(_ModelAttributes?.radialDamping);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _radialDampingModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("radialDamping"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _radialDampingIsDefault
    {
      get
      {
        return _radialDampingModel == null || _radialDampingModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _radialDampingIsUndefined
		{
			get
			{
				return _radialDampingFn == new Func<double>(_undefinedFn_radialDamping);
			}
		}
    #endregion
    #region lateralDamping
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _lateralDamping;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _lateralDampingFn;
    /// <summary>
    /// Starts at 1700000, 100 times the radial damping default.
    /// </summary>
    public double LateralDamping
    {
      get
      {
        var fn = _lateralDampingFn;
        if (fn == null)
          return _lateralDamping;
        _lateralDampingFn = _circularEvaluationSentinel<double>;
        try
        {
          return _lateralDamping = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_lateralDampingModel, e.Value != null ? e : null);
        }
        finally
        {
          _lateralDampingFn = fn;
        }
      }
      set
      {
        _lateralDampingFn = null;
        _lateralDamping = value;
        _triggerUpdateEvent(_ModelAttributes?.lateralDamping);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _lateralDampingModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("lateralDamping"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _lateralDampingIsDefault
    {
      get
      {
        return _lateralDampingModel == null || _lateralDampingModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _lateralDampingIsUndefined
		{
			get
			{
				return _lateralDampingFn == new Func<double>(_undefinedFn_lateralDamping);
			}
		}
    #endregion
    #region bendingDamping
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _bendingDamping;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _bendingDampingFn;
    /// <summary>
    /// Starts at 8500, half of the radial damping default.
    /// </summary>
    public double BendingDamping
    {
      get
      {
        var fn = _bendingDampingFn;
        if (fn == null)
          return _bendingDamping;
        _bendingDampingFn = _circularEvaluationSentinel<double>;
        try
        {
          return _bendingDamping = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_bendingDampingModel, e.Value != null ? e : null);
        }
        finally
        {
          _bendingDampingFn = fn;
        }
      }
      set
      {
        _bendingDampingFn = null;
        _bendingDamping = value;
        _triggerUpdateEvent(_ModelAttributes?.bendingDamping);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _bendingDampingModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("bendingDamping"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _bendingDampingIsDefault
    {
      get
      {
        return _bendingDampingModel == null || _bendingDampingModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _bendingDampingIsUndefined
		{
			get
			{
				return _bendingDampingFn == new Func<double>(_undefinedFn_bendingDamping);
			}
		}
    #endregion
    #region torsionalDamping
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _torsionalDamping;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _torsionalDampingFn;
    /// <summary>
    /// Starts at 8500, the same as bending damping.
    /// </summary>
    public double TorsionalDamping
    {
      get
      {
        var fn = _torsionalDampingFn;
        if (fn == null)
          return _torsionalDamping;
        _torsionalDampingFn = _circularEvaluationSentinel<double>;
        try
        {
          return _torsionalDamping = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_torsionalDampingModel, e.Value != null ? e : null);
        }
        finally
        {
          _torsionalDampingFn = fn;
        }
      }
      set
      {
        _torsionalDampingFn = null;
        _torsionalDamping = value;
        _triggerUpdateEvent(_ModelAttributes?.torsionalDamping);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _torsionalDampingModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("torsionalDamping"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _torsionalDampingIsDefault
    {
      get
      {
        return _torsionalDampingModel == null || _torsionalDampingModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _torsionalDampingIsUndefined
		{
			get
			{
				return _torsionalDampingFn == new Func<double>(_undefinedFn_torsionalDamping);
			}
		}
    #endregion
    #region trConnector
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public TwoBodyTire.TireRimConnector _trConnector;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<TwoBodyTire.TireRimConnector> _trConnectorFn;
    /// <summary>
    /// Holds the connector built by _default_trConnector unless replaced. Assigning a connector
    /// here only stores it; it does not bind the connector's attachment functions, which only
    /// _default_trConnector does.
    /// </summary>
    public TwoBodyTire.TireRimConnector TrConnector
    {
      get
      {
        var fn = _trConnectorFn;
        if (fn == null)
          return _trConnector;
        _trConnectorFn = _circularEvaluationSentinel<TwoBodyTire.TireRimConnector>;
        try
        {
          return _trConnector = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_trConnectorModel, e.Value != null ? e : null);
        }
        finally
        {
          _trConnectorFn = fn;
        }
      }
      set
      {
        _trConnectorFn = null;
        _trConnector = value;
        _triggerUpdateEvent(_ModelAttributes?.trConnector);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _trConnectorModel
    {
      get
      {
        return _ModelValue?.LocateElement(Brick.Name.Unsafe("trConnector"));
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _trConnectorIsDefault
    {
      get
      {
        return _trConnectorModel == null || _trConnectorModel.IsDefault;
      }
    }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _trConnectorIsUndefined
		{
			get
			{
				// True only between _preInitialize and _initialize, unless the marker is assigned
				// again, because _initialize replaces it.
				return _trConnectorFn == new Func<TwoBodyTire.TireRimConnector>(_undefinedFn_trConnector);
			}
		}
    #endregion

    #endregion

    #region _PreConstructor/_Constructor/Initializers

    /// <summary>
    /// Binds the new instance to the type's default model value, then installs defaults and
    /// markers. Nothing is read yet.
    /// </summary>
    public static new TwoBodyTire _preConstructor()
    {
      var inst = new TwoBodyTire(OnlyAllocate);
      inst._ModelValue = (EntityValue)ModelType.DefaultValue;
      inst._preInitialize();
      return inst;
    }
    /// <summary>
    /// Construction order: allocate and mark, build the connector, then fire init hooks.
    /// </summary>
    public static new TwoBodyTire _constructor()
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
    /// base._preInitialize runs first, so the values written below are the ones left in place.
    /// </summary>
    public new void _preInitialize()
    {
      base._preInitialize();
      _wantInternalPositioning = true;
      _wantInternalPositioningFn = null;
      // Attachments and radii get markers that throw on read. _initialize does not replace them,
      // so they must be set before use.
      _attachmentOnRimFn = _undefinedFn_attachmentOnRim;
      _attachmentOnTireFn = _undefinedFn_attachmentOnTire;
      _tireRadiusFn = _undefinedFn_tireRadius;
      _rimRadiusFn = _undefinedFn_rimRadius;
      // Stiffness and damping start as plain values with cleared functions, matching the model
      // defaults set in _initModel.
      _radialStiffness = 500000;
      _radialStiffnessFn = null;
      _lateralStiffness = 50000000;
      _lateralStiffnessFn = null;
      _bendingStiffness = 250000;
      _bendingStiffnessFn = null;
      _torsionalStiffness = 250000;
      _torsionalStiffnessFn = null;
      _radialDamping = 17000;
      _radialDampingFn = null;
      _lateralDamping = 1700000;
      _lateralDampingFn = null;
      _bendingDamping = 8500;
      _bendingDampingFn = null;
      _torsionalDamping = 8500;
      _torsionalDampingFn = null;
      // trConnector is marked so _initialize can tell whether anything assigned it in between.
      _trConnectorFn = _undefinedFn_trConnector;
    }
    /// <summary>
    /// Builds the default connector only if its marker survived, then runs the base initializer.
    /// </summary>
    public new void _initialize()
    {
      if (_trConnectorFn == _undefinedFn_trConnector)
      {
        _trConnectorFn = null;
        _trConnector = _default_trConnector(this, null);
      }
		  base._initialize();
    }

		/// <summary>
		/// Markers for attachmentOnRim, attachmentOnTire and the two radii. These are installed by
		/// _preInitialize and stay until something is assigned.
		/// </summary>
		public static TwoBodyTire.TireRimAttachment _undefinedFn_attachmentOnRim()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.attachmentOnRim is undefined");
    }
		public static TwoBodyTire.TireRimAttachment _undefinedFn_attachmentOnTire()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.attachmentOnTire is undefined");
    }
		public static double _undefinedFn_tireRadius()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.tireRadius is undefined");
    }
		public static double _undefinedFn_rimRadius()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.rimRadius is undefined");
    }
		/// <summary>
		/// These stiffness and damping markers are not installed by _preInitialize, which gives
		/// those attributes plain values instead.
		/// </summary>
		public static double _undefinedFn_radialStiffness()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.radialStiffness is undefined");
    }
		public static double _undefinedFn_lateralStiffness()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.lateralStiffness is undefined");
    }
		public static double _undefinedFn_bendingStiffness()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.bendingStiffness is undefined");
    }
		public static double _undefinedFn_torsionalStiffness()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.torsionalStiffness is undefined");
    }
		public static double _undefinedFn_radialDamping()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.radialDamping is undefined");
    }
		public static double _undefinedFn_lateralDamping()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.lateralDamping is undefined");
    }
		public static double _undefinedFn_bendingDamping()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.bendingDamping is undefined");
    }
		public static double _undefinedFn_torsionalDamping()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.torsionalDamping is undefined");
    }
		public static TwoBodyTire.TireRimConnector _undefinedFn_trConnector()
		{
			throw new System.Exception("AGXBrick.TwoBodyTire.trConnector is undefined");
    }


		/// <summary>
		/// When given null, builds a connector through _preConstructor and _initialize, which leave
		/// its own attachment markers in place and bind attachment1 and attachment2 to them. The
		/// two lambdas then replace those markers with reads of this component's attachments. The
		/// chain is: connector attachment1 reads connector AttachmentOnTire, which reads
		/// _this.AttachmentOnTire. The connector's init hook is left to _TriggerOnInit.
		/// </summary>
		public static TwoBodyTire.TireRimConnector _default_trConnector(TwoBodyTire _this, TwoBodyTire.TireRimConnector _val)
		{
			if (_val == null)
			{
				_val = TwoBodyTire.TireRimConnector._preConstructor();
				_val._initialize();
			}
			_val._attachmentOnTireFn = () => _this.AttachmentOnTire;
			_val._attachmentOnRimFn = () => _this.AttachmentOnRim;
			// Clearing _nameFn before writing _name pins the connector's name to "trConnector",
			// whatever name a passed-in connector had.
			_val._nameFn = null;
			_val._name = "trConnector";
			return _val;
		}

    #endregion
    #endregion

    /// <summary>
    /// Runs once per instance. Transforms, both attachments and the connector are fired before
    /// dynamic children and OnInit. The connector's hook then fires its attachment1 and attachment2
    /// if they hold values; any that are the same objects fired here return at once through their
    /// _initialized flag.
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

      if (_attachmentOnRim != null)
        _attachmentOnRim._TriggerOnInit();

      if (_attachmentOnTire != null)
        _attachmentOnTire._TriggerOnInit();

      if (_trConnector != null)
        _trConnector._TriggerOnInit();

      _TriggerDynamicChildrenOnInit();
      
      this.OnInit();
    }
  }
}
