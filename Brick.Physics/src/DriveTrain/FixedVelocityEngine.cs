/*
 * Defines an engine body on top of RotatingBody1D whose settings are held as model attributes:
 * target RPM, acceleration and torque limits, and an output gear attachment. Reading ModelType
 * registers the type once and fills its attribute table with the same defaults that _preInitialize
 * writes into the backing fields. Instances come from _constructor, which allocates through
 * _preConstructor, sets field defaults, runs _initialize to build the default output attachment,
 * and then fires _TriggerOnInit down through child objects. Each attribute property either returns
 * a stored value or, when a function is bound, evaluates that function and caches the result,
 * guarding against re-entrant evaluation.
 */
using Brick.Math;
using Brick.Scene;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;

namespace Brick.Physics.DriveTrain {
  public partial class FixedVelocityEngine : RotatingBody1D, IFixedVelocityEngine {
    /// <summary>
    /// Allocation-only constructor used by _preConstructor; field defaults are applied afterwards
    /// by _preInitialize rather than here.
    /// </summary>
    public FixedVelocityEngine(Object._OnlyAllocate a) : base(a) { }
    public FixedVelocityEngine() { }
    /// <summary>
    /// Redeclares the base string indexer with new so it is visible on this type; both accessors
    /// delegate unchanged to the base.
    /// </summary>
    public new object this[string name] {
      get { return base[name]; }
      set { base[name] = value; }
    }
    /// <summary>
    /// Instance accessors return the static type description and path, so code holding a base
    /// reference still gets this class's model.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType { get { return ModelType; } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath { get { return ModelPath; } }
    /// <summary>
    /// Builds an instance through the registered model type and casts it; the result is null if
    /// CreateInstance yields anything that is not a FixedVelocityEngine.
    /// </summary>
    public static FixedVelocityEngine Create() { return ModelType.CreateInstance() as FixedVelocityEngine; }
    /// <summary>
    /// registerModel does nothing after its first call, and _initModel runs only while the load
    /// state is still Uninitialized, so the table is filled once. _initModel marks the type
    /// Loading, points its constructor hooks at this class's methods by reflection, and adds four
    /// attributes. Their defaults (0, 1000000, 1000000, and an attachment with sign 1 and name
    /// "outputAttachment") must stay in step with _preInitialize and _default_outputAttachment.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType {      get {        registerModel();        if(_modelType.LoadState==LoadState.Uninitialized) { _initModel((EntityType)_modelType); }        return _modelType;      }    }

    // compiled model type.
    private static void _initModel(EntityType t) {        t.lDebug("Register compiled model");        t.LoadState = LoadState.Loading;        t.Doc = "";        t.Origin = (EntityType)RotatingBody1D.ModelType;        t.CompiledConstructor = typeof(FixedVelocityEngine).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);        t.CompiledPreConstructor = typeof(FixedVelocityEngine).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);        t.CompiledPreInitializer = typeof(FixedVelocityEngine).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);        t.CompiledInitializer = typeof(FixedVelocityEngine).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);        t.DefaultValue.ValFn = _constructor;        t.DefaultValue.Scope = t.Scope;        t.DefaultValue.Origin = t.Origin.DefaultValue;        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);{          Attribute a = new Attribute();           _ModelAttributes.targetRPM = a;          a.Name = Brick.Name.Unsafe("targetRPM");          a.Type = _Real.ModelType;          a.Value = (_Real.ModelType.CreateValue());          a.Value.Val = 0;          a.Value.Name = Brick.Name.Unsafe("targetRPM");                     t.AddAttribute(a);        }
{          Attribute a = new Attribute();           _ModelAttributes.maxAcceleration = a;          a.Name = Brick.Name.Unsafe("maxAcceleration");          a.Type = _Real.ModelType;          a.Value = (_Real.ModelType.CreateValue());          a.Value.Val = 1000000;          a.Value.Name = Brick.Name.Unsafe("maxAcceleration");                     t.AddAttribute(a);        }
{          Attribute a = new Attribute();           _ModelAttributes.maxTorque = a;          a.Name = Brick.Name.Unsafe("maxTorque");          a.Type = _Real.ModelType;          a.Value = (_Real.ModelType.CreateValue());          a.Value.Val = 1000000;          a.Value.Name = Brick.Name.Unsafe("maxTorque");                     t.AddAttribute(a);        }
{          Attribute a = new Attribute();           _ModelAttributes.outputAttachment = a;          a.Name = Brick.Name.Unsafe("outputAttachment");          a.Type = GearAttachment.ModelType;          a.Value = (GearAttachment.ModelType.CreateValue());          a.Value.Name = Brick.Name.Unsafe("outputAttachment");          a.Value.Origin = GearAttachment.ModelType.DefaultValue;          a.Value.LinqCompiledInitializer = (System.Func<GearAttachment>)GearAttachment._constructor;{            var v = _Real.ModelType.CreateValue();            v.Val = 1;            v.Name = Brick.Name.Unsafe("sign");            ((EntityValue)a.Value).Set(Brick.Name.Unsafe("sign"), v);          }{            var v = _String.ModelType.CreateValue();            v.Val = "outputAttachment";            v.Name = Brick.Name.Unsafe("name");            ((EntityValue)a.Value).Set(Brick.Name.Unsafe("name"), v);          }           t.AddAttribute(a);        }        t.LoadState = LoadState.Loaded;    }
    /// <summary>
    /// When _targetRPMFn is bound, each read reruns it and caches the result in _targetRPM;
    /// otherwise the stored field is returned. While the function runs, its slot holds a sentinel,
    /// so a read that re-enters this property reaches the sentinel instead of recursing, and
    /// finally restores the original. A CircularEvaluationException carrying a Value is rewrapped
    /// with this attribute's model value; one without a Value is rethrown unchanged. The setter
    /// clears the function so the value becomes fixed, then raises an update for targetRPM.
    /// </summary>
    public double TargetRPM { get {      if (_targetRPMFn != null) {        var __origFn = _targetRPMFn;        _targetRPMFn = _circularEvaluationSentinel<double>;        try {          _targetRPM = __origFn();        }        catch (CircularEvaluationException e) {          if (e.Value != null) throw new CircularEvaluationException(_targetRPMModel, e);          else throw;        }        finally {          _targetRPMFn = __origFn;        }      }      return _targetRPM;    } set {      _targetRPMFn = null;      _targetRPM = value;      _triggerUpdateEvent(_ModelAttributes?.targetRPM);    } }
    /// <summary>
    /// Looks up the targetRPM element in this instance's model value; null when no model value is
    /// attached.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _targetRPMModel {      get {        return _ModelValue?.LocateElement(Brick.Name.Unsafe("targetRPM"));      }    }
    /// <summary>
    /// True when there is no model element or the element reports itself as default.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _targetRPMIsDefault {      get {        return _targetRPMModel == null || _targetRPMModel.IsDefault;      }    }
    /// <summary>
    /// Compared by delegate equality against the static placeholder; a null slot, as left by
    /// _preInitialize, does not count as undefined.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _targetRPMIsUndefined {      get {        return _targetRPMFn == _undefinedFn_targetRPM;      }    }
    /// <summary>
    /// Same evaluate-and-cache scheme as TargetRPM, for the acceleration limit, whose default is
    /// 1000000.
    /// </summary>
    public double MaxAcceleration { get {      if (_maxAccelerationFn != null) {        var __origFn = _maxAccelerationFn;        _maxAccelerationFn = _circularEvaluationSentinel<double>;        try {          _maxAcceleration = __origFn();        }        catch (CircularEvaluationException e) {          if (e.Value != null) throw new CircularEvaluationException(_maxAccelerationModel, e);          else throw;        }        finally {          _maxAccelerationFn = __origFn;        }      }      return _maxAcceleration;    } set {      _maxAccelerationFn = null;      _maxAcceleration = value;      _triggerUpdateEvent(_ModelAttributes?.maxAcceleration);    } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _maxAccelerationModel {      get {        return _ModelValue?.LocateElement(Brick.Name.Unsafe("maxAcceleration"));      }    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _maxAccelerationIsDefault {      get {        return _maxAccelerationModel == null || _maxAccelerationModel.IsDefault;      }    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _maxAccelerationIsUndefined {      get {        return _maxAccelerationFn == _undefinedFn_maxAcceleration;      }    }
    /// <summary>
    /// Same scheme again, for the torque limit, whose default is also 1000000.
    /// </summary>
    public double MaxTorque { get {      if (_maxTorqueFn != null) {        var __origFn = _maxTorqueFn;        _maxTorqueFn = _circularEvaluationSentinel<double>;        try {          _maxTorque = __origFn();        }        catch (CircularEvaluationException e) {          if (e.Value != null) throw new CircularEvaluationException(_maxTorqueModel, e);          else throw;        }        finally {          _maxTorqueFn = __origFn;        }      }      return _maxTorque;    } set {      _maxTorqueFn = null;      _maxTorque = value;      _triggerUpdateEvent(_ModelAttributes?.maxTorque);    } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _maxTorqueModel {      get {        return _ModelValue?.LocateElement(Brick.Name.Unsafe("maxTorque"));      }    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _maxTorqueIsDefault {      get {        return _maxTorqueModel == null || _maxTorqueModel.IsDefault;      }    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _maxTorqueIsUndefined {      get {        return _maxTorqueFn == _undefinedFn_maxTorque;      }    }
    /// <summary>
    /// Same scheme for the attachment reference; the cached object is the one _TriggerOnInit later
    /// initializes.
    /// </summary>
    public GearAttachment OutputAttachment { get {      if (_outputAttachmentFn != null) {        var __origFn = _outputAttachmentFn;        _outputAttachmentFn = _circularEvaluationSentinel<GearAttachment>;        try {          _outputAttachment = __origFn();        }        catch (CircularEvaluationException e) {          if (e.Value != null) throw new CircularEvaluationException(_outputAttachmentModel, e);          else throw;        }        finally {          _outputAttachmentFn = __origFn;        }      }      return _outputAttachment;    } set {      _outputAttachmentFn = null;      _outputAttachment = value;      _triggerUpdateEvent(_ModelAttributes?.outputAttachment);    } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _outputAttachmentModel {      get {        return _ModelValue?.LocateElement(Brick.Name.Unsafe("outputAttachment"));      }    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _outputAttachmentIsDefault {      get {        return _outputAttachmentModel == null || _outputAttachmentModel.IsDefault;      }    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _outputAttachmentIsUndefined {      get {        return _outputAttachmentFn == _undefinedFn_outputAttachment;      }    }
    public double LastTorque { get; set; }
    /// <summary>
    /// Dotted path under which registerModel registers this type. The nested ModelAttributes adds
    /// one descriptor per attribute to the base set; _initModel fills them in, and the setters pass
    /// them to update events.
    /// </summary>
    public static Brick.TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.FixedVelocityEngine"));          public class ModelAttributes : RotatingBody1D.ModelAttributes {
      public Attribute targetRPM;      public Attribute maxAcceleration;      public Attribute maxTorque;      public Attribute outputAttachment;    }
    /// <summary>
    /// Single shared descriptor set; its fields stay null until _initModel runs, so a setter called
    /// before that raises its event with a null attribute.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// Registers once, stores the returned type in _modelType and hands _initModel over as the
    /// initializer callback.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.FixedVelocityEngine", "FixedVelocityEngine", typeof(FixedVelocityEngine), ModelPath, _initModel); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    /// <summary>
    /// Backing fields: each value is returned as stored only while its function slot is null;
    /// otherwise every read overwrites it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _targetRPM;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _targetRPMFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _maxAcceleration;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _maxAccelerationFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _maxTorque;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _maxTorqueFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public GearAttachment _outputAttachment;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<GearAttachment> _outputAttachmentFn;
    /// <summary>
    /// Allocates without normal construction and attaches the type's default value as the model
    /// value, so the *Model lookups resolve. It then applies field defaults; _initialize and OnInit
    /// are not run here.
    /// </summary>
    public static FixedVelocityEngine _preConstructor() {
      FixedVelocityEngine o =       new FixedVelocityEngine(Object.OnlyAllocate) {        _ModelValue = (EntityValue)ModelType.DefaultValue     };      o._preInitialize();      return o;
    }

    /// <summary>
    /// Construction order is allocate and set defaults, then build sub-objects in _initialize, then
    /// fire the OnInit hooks; the null check covers a pre-construction that yields nothing.
    /// </summary>
    public static FixedVelocityEngine _constructor() { FixedVelocityEngine rc =       _preConstructor();      if(rc != null) {        rc._initialize();        rc._TriggerOnInit();      }      return rc;    }

    public new void _defaultAllocator() {
      base._defaultAllocator();
    }

    /// <summary>
    /// The base call runs first so inherited fields get their defaults. The three real attributes
    /// then get their defaults with no function bound. The attachment slot gets its placeholder
    /// instead, which marks it for _initialize to fill.
    /// </summary>
    public new void _preInitialize() {
      base._preInitialize();
      _targetRPM = 0;
      _targetRPMFn = null;
      _maxAcceleration = 1000000;
      _maxAccelerationFn = null;
      _maxTorque = 1000000;
      _maxTorqueFn = null;
      _outputAttachmentFn = _undefinedFn_outputAttachment;
    }

    /// <summary>
    /// Builds the default attachment before base initialization. If a caller has already assigned
    /// OutputAttachment, the setter has nulled the slot, so it no longer equals the placeholder and
    /// the assigned object is kept.
    /// </summary>
    public new void _initialize() {
      // Initialize outputAttachment if not set
      if(_outputAttachmentFn == _undefinedFn_outputAttachment) {
        // Clears the placeholder so OutputAttachment returns the stored object instead of calling
        // a function that throws.
        _outputAttachmentFn = null;
        _outputAttachment = _default_outputAttachment(this, null);
      }

      base._initialize();
    }

    /// <summary>
    /// Placeholder for a function slot meaning "no value"; if it is bound, reading the property
    /// throws this message.
    /// </summary>
    public static double _undefinedFn_targetRPM() {
      throw new Exception("Physics.DriveTrain.FixedVelocityEngine.targetRPM is undefined");
    }

    public static double _undefinedFn_maxAcceleration() {
      throw new Exception("Physics.DriveTrain.FixedVelocityEngine.maxAcceleration is undefined");
    }

    public static double _undefinedFn_maxTorque() {
      throw new Exception("Physics.DriveTrain.FixedVelocityEngine.maxTorque is undefined");
    }

    public static GearAttachment _undefinedFn_outputAttachment() {
      throw new Exception("Physics.DriveTrain.FixedVelocityEngine.outputAttachment is undefined");
    }

    /// <summary>
    /// With a null argument it pre-constructs and initializes a fresh GearAttachment without firing
    /// its OnInit; that happens later through the engine's _TriggerOnInit. In either case it forces
    /// sign 1 and name "outputAttachment" and clears both functions, so these fixed values win over
    /// any binding.
    /// </summary>
    public static GearAttachment _default_outputAttachment(FixedVelocityEngine _this, GearAttachment _val) {
      if (_val == null) {
        _val = GearAttachment._preConstructor();
        _val._initialize();
      }
      _val._signFn = null;
      _val._sign = 1;
      // _name and _nameFn are not declared in GearAttachment, so they come from one of its base
      // classes.
      _val._nameFn = null;
      _val._name = "outputAttachment";

      return _val;
    }

    /// <summary>
    /// The _initialized flag makes every call after the first return immediately. Existing child
    /// objects get their hooks first, then the dynamic children, and this object's OnInit runs
    /// last, so OnInit sees its children already initialized.
    /// </summary>
    public override void _TriggerOnInit() {
      if (_initialized) return;
      _initialized = true;
      if(_transform != null) {_transform._TriggerOnInit();}
      if(_localTransform != null) {_localTransform._TriggerOnInit();}
      if(_massProperties != null) {_massProperties._TriggerOnInit();}
      if(_kinematics != null) {_kinematics._TriggerOnInit();}
      // Reached for the default attachment built in _initialize, whose OnInit has not fired yet.
      if(_outputAttachment != null) {_outputAttachment._TriggerOnInit();}

      _TriggerDynamicChildrenOnInit();

      OnInit();
    }

  }
}
