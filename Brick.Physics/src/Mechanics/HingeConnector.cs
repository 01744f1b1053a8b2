/*
 * Models a hinge joint between two rigid-body attachments, plus a nested variant that adds a
 * rotational actuator driven by a shaft. Each class registers its model type lazily the first time
 * ModelType is read, and builds its attributes and default values there. Every attribute property
 * is backed by a field and an optional value function, which is run on each read and guarded
 * against circular evaluation. An instance is built in a fixed order: _preConstructor allocates it
 * and calls _preInitialize to reset fields, then _initialize fills in defaults, then
 * _TriggerOnInit runs once down the child tree. CollectRemainingDofsAfterUse turns the motor, lock
 * and angle-range settings into the degrees of freedom left on the constrained attachment.
 */
using System;
using System.Collections.Generic;
using Brick;
using RDebug = System.Diagnostics.DebuggerBrowsableAttribute;
using RDBS = System.Diagnostics.DebuggerBrowsableState;
using RExpr = System.Linq.Expressions.Expression;
using SType = Brick.Physics.Mechanics.HingeConnector;
using Physics = Brick.Physics;
using Mechanics = Brick.Physics.Mechanics;

#region version v1.0
namespace Brick.Physics.Mechanics
{
/// <summary>
/// This joint describes a motion bewteen two bodies around one rotational axis. The positioning of the rigid body
/// attachments defines the axis of rotation. The linear dofs are constrained and the only allowed motion is a rotation
/// around the constrained axis. The reference axis depends on which body attachment is constrained.
///
/// Joint parent axis: Attachment 1 is constrained, thus the hinge rotates around the z-axis of the attachment on body 1.
/// Joint child axis: Attachment 2 is constrained, thus the hinge rotates around the z-axis of the attachment on body 2.
/// </summary>
public partial class HingeConnector : RotationalPairConnector, IHingeConnector
{
	/// <summary>
	/// Hides the base class's field so that each class keeps the type handle returned by its own
	/// registration.
	/// </summary>
	[RDebug(RDBS.Never)]
	private static new Type _modelType;
    /// <summary>
    /// Holds the Attribute objects built in _initModel; the property setters pass them to
    /// _triggerUpdateEvent to say which attribute changed.
    /// </summary>
    public class ModelAttributes : RotationalPairConnector.ModelAttributes
    {
      public Attribute motor;
      public Attribute range;
      public Attribute _lock;
    }

    public override void WriteYml(Component rootComponent, string folderPath, System.IO.TextWriter writer, Indentation indent, bool writePositions)
    {
      base.WriteYml(rootComponent, folderPath, writer, indent, writePositions);
      // Indentation is a value that is modified here and restored below, so the motor and range
      // keys sit one level deeper than the fields written by the base call.
      indent += 1;
      // Reading Motor into a local once means its value function, if any, runs once, and the same
      // object is both null-checked and written.
      AttachmentPairInteraction.MotorInteraction1D motor = Motor;
      if (!(motor is null))
      {
        writer.WriteLine($"{indent}motor:");
        // A null interaction is skipped entirely, so its key is absent from the output rather than
        // written empty.
        motor.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
      }
      AttachmentPairInteraction.RangeMinMaxInteraction1D range = Range;
      if (!(range is null))
      {
        writer.WriteLine($"{indent}range:");
        range.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
      }
      AttachmentPairInteraction.RotationalLockInteraction1D lockInteraction = Lock;
      if (!(lockInteraction is null))
      {
        writer.WriteLine($"{indent}lock:");
        lockInteraction.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
      }
      indent -= 1;
    }

    /// <summary>
    /// Tightens the base check: the base result must hold and the two attachment positions must
    /// also coincide. With threshold 1e-7, positions that differ by (0, 0, 1e-6) give a length of
    /// 1e-6 &gt; 1e-7, so the result is false even when the base check passes.
    /// </summary>
    public override bool TransformFulfilled(RigidBodyAttachment rba, RigidBodyAttachment relRba, double threshold = 1e-07)
    {
      bool fulfilled = base.TransformFulfilled(rba, relRba, threshold);
      // The distance is computed only when the base check passed; a base false is returned
      // unchanged.
      if (fulfilled && (relRba.Transform.Position - rba.Transform.Position).length() > threshold)
        return false;
      return fulfilled;
    }

    /// <summary>
    /// A motor or lock that constrains its dof marks the rotation as fixed. The flag is set before
    /// the base call, so the base call already sees it; this method only ever sets it to true.
    /// </summary>
    public override bool ReadyToUse()
    {
      if ((!(Motor is null) && Motor.ConstrainDof) || (!(Lock is null) && Lock.ConstrainDof))
        rotationalAxisConstrainedByPositioning = true;
      return base.ReadyToUse();
    }

    /// <summary>
    /// Adds exactly one translational dof, then at most one rotational dof, chosen in priority
    /// order: fully blocked if the flag is set, otherwise limited if ValidAngleRange is set,
    /// otherwise free. For example, a locking motor together with a valid angle range gives no
    /// rotational freedom, and the range is ignored.
    /// </summary>
    public override void CollectRemainingDofsAfterUse(RigidBodyAttachment constrainedAttachment, RigidBodyAttachment relativeAttachment)
    {
      // Only the constrained attachment is checked; relativeAttachment is passed on as it is, null
      // included.
      if (constrainedAttachment is null)
        throw new Exception("The constrained attachment can't be null.");

      var noTranslationalDof = CreateNoTranslationalDof(constrainedAttachment, relativeAttachment);
      constrainedAttachment.Dofs.Add(noTranslationalDof);

      if (rotationalAxisConstrainedByPositioning)
      {
        var noRotationalDof = CreateNoRotationalDof(constrainedAttachment, relativeAttachment);
        constrainedAttachment.Dofs.Add(noRotationalDof);
        // The early return keeps the range or free rotational dof from being added on top of the
        // blocked one.
        return;
      }

      if (!(ValidAngleRange is null))
      {
        var rangeDof = CreateRotationalRangeDof(constrainedAttachment, relativeAttachment, ValidAngleRange);
        constrainedAttachment.Dofs.Add(rangeDof);
        return;
      }

      // Reached only when rotation is neither blocked nor range-limited.
      var rotationalDof = CreateRotationalDof(constrainedAttachment, relativeAttachment);
      constrainedAttachment.Dofs.Add(rotationalDof);
    }
    
    #region Constructors

    #region copy
    #endregion
    
    #region moveTo
    // [dt.start]
    public HingeConnector (RigidBodyAttachment attachment1, RigidBodyAttachment attachment2) {
        // This constructor chains to the parameterless base constructor and sets both attachments
        // through their properties rather than their fields.
        Attachment1 = attachment1;
        Attachment2 = attachment2;
    }

    // [dt.end]
    #endregion overriden
    
    #region createInstance

    // [een]
    public HingeConnector(Brick.Object._OnlyAllocate a) : base(a) {}
    // [een]
    
    public HingeConnector() : base() {}
    // [dn]
    #endregion createInstance

    #endregion Constructors

    public new object this[string name] { get {
      // Hides the base indexer but only forwards to it, so name lookup behaves exactly as in the
      // base class.
      return base[name]; } set {
      base[name] = value; } }

    #region Type & Model/Meta info.

    [RDebug(RDBS.Never)]
    public override Type _ModelType { get {
      // Going through the static ModelType means that an instance lookup also triggers lazy
      // registration.
      return HingeConnector.ModelType; } }
    
    [RDebug(RDBS.Never)]
    public override Brick.TypePath _ModelPath { get {
      return HingeConnector.ModelPath; } }

    /// <summary>
    /// Instances come from the model type rather than a direct constructor call; `as` gives null if
    /// the created instance is not a HingeConnector.
    /// </summary>
    public new static Mechanics.HingeConnector Create() {
      return HingeConnector.ModelType.CreateInstance() as Mechanics.HingeConnector; }

    [RDebug(RDBS.Never)]
    public new static Type ModelType { get {
      // Registration has to run first so that _modelType exists; the model is then filled in only
      // while its LoadState is still Uninitialized, which makes repeated reads of ModelType cheap.
      registerModel();
      if (_modelType.LoadState == LoadState.Uninitialized) {
        HingeConnector._initModel((EntityType)_modelType);
      }
      return HingeConnector._modelType; } }

    private static void _initModel(EntityType t) {
      t.lDebug("Register compiled model");
      // LoadState is set to Loading before the attributes are built, so a reentrant read of
      // ModelType during setup does not start _initModel a second time. It becomes Loaded
      // only at the end.
      t.LoadState = LoadState.Loading;
      
      // The model carries an empty documentation string.
      t.Doc = @"";
      
      // Linking Origin to the base model type is what lets this model inherit the base's
      // attributes and default value. Reading it also registers the base type if that has not
      // happened yet.
      t.Origin = (EntityType)RotationalPairConnector.ModelType;
      // These string names must match the public methods further down; GetMethod returns null for
      // a name it cannot find.
      t.CompiledConstructor = typeof(HingeConnector).GetMethod("_constructor");
      t.CompiledPreConstructor = typeof(HingeConnector).GetMethod("_preConstructor");
      t.CompiledPreInitializer = typeof(HingeConnector).GetMethod("_preInitialize");
      t.CompiledInitializer = typeof(HingeConnector).GetMethod("_initialize");
      
      // ValFn builds a fresh default instance through _constructor, and LinqDataInitializer holds
      // the same call as an expression tree.
      t.DefaultValue.ValFn = () => HingeConnector._constructor();
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = RExpr.Call(t.CompiledConstructor);
      
      // The motor attribute's default is a Null of the motor model type, so an unset motor reads
      // as null in the model. Range and lock follow the same pattern below.
      var motorAttrib = new Attribute { Name = Brick.Name.Unsafe("motor"), Type = Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D.ModelType };
      HingeConnector._ModelAttributes.motor = motorAttrib;
      motorAttrib.Value = new Null(Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D.ModelType);
      motorAttrib.Value.Name = Brick.Name.Unsafe("motor");
      t.AddAttribute(motorAttrib);
      
    
      var rangeAttrib = new Attribute { Name = Brick.Name.Unsafe("range"), Type = Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D.ModelType };
      HingeConnector._ModelAttributes.range = rangeAttrib;
      rangeAttrib.Value = new Null(Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D.ModelType);
      rangeAttrib.Value.Name = Brick.Name.Unsafe("range");
      t.AddAttribute(rangeAttrib);
      
    
      // The model name is "lock"; the C# side uses _lock because lock is a C# keyword.
      var _lockAttrib = new Attribute { Name = Brick.Name.Unsafe("lock"), Type = Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D.ModelType };
      HingeConnector._ModelAttributes._lock = _lockAttrib;
      _lockAttrib.Value = new Null(Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D.ModelType);
      _lockAttrib.Value.Name = Brick.Name.Unsafe("lock");
      t.AddAttribute(_lockAttrib);
      

      // mainInteraction is not added as a new attribute here. Instead, this type's default value
      // gets a HingeInteraction entry whose name field is the string "mainInteraction", replacing
      // what is inherited from the origin.
      var _attrib_mainInteraction = Mechanics.HingeInteraction.ModelType.CreateValue();
      _attrib_mainInteraction.Name = Brick.Name.Unsafe("mainInteraction");
      _attrib_mainInteraction.Origin = Mechanics.HingeInteraction.ModelType.DefaultValue;
      _attrib_mainInteraction.LinqCompiledInitializer = new Func<HingeInteraction>(HingeInteraction._constructor);
      var _expr_attrib_mainInteraction_name = Brick._String.ModelType.CreateValue();
    _expr_attrib_mainInteraction_name.Val = "mainInteraction";
_expr_attrib_mainInteraction_name.Name = Brick.Name.Unsafe("name");
      ((EntityValue)_attrib_mainInteraction).Set(Brick.Name.Unsafe("name"), _expr_attrib_mainInteraction_name);
      t.DefaultValue.Set(Brick.Name.Unsafe("mainInteraction"), _attrib_mainInteraction);

      // Marked Loaded only after every attribute and default is in place.
      t.LoadState = LoadState.Loaded;
    }
		#endregion Type
		
    /// <summary>
    /// Value-function pattern: while _motorFn is non-null, every read of Motor runs it and caches
    /// the result in _motor; while it is null, the field itself is the value.
    /// </summary>
    [RDebug(RDBS.Never)]
    public Func<Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D> _motorFn;
    [RDebug(RDBS.Never)]
    public Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D _motor;
    public Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D Motor { get {
      if (_motorFn != null) {
        var fn = _motorFn;
        // The sentinel is swapped in while fn runs, so a nested read of Motor during evaluation
        // calls the sentinel instead of running fn again. The finally block puts fn back even when
        // evaluation throws.
        _motorFn = Object._circularEvaluationSentinel<Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D>;
        try {
          return _motor = fn(); }
        catch (CircularEvaluationException exc) {
          // The caught exception is chained as the inner one only when its Value is set. The
          // rethrown exception names this attribute's model element.
          var outerExc = exc.Value != null ? exc : null;
          throw new CircularEvaluationException(_motorModel, outerExc); }
        finally { _motorFn = fn; } }
      return _motor; } set {
      // Clearing the function makes the assigned value take priority over any earlier value
      // function; the change is then reported with the motor attribute.
      _motorFn = null;
      _motor = value;
      _triggerUpdateEvent(HingeConnector._ModelAttributes?.motor); } }
    
    [RDebug(RDBS.Never)]
    public Brick.Value _motorModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("motor"));
      
    [RDebug(RDBS.Never)]
    public bool _motorIsDefault => (_motorModel is null || _motorModel.IsDefault);

    [RDebug(RDBS.Never)]
    public bool _motorIsUndefined => (_motorFn == _undefinedFn_motor);
    
    /// <summary>
    /// A placeholder used as the value function for an attribute with no value; reading the
    /// property then throws this message.
    /// </summary>
    public static Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D _undefinedFn_motor() { throw new Exception("Physics.Mechanics.HingeConnector.motor is undefined"); }

    
    [RDebug(RDBS.Never)]
    public Func<Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D> _rangeFn;
    [RDebug(RDBS.Never)]
    public Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D _range;
    /// <summary>
    /// Same cached-function and circular-guard scheme as Motor, here for the range interaction.
    /// </summary>
    public Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D Range { get {
      if (_rangeFn != null) {
        var fn = _rangeFn;
        _rangeFn = Object._circularEvaluationSentinel<Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D>;
        try {
          return _range = fn(); }
        catch (CircularEvaluationException exc) {
          var outerExc = exc.Value != null ? exc : null;
          throw new CircularEvaluationException(_rangeModel, outerExc); }
        finally { _rangeFn = fn; } }
      return _range; } set {
      _rangeFn = null;
      _range = value;
      _triggerUpdateEvent(HingeConnector._ModelAttributes?.range); } }
    
    [RDebug(RDBS.Never)]
    public Brick.Value _rangeModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("range"));
      
    [RDebug(RDBS.Never)]
    public bool _rangeIsDefault => (_rangeModel is null || _rangeModel.IsDefault);

    [RDebug(RDBS.Never)]
    public bool _rangeIsUndefined => (_rangeFn == _undefinedFn_range);
    
    public static Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D _undefinedFn_range() { throw new Exception("Physics.Mechanics.HingeConnector.range is undefined"); }

    
    [RDebug(RDBS.Never)]
    public Func<Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D> _lockFn;
    [RDebug(RDBS.Never)]
    public Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D _lock;
    /// <summary>
    /// Same scheme again for the lock interaction, whose model name is "lock".
    /// </summary>
    public Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D Lock { get {
      if (_lockFn != null) {
        var fn = _lockFn;
        _lockFn = Object._circularEvaluationSentinel<Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D>;
        try {
          return _lock = fn(); }
        catch (CircularEvaluationException exc) {
          var outerExc = exc.Value != null ? exc : null;
          throw new CircularEvaluationException(_lockModel, outerExc); }
        finally { _lockFn = fn; } }
      return _lock; } set {
      _lockFn = null;
      _lock = value;
      _triggerUpdateEvent(HingeConnector._ModelAttributes?._lock); } }
    
    [RDebug(RDBS.Never)]
    public Brick.Value _lockModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("lock"));
      
    [RDebug(RDBS.Never)]
    public bool _lockIsDefault => (_lockModel is null || _lockModel.IsDefault);

    [RDebug(RDBS.Never)]
    public bool _lockIsUndefined => (_lockFn == _undefinedFn_lock);
    
    public static Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D _undefinedFn_lock() { throw new Exception("Physics.Mechanics.HingeConnector.lock is undefined"); }

    
    #region _constructor
    /// <summary>
    /// Allocates without running the normal constructor chain, binds the instance to the type's
    /// default model value, and resets its fields. It does not run _initialize or OnInit, so
    /// callers such as _default_mainInteraction call _initialize themselves.
    /// </summary>
    public static Mechanics.HingeConnector _preConstructor() {
        HingeConnector n = new HingeConnector(Brick.Object.OnlyAllocate);
        n._ModelValue = (EntityValue)HingeConnector.ModelType.DefaultValue;
        n._preInitialize();
        return n;
    }

    /// <summary>
    /// Order matters: _initialize replaces the undefined markers set by _preInitialize, and
    /// _TriggerOnInit runs last so the children it visits already exist.
    /// </summary>
    public static Mechanics.HingeConnector _constructor() {
      var n = _preConstructor();
      n._initialize();
      n._TriggerOnInit();
      return n;
    }
    /// <summary>
    /// Only forwards to the base allocator.
    /// </summary>
    public new void _defaultAllocator() { base._defaultAllocator(); }

    #endregion _constructor

    #region _initializer
    /// <summary>
    /// Runs the base reset first. mainInteraction then gets the undefined marker so that
    /// _initialize knows to build its default. Motor, range and lock are set to null with no
    /// function, so they read as null until assigned.
    /// </summary>
    public new void _preInitialize() { base._preInitialize();
      this._mainInteractionFn = _undefinedFn_mainInteraction;
      this._motor = default(Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D);
      this._motorFn = null;


      this._range = default(Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D);
      this._rangeFn = null;


      this._lock = default(Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D);
      this._lockFn = null;

    }

    /// <summary>
    /// Creates and initializes a HingeInteraction when none is given; a given one is reused. Either
    /// way the name is forced to "mainInteraction" and the name function is cleared, so the fixed
    /// name wins over any computed one.
    /// </summary>
    public static Mechanics.HingeInteraction _default_mainInteraction(Mechanics.HingeConnector _this, Mechanics.HingeInteraction _val) {
      if (_val == null) {
        _val = Mechanics.HingeInteraction._preConstructor();
        _val._initialize();
      }
        _val._name = "mainInteraction";
      _val._nameFn = null;

      return _val;
    }


    public new void _initialize() {
      // The default is built only if the marker is still there, so a value or function assigned
      // between _preInitialize and _initialize is kept. This runs before base._initialize, so the
      // base already sees the main interaction.
      if (this._mainInteractionFn == _undefinedFn_mainInteraction) { this._mainInteractionFn = null; this._mainInteraction = HingeConnector._default_mainInteraction(this, null); }

      base._initialize();
    }
    #endregion _initializer

    #region lifecycle
    /// <summary>
    /// The _initialized flag makes this run once per instance. Non-null children are visited first,
    /// then dynamic children, and OnInit comes last, so OnInit sees initialized children.
    /// </summary>
    public override void _TriggerOnInit() { if (this._initialized) return; this._initialized = true;
      if (this._attachment1 != null) this._attachment1._TriggerOnInit();
      if (this._attachment2 != null) this._attachment2._TriggerOnInit();
      if (this._mainInteraction != null) this._mainInteraction._TriggerOnInit();
      if (this._staticFrictionRotational != null) this._staticFrictionRotational._TriggerOnInit();
      if (this._frictionRotational != null) this._frictionRotational._TriggerOnInit();
      if (this._validAngleRange != null) this._validAngleRange._TriggerOnInit();
      if (this._motor != null) this._motor._TriggerOnInit();
      if (this._range != null) this._range._TriggerOnInit();
      if (this._lock != null) this._lock._TriggerOnInit();
      this._TriggerDynamicChildrenOnInit();
      OnInit();
    }
		#endregion lifecycle

		/// <summary>
		/// The full dotted model path, passed to registration and returned by _ModelPath.
		/// </summary>
		public static Brick.TypePath ModelPath = new Brick.TypePath(Brick.Path.Unsafe("Physics.Mechanics.HingeConnector"), null);
		[RDebug(RDBS.Never)]
		public static new HingeConnector.ModelAttributes _ModelAttributes = new HingeConnector.ModelAttributes();
		/// <summary>
		/// Set on the first registerModel call; every later call returns at once.
		/// </summary>
		private static bool _isRegistered = false;
		/// <summary>
		/// _initModel is handed to the registration as a callback; ModelType also calls it directly
		/// while the load state is still Uninitialized.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.HingeConnector", "HingeConnector", typeof(HingeConnector), ModelPath, _initModel); }
	}
}
#endregion

#region version v2.0
namespace Brick.Physics.Mechanics
{
/// <summary>
/// This model includes motion actuation.
/// </summary>
public partial class HingeConnector
{
	/// <summary>
	/// Adds the actuator's inputs to the hinge contract: the driving shaft, an internal inertia
	/// value and the gear interaction.
	/// </summary>
	public interface IRotationalActuatorHingeConnector : IHingeConnector {
	    Brick.Physics.DriveTrain.RotatingShaft Shaft { get; set; }
	    double InternalInertia { get; set; }
	    AttachmentPairInteraction.Gear1DInteraction Actuator { get; set; }
	}

	public partial class RotationalActuatorHingeConnector : HingeConnector, IRotationalActuatorHingeConnector
	{
		/// <summary>
		/// Hides HingeConnector's field so that this class keeps its own registered type.
		/// </summary>
		[RDebug(RDBS.Never)]
		private static new Type _modelType;
	    /// <summary>
	    /// Extends the parent attribute set with shaft, internalInertia and actuator, so the
	    /// parent's motor, range and _lock slots are still present.
	    /// </summary>
	    public new class ModelAttributes : HingeConnector.ModelAttributes
	    {
	      public Attribute shaft;
	      public Attribute internalInertia;
	      public Attribute actuator;
	    }
	    /// <summary>
	    /// After the parent's keys, writes the shaft as a path reference built from rootComponent,
	    /// and the actuator's stiffness nested one level deeper.
	    /// </summary>
	    public override void WriteYml(Component rootComponent, string folderPath, System.IO.TextWriter writer, Indentation indent, bool writePositions)
		{
		    base.WriteYml(rootComponent, folderPath, writer, indent, writePositions);
			indent += 1;
			writer.WriteLine($"{indent}shaft: {WriteYmlUtils.AccumulateFullYmlPath(rootComponent, Shaft)}");
			writer.WriteLine($"{indent}actuator:");
			indent += 1;
			// Invariant formatting keeps '.' as the decimal separator whatever the current
			// culture, so 0.5 is written as 0.5 and not 0,5.
			writer.WriteLine(System.FormattableString.Invariant($"{indent}stiffness: {Actuator.Stiffness}"));
			indent -= 1;
			// Both increments are undone before returning.
			indent -= 1;
		}
	    
	    #region Constructors

	    #region copy
	    #endregion
	    
	    #region moveTo
	    #endregion overriden
	    
	    #region createInstance

	    // [een]
	    public RotationalActuatorHingeConnector(Brick.Object._OnlyAllocate a) : base(a) {}
	    // [een]
	    
	    public RotationalActuatorHingeConnector() : base() {}
	    // [dn]
	    #endregion createInstance

	    #endregion Constructors

	    public new object this[string name] { get {
	      // Only forwards to the parent indexer.
	      return base[name]; } set {
	      base[name] = value; } }

	    #region Type & Model/Meta info.

	    [RDebug(RDBS.Never)]
	    public override Type _ModelType { get {
	      // Returns this class's own model type, not the parent's, so model lookups on an instance
	      // resolve to the actuator variant.
	      return HingeConnector.RotationalActuatorHingeConnector.ModelType; } }
	    
	    [RDebug(RDBS.Never)]
	    public override Brick.TypePath _ModelPath { get {
	      return HingeConnector.RotationalActuatorHingeConnector.ModelPath; } }

	    /// <summary>
	    /// Creates through the actuator model type; `as` gives null if the instance has a different
	    /// type.
	    /// </summary>
	    public new static Mechanics.HingeConnector.RotationalActuatorHingeConnector Create() {
	      return HingeConnector.RotationalActuatorHingeConnector.ModelType.CreateInstance() as Mechanics.HingeConnector.RotationalActuatorHingeConnector; }

	    [RDebug(RDBS.Never)]
	    public new static Type ModelType { get {
	      // Same lazy registration and one-time load as in the parent, using this class's own
	      // _modelType.
	      registerModel();
	      if (_modelType.LoadState == LoadState.Uninitialized) {
	        _initModel((EntityType)_modelType);
	      }
	      return HingeConnector.RotationalActuatorHingeConnector._modelType; } }

	    private static void _initModel(EntityType t) {
	      t.lDebug("Register compiled model");
	      t.LoadState = LoadState.Loading;
	      
	      t.Doc = @"";
	      
	      // Reading HingeConnector.ModelType here also registers and loads the parent model if
	      // that has not happened yet.
	      t.Origin = (EntityType)HingeConnector.ModelType;
	      t.CompiledConstructor = typeof(HingeConnector.RotationalActuatorHingeConnector).GetMethod("_constructor");
	      t.CompiledPreConstructor = typeof(HingeConnector.RotationalActuatorHingeConnector).GetMethod("_preConstructor");
	      t.CompiledPreInitializer = typeof(HingeConnector.RotationalActuatorHingeConnector).GetMethod("_preInitialize");
	      t.CompiledInitializer = typeof(HingeConnector.RotationalActuatorHingeConnector).GetMethod("_initialize");
	      
	      t.DefaultValue.ValFn = () => HingeConnector.RotationalActuatorHingeConnector._constructor();
	      t.DefaultValue.Scope = t.Scope;
	      t.DefaultValue.Origin = t.Origin.DefaultValue;
	      t.DefaultValue.LinqDataInitializer = RExpr.Call(t.CompiledConstructor);
	      
	      // Unlike the other attributes, shaft gets no default value.
	      var shaftAttrib = new Attribute { Name = Brick.Name.Unsafe("shaft"), Type = Physics.DriveTrain.RotatingShaft.ModelType };
	      HingeConnector.RotationalActuatorHingeConnector._ModelAttributes.shaft = shaftAttrib;;
	      
	      t.AddAttribute(shaftAttrib);
	      

		  // [dt.start]
	      var internalInertiaAttrib = new Attribute { Name = Brick.Name.Unsafe("internalInertia"), Type = Brick._Real.ModelType };
	      HingeConnector.RotationalActuatorHingeConnector._ModelAttributes.internalInertia = internalInertiaAttrib;
	      // The model default of 0.01 matches the field value set in _preInitialize; changing only
	      // one of them would make the model default and the runtime start value differ.
	      internalInertiaAttrib.Value = Brick._Real.ModelType.CreateValue();
		  internalInertiaAttrib.Value.Val = 0.01;
	      internalInertiaAttrib.Value.Name = Brick.Name.Unsafe("internalInertia");
	      t.AddAttribute(internalInertiaAttrib);
	      
	      // [dt.end]
	    
	      var actuatorAttrib = new Attribute { Name = Brick.Name.Unsafe("actuator"), Type = Physics.Mechanics.AttachmentPairInteraction.Gear1DInteraction.ModelType };
	      HingeConnector.RotationalActuatorHingeConnector._ModelAttributes.actuator = actuatorAttrib;
	      // The actuator's default is a Gear1DInteraction value linked to that type's default and
	      // constructor.
	      actuatorAttrib.Value = Physics.Mechanics.AttachmentPairInteraction.Gear1DInteraction.ModelType.CreateValue();
	      actuatorAttrib.Value.Name = Brick.Name.Unsafe("actuator");
	      actuatorAttrib.Value.Origin = Physics.Mechanics.AttachmentPairInteraction.Gear1DInteraction.ModelType.DefaultValue;
	      actuatorAttrib.Value.LinqCompiledInitializer = new Func<AttachmentPairInteraction.Gear1DInteraction>(AttachmentPairInteraction.Gear1DInteraction._constructor);

		  // [dt.start]
	      var _expr_actuatorAttrib_internalInertia = new ValueRef{ Target = "this.internalInertia", Type = Brick._Real.ModelType };
	      _expr_actuatorAttrib_internalInertia.Declaration = "this.internalInertia";
	      _expr_actuatorAttrib_internalInertia.Name = Brick.Name.Unsafe("internalInertia");
	      ((EntityValue)actuatorAttrib.Value).Set(Brick.Name.Unsafe("internalInertia"), _expr_actuatorAttrib_internalInertia);
		  // [dt.end]

	      var _expr_actuatorAttrib_inputShaft = new ValueRef{ Target = "this.shaft", Type = Physics.DriveTrain.RotatingShaft.ModelType };
	      _expr_actuatorAttrib_inputShaft.Declaration = "this.shaft";
	      // The actuator's inputShaft entry refers to this connector's shaft attribute.
	      _expr_actuatorAttrib_inputShaft.Name = Brick.Name.Unsafe("inputShaft");
	      ((EntityValue)actuatorAttrib.Value).Set(Brick.Name.Unsafe("inputShaft"), _expr_actuatorAttrib_inputShaft);


	      // [dt.end]
	      var _expr_actuatorAttrib_name = Brick._String.ModelType.CreateValue();
    _expr_actuatorAttrib_name.Val = "actuator";
_expr_actuatorAttrib_name.Name = Brick.Name.Unsafe("name");
	      ((EntityValue)actuatorAttrib.Value).Set(Brick.Name.Unsafe("name"), _expr_actuatorAttrib_name);
	      // [dt.end]

	      t.AddAttribute(actuatorAttrib);

	      // Marked Loaded only after all three attributes are added.
	      t.LoadState = LoadState.Loaded;
	    }
			#endregion Type
			
	    /// <summary>
	    /// Shaft uses the same cached-function and circular-guard scheme as the hinge attributes.
	    /// </summary>
	    [RDebug(RDBS.Never)]
	    public Func<Brick.Physics.DriveTrain.RotatingShaft> _shaftFn;
	    [RDebug(RDBS.Never)]
	    public Brick.Physics.DriveTrain.RotatingShaft _shaft;
	    public Brick.Physics.DriveTrain.RotatingShaft Shaft { get {
	      if (_shaftFn != null) {
	        var fn = _shaftFn;
	        _shaftFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.RotatingShaft>;
	        try {
	          return _shaft = fn(); }
	        catch (CircularEvaluationException exc) {
	          var outerExc = exc.Value != null ? exc : null;
	          throw new CircularEvaluationException(_shaftModel, outerExc); }
	        finally { _shaftFn = fn; } }
	      return _shaft; } set {
	      _shaftFn = null;
	      _shaft = value;
	      _triggerUpdateEvent(HingeConnector.RotationalActuatorHingeConnector._ModelAttributes?.shaft); } }
	    
	    [RDebug(RDBS.Never)]
	    public Brick.Value _shaftModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("shaft"));
	      
	    [RDebug(RDBS.Never)]
	    public bool _shaftIsDefault => (_shaftModel is null || _shaftModel.IsDefault);

	    [RDebug(RDBS.Never)]
	    public bool _shaftIsUndefined => (_shaftFn == _undefinedFn_shaft);
	    
	    public static Brick.Physics.DriveTrain.RotatingShaft _undefinedFn_shaft() { throw new Exception("Physics.Mechanics.HingeConnector.RotationalActuatorHingeConnector.shaft is undefined"); }

		// [dt.start]
	    [RDebug(RDBS.Never)]
	    public Func<Double> _internalInertiaFn;
		// [dt.end]
	    [RDebug(RDBS.Never)]
	    public Double _internalInertia;
	    /// <summary>
	    /// A plain double backed by the same scheme; the field starts at 0.01 from _preInitialize
	    /// rather than default(Double).
	    /// </summary>
	    public Double InternalInertia { get {
	      if (_internalInertiaFn != null) {
	        var fn = _internalInertiaFn;
	        _internalInertiaFn = Object._circularEvaluationSentinel<Double>;
	        try {
	          return _internalInertia = fn(); }
	        catch (CircularEvaluationException exc) {
	          var outerExc = exc.Value != null ? exc : null;
	          throw new CircularEvaluationException(_internalInertiaModel, outerExc); }
	        finally { _internalInertiaFn = fn; } }
	      return _internalInertia; } set {
	      _internalInertiaFn = null;
	      _internalInertia = value;
	      _triggerUpdateEvent(HingeConnector.RotationalActuatorHingeConnector._ModelAttributes?.internalInertia); } }
	    
	    [RDebug(RDBS.Never)]
	    public Brick.Value _internalInertiaModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("internalInertia"));
	      
	    [RDebug(RDBS.Never)]
	    public bool _internalInertiaIsDefault => (_internalInertiaModel is null || _internalInertiaModel.IsDefault);

	    [RDebug(RDBS.Never)]
	    public bool _internalInertiaIsUndefined => (_internalInertiaFn == _undefinedFn_internalInertia);
	    
	    public static Double _undefinedFn_internalInertia() { throw new Exception("Physics.Mechanics.HingeConnector.RotationalActuatorHingeConnector.internalInertia is undefined"); }

	    
	    [RDebug(RDBS.Never)]
	    public Func<Mechanics.AttachmentPairInteraction.Gear1DInteraction> _actuatorFn;
	    [RDebug(RDBS.Never)]
	    public Mechanics.AttachmentPairInteraction.Gear1DInteraction _actuator;
	    /// <summary>
	    /// Actuator uses the same scheme. Its value is normally set by _initialize through
	    /// _default_actuator.
	    /// </summary>
	    public Mechanics.AttachmentPairInteraction.Gear1DInteraction Actuator { get {
	      if (_actuatorFn != null) {
	        var fn = _actuatorFn;
	        _actuatorFn = Object._circularEvaluationSentinel<Mechanics.AttachmentPairInteraction.Gear1DInteraction>;
	        try {
	          return _actuator = fn(); }
	        catch (CircularEvaluationException exc) {
	          var outerExc = exc.Value != null ? exc : null;
	          throw new CircularEvaluationException(_actuatorModel, outerExc); }
	        finally { _actuatorFn = fn; } }
	      return _actuator; } set {
	      _actuatorFn = null;
	      _actuator = value;
	      _triggerUpdateEvent(HingeConnector.RotationalActuatorHingeConnector._ModelAttributes?.actuator); } }
	    
	    [RDebug(RDBS.Never)]
	    public Brick.Value _actuatorModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("actuator"));
	      
	    [RDebug(RDBS.Never)]
	    public bool _actuatorIsDefault => (_actuatorModel is null || _actuatorModel.IsDefault);

	    [RDebug(RDBS.Never)]
	    public bool _actuatorIsUndefined => (_actuatorFn == _undefinedFn_actuator);
	    
	    public static Mechanics.AttachmentPairInteraction.Gear1DInteraction _undefinedFn_actuator() { throw new Exception("Physics.Mechanics.HingeConnector.RotationalActuatorHingeConnector.actuator is undefined"); }

	    
	    #region _constructor
	    /// <summary>
	    /// Allocates without running the normal constructor chain, binds the instance to this
	    /// class's default model value, and runs the reset chain, which includes the parent's
	    /// reset.
	    /// </summary>
	    public static Mechanics.HingeConnector.RotationalActuatorHingeConnector _preConstructor() {
	        Mechanics.HingeConnector.RotationalActuatorHingeConnector n = new Mechanics.HingeConnector.RotationalActuatorHingeConnector(Brick.Object.OnlyAllocate);
	        n._ModelValue = (EntityValue)HingeConnector.RotationalActuatorHingeConnector.ModelType.DefaultValue;
	        n._preInitialize();
	        return n;
	    }

	    /// <summary>
	    /// Same order as the parent: reset, then fill defaults, then a single OnInit cascade.
	    /// </summary>
	    public static Mechanics.HingeConnector.RotationalActuatorHingeConnector _constructor() {
	      var n = _preConstructor();
	      n._initialize();
	      n._TriggerOnInit();
	      return n;
	    }
	    /// <summary>
	    /// Only forwards to the parent allocator.
	    /// </summary>
	    public new void _defaultAllocator() { base._defaultAllocator(); }

	    #endregion _constructor

	    #region _initializer
	    /// <summary>
	    /// Shaft and actuator get the undefined marker. _initialize replaces only the actuator, so
	    /// reading Shaft throws "shaft is undefined" until a shaft is assigned.
	    /// </summary>
	    public new void _preInitialize() { base._preInitialize();
	      this._shaftFn = _undefinedFn_shaft;


	      // [dt.start]
	      this._internalInertia = 0.01;

	      // [dt.end]

	      this._internalInertiaFn = null;


	      this._actuatorFn = _undefinedFn_actuator;

	    }

	    /// <summary>
	    /// Links the actuator's inertia and input shaft to this connector's properties through
	    /// functions, so the actuator sees later changes on its next read. For example, after
	    /// InternalInertia = 0.05 the actuator's inertia reads 0.05. Reading its input shaft before
	    /// Shaft is assigned reaches _undefinedFn_shaft and throws.
	    /// </summary>
	    public static Mechanics.AttachmentPairInteraction.Gear1DInteraction _default_actuator(Mechanics.HingeConnector.RotationalActuatorHingeConnector _this, Mechanics.AttachmentPairInteraction.Gear1DInteraction _val) {
	      if (_val == null) {
	        _val = Mechanics.AttachmentPairInteraction.Gear1DInteraction._preConstructor();
	        _val._initialize();
	      }
	      _val._internalInertiaFn = () => { return _this.InternalInertia; };
	      _val._inputShaftFn = () => { return _this.Shaft; };
	        _val._name = "actuator";
	      _val._nameFn = null;

	      return _val;
	    }


	    public new void _initialize() {
	      // The actuator default is built only if it is still undefined, before base._initialize
	      // builds the main interaction.
	      if (this._actuatorFn == _undefinedFn_actuator) { this._actuatorFn = null; this._actuator = RotationalActuatorHingeConnector._default_actuator(this, null); }
	      base._initialize();
	    }
	    #endregion _initializer

	    #region lifecycle
	    /// <summary>
	    /// This override does not call the parent's, so it repeats every parent child field itself.
	    /// A child field added to HingeConnector must be added here too, or it will not receive
	    /// OnInit for this class.
	    /// </summary>
	    public override void _TriggerOnInit() { if (this._initialized) return; this._initialized = true;
	      if (this._attachment1 != null) this._attachment1._TriggerOnInit();
	      if (this._attachment2 != null) this._attachment2._TriggerOnInit();
	      if (this._mainInteraction != null) this._mainInteraction._TriggerOnInit();
	      if (this._staticFrictionRotational != null) this._staticFrictionRotational._TriggerOnInit();
	      if (this._frictionRotational != null) this._frictionRotational._TriggerOnInit();
	      if (this._validAngleRange != null) this._validAngleRange._TriggerOnInit();
	      if (this._motor != null) this._motor._TriggerOnInit();
	      if (this._range != null) this._range._TriggerOnInit();
	      if (this._lock != null) this._lock._TriggerOnInit();
	      if (this._shaft != null) this._shaft._TriggerOnInit();
	      if (this._actuator != null) this._actuator._TriggerOnInit();
	      this._TriggerDynamicChildrenOnInit();
	      OnInit();
	    }
			#endregion lifecycle

			/// <summary>
			/// Hides the parent's path with the nested dotted path of this class.
			/// </summary>
			public static new Brick.TypePath ModelPath = new Brick.TypePath(Brick.Path.Unsafe("Physics.Mechanics.HingeConnector.RotationalActuatorHingeConnector"), null);
			[RDebug(RDBS.Never)]
			public static new HingeConnector.RotationalActuatorHingeConnector.ModelAttributes _ModelAttributes = new HingeConnector.RotationalActuatorHingeConnector.ModelAttributes();
			/// <summary>
			/// A separate flag means that registering this class does not depend on whether the
			/// parent was registered.
			/// </summary>
			private static new bool _isRegistered = false;
			/// <summary>
			/// Registers under the same first argument as the parent but with the name
			/// RotationalActuatorHingeConnector, and passes isDefault: false.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.HingeConnector", "RotationalActuatorHingeConnector", typeof(RotationalActuatorHingeConnector), ModelPath, _initModel, isDefault: false); }
		}
	}
}
#endregion
