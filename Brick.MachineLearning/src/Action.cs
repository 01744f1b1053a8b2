/*
 * Declares reinforcement-learning action entities registered with the Brick model system: a base
 * Action holding a signal, ContinuousAction adding scalar and per-component bounds, JointAction
 * taking its signal from a robotic joint, and DiscreteAction holding allowed values. Each type
 * registers lazily on its first ModelType read and fills its EntityType in _initModel, where
 * Origin links each subtype's model to its parent's. Instances are built by _constructor in a
 * fixed order: _preConstructor (allocate, attach default model value, _preInitialize), then
 * _initialize, then _TriggerOnInit. Every attribute property reads through an optional delegate,
 * returns its stored field when the delegate is null, and a set drops the delegate and raises an
 * update event.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Brick.Signal;
using _Real = Brick._Real;
using _List = Brick._List;

namespace Brick.MachineLearning.ReinforcementLearning;

public partial class Action : Brick.Object, IAction
{
  #region Model
  /// <summary>
  /// Path under which Action is registered; each nested subtype declares its own ModelPath that
  /// hides this one.
  /// </summary>
  public new static TypePath ModelPath = new(Path.Unsafe(@"MachineLearning.ReinforcementLearning.Action"), null);
  /// <summary>
  /// Guarded by this class's own static _isRegistered, so only the first call registers, keeping
  /// the result in _modelType and handing _initModel over as the loader. Nested subtypes hide these
  /// statics with their own fields, so registering one type never marks another as registered.
  /// </summary>
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ReinforcementLearning.Action", "Action", typeof(Action), ModelPath, _initModel); }
  #region Attribute definitions

  /// <summary>
  /// Holds the Attribute objects created in _initModel. Setters pass them to _triggerUpdateEvent,
  /// so before the model has loaded the field is still null and the event receives a null
  /// attribute.
  /// </summary>
  public class ModelAttributes { public Brick.Attribute signal; }
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
public new static ModelAttributes _ModelAttributes = new();
  #endregion

  static bool _isRegistered = false;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  static Type _modelType;
  /// <summary>
  /// Placeholder that _preInitialize installs as _signalFn, so reading Signal before anything is
  /// assigned throws this exception.
  /// </summary>
  public static SignalBase _undefinedFn_signal() => throw new System.Exception("MachineLearning.ReinforcementLearning.Action.signal is undefined");
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.Signal.SignalBase _signal;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.Signal.SignalBase> _signalFn;
/// <summary>
/// Virtual access point for the action's signal; JointAction overrides it to take the signal from
/// its joint instead of from this property.
/// </summary>
public virtual Brick.Signal.SignalBase GetSignal() { return this.Signal; }
  public new object this[string name] { get { return base[name]; } set { base[name] = value; } }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;
  /// <summary> Default constructor - constructs all attribute values. May have side effects. </summary>
  public static new Action Create() { return ModelType.CreateInstance() as Action; }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static Type ModelType {
    // registerModel runs first so that _modelType is non-null before its LoadState is read.
    get {
      registerModel();
      // Loading is lazy and happens once: _initModel moves the state away from Uninitialized, so later
      // reads skip it.
      if(_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
      return _modelType;
    }
  }
  /// <summary> Only allocates memory, leaving all attributes very uninitialized.
  /// When inheriting, call _PreInitialize() at some point.
  /// Origin-based inheriting avoids using this constructor.
  /// </summary>
  public Action(Brick.Object._OnlyAllocate _) : base(_) { }
  /// <summary> Construct using _constructor() instead </summary>
  public Action() { }

  /// <summary>
  /// Allocates without attribute initialization and attaches the type's default model value as
  /// _ModelValue, which the _signalModel lookup searches. It then runs _preInitialize to install
  /// defaults and undefined placeholders. The result is neither initialized nor OnInit-triggered.
  /// </summary>
  public static Action _preConstructor() { var instance = new Action(Brick.Object.OnlyAllocate){_ModelValue = (EntityValue)ModelType.DefaultValue}; instance._preInitialize(); return instance; }
  /// <summary>
  /// Order matters: _initialize replaces still-undefined placeholders with defaults, so
  /// _preInitialize must have installed them first. _TriggerOnInit runs last so OnInit sees
  /// finished attribute values. _initModel registers this method as CompiledConstructor and as the
  /// default value's ValFn.
  /// </summary>
  public static Action _constructor() { var instance = _preConstructor(); instance._initialize(); instance._TriggerOnInit(); return instance; }

  public void _defaultAllocator() {
    base._defaultAllocator();
  }

  /// <summary>
  /// Marks signal as undefined. Action's _initialize supplies no default for it, so it stays
  /// undefined until assigned; JointAction's version clears it again after calling this one.
  /// </summary>
  public void _preInitialize() {
    base._preInitialize();
    _signalFn = _undefinedFn_signal;
  }

  /// <summary>
  /// <para>Signal containing the action values. Could be a robotic Joint's input signal or a reinforcement learning action signal.</para>
  /// If the signal is a structure like Transform the min/max values can be specified as lists of ininitial min/max bounds and replaced with lists of learnt generated values during training.
  /// </summary>
  public Brick.Signal.SignalBase Signal {
    // Re-entry guard: while _f runs, _signalFn is swapped for the sentinel, so a nested read of
    // Signal reaches the sentinel rather than calling _f again. The finally block restores _f even
    // when _f throws.
    get {
      // A null delegate means a plain stored value, including a stored null.
      if(_signalFn == null) return _signal;
      var _f = _signalFn;
      _signalFn = Brick.Object._circularEvaluationSentinel<Brick.Signal.SignalBase>;
      // The result is cached in _signal, but _signalFn is kept, so the next read evaluates again.
      // A CircularEvaluationException carrying a Value is rethrown as a new one built from this
      // attribute's model and the original. Other exceptions pass through unchanged, including the
      // one from the undefined placeholder.
      try { return _signal = _f(); } catch (Brick.CircularEvaluationException _e) when(_e.Value != null) { throw new Brick.CircularEvaluationException(_signalModel, _e); } finally { _signalFn = _f; }
    }
    // Dropping the delegate turns the attribute into a stored value; later reads return _signal
    // without evaluation.
    set { _signalFn = null; _signal = value; _triggerUpdateEvent(_ModelAttributes?.signal); }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _signalModel => _ModelValue?.LocateElement(Name.Unsafe("signal"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _signalIsDefault => _signalModel == null || _signalModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _signalIsUndefined => _signalFn == _undefinedFn_signal;

  /// <summary>
  /// Action adds no defaults of its own; subclasses fill their undefined list attributes before
  /// calling this.
  /// </summary>
  public void _initialize() {
    base._initialize();
  }

  /// <summary>
  /// _initialized makes this run once per instance. Children are triggered before the instance's
  /// own OnInit: the signal if one is set, then the dynamic children.
  /// </summary>
  public override void _TriggerOnInit() { //Init
    if(_initialized) return; _initialized = true;
    if(_signal != null) _signal._TriggerOnInit();
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }

  #endregion

  #region Registration

  /// <summary>
  /// Fills in the registered type: documentation, compiled constructors found by reflection, and
  /// attributes. Marked Loading while running and Loaded only at the end.
  /// </summary>
  private static void _initModel(EntityType t) { t.lDebug("Register compiled model");
    // Set first so that a ModelType read during this method no longer sees Uninitialized and does
    // not start a second load.
    t.LoadState = LoadState.Loading;
    t.Doc = @"Generic action";
    // Each compiled method is looked up by reflection on this exact type. Subclasses hide these
    // methods with new rather than overriding them, so each type records its own version; a call
    // through an Action-typed reference runs only Action's.
    t.CompiledConstructor = typeof(Action).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreConstructor = typeof(Action).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreInitializer = typeof(Action).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.CompiledInitializer = typeof(Action).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.DefaultValue.ValFn = _constructor; //compiled function pointer
    t.DefaultValue.Scope = t.Scope;
    // Expression tree that invokes _constructor through the reflected MethodInfo.
    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
    {
      // No default value is given to signal here, which matches the undefined placeholder
      // installed by _preInitialize.
      var attribute = new Attribute{Name=Name.Unsafe("signal"),Type=Brick.Signal.SignalBase.ModelType};
      // Stored in the static record that the Signal setter reads when it raises update events.
      _ModelAttributes.signal = attribute;
      t.AddAttribute(attribute);
    }
    // Reached only when every step above completes; if a step throws, the type is left in Loading,
    // and ModelType does not call _initModel again.
    t.LoadState = LoadState.Loaded;
  }

  #endregion
  #region Types

  public partial class ContinuousAction : Action, Action.IContinuousAction
  {

#region Model
#region Attribute definitions

/// <summary>
/// Extends the base record with the four bound attributes; the hiding static _ModelAttributes below
/// is an instance of this type.
/// </summary>
public new class ModelAttributes : Action.ModelAttributes { public Brick.Attribute maxValue, minValue, maxValues, minValues; }
  #endregion

/// <summary>
/// Same loading pattern as Action's, plus Origin links on both the type and its default value.
/// </summary>
private static new void _initModel(EntityType t) { t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = @"Action with a continuous value between maxValue and minValue Use min/maxValues when the signal is a single value signal. If the signal is a Vec3 or Transform or similar, the min/maxValues lists can be used to scale each individual value.";
    // Reading Action.ModelType here makes Action register and load before this type finishes, so
    // the parent model always exists first.
    t.Origin = (EntityType)Action.ModelType;
    t.CompiledConstructor = typeof(Action.ContinuousAction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreConstructor = typeof(Action.ContinuousAction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreInitializer = typeof(Action.ContinuousAction).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.CompiledInitializer = typeof(Action.ContinuousAction).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.DefaultValue.ValFn = _constructor; //compiled function pointer
    t.DefaultValue.Scope = t.Scope;
    // Links this type's default value to Action's default value.
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
    {
      // Model default 1 matches the 1 that _preInitialize writes into _maxValue; the two must be
      // kept in step.
      var attribute = new Attribute{Name=Name.Unsafe("maxValue"),Type=_Real.ModelType};
      _ModelAttributes.maxValue = attribute;
      (attribute.Value = _Real.ModelType.CreateValue()).Val = 1d;
      attribute.Value.Name = Name.Unsafe("maxValue");
      t.AddAttribute(attribute);
    }{
      // Model default -1 matches the -1 that _preInitialize writes into _minValue.
      var attribute = new Attribute{Name=Name.Unsafe("minValue"),Type=_Real.ModelType};
      _ModelAttributes.minValue = attribute;
      (attribute.Value = _Real.ModelType.CreateValue()).Val = -1d;
      attribute.Value.Name = Name.Unsafe("minValue");
      t.AddAttribute(attribute);
    }{
      // List-of-real attribute whose model default is an empty list; runtime instances get their
      // empty ObjList from _default_maxValues during _initialize.
      var attribute = new Attribute{Name=Name.Unsafe("maxValues"),Type=_List.ModelType.GetGenericInstance(new[]{_Real.ModelType})};
      _ModelAttributes.maxValues = attribute;
      attribute.Value = _List.ModelType.GetGenericInstance(new[]{_Real.ModelType}).CreateValue();
      attribute.Value.Name = Name.Unsafe("maxValues");
      t.AddAttribute(attribute);
    }{
      // Same shape as maxValues; its runtime default comes from _default_minValues.
      var attribute = new Attribute{Name=Name.Unsafe("minValues"),Type=_List.ModelType.GetGenericInstance(new[]{_Real.ModelType})};
      _ModelAttributes.minValues = attribute;
      attribute.Value = _List.ModelType.GetGenericInstance(new[]{_Real.ModelType}).CreateValue();
      attribute.Value.Name = Name.Unsafe("minValues");
      t.AddAttribute(attribute);
    }
    t.LoadState = LoadState.Loaded;
  }

  #endregion

#region Definition
  public new static TypePath ModelPath = new(Path.Unsafe(@"MachineLearning.ReinforcementLearning.Action.ContinuousAction"), null);
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ReinforcementLearning.Action", "ContinuousAction", typeof(ContinuousAction), ModelPath, _initModel, isDefault: false); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static ModelAttributes _ModelAttributes = new();
  static bool _isRegistered = false;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  static Type _modelType;
  public static double _undefinedFn_maxValue() => throw new System.Exception("MachineLearning.ReinforcementLearning.Action.ContinuousAction.maxValue is undefined");
  public static double _undefinedFn_minValue() => throw new System.Exception("MachineLearning.ReinforcementLearning.Action.ContinuousAction.minValue is undefined");
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public double _maxValue;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<double> _maxValueFn;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public double _minValue;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<double> _minValueFn;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.ObjList<double> _maxValues;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.ObjList<double>> _maxValuesFn;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.ObjList<double> _minValues;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.ObjList<double>> _minValuesFn;
/// <summary>
/// Same as Action's: returns Signal, which throws if the signal was never assigned.
/// </summary>
public override Brick.Signal.SignalBase GetSignal() { return this.Signal; }
  public new object this[string name] { get { return base[name]; } set { base[name] = value; } }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;
  /// <summary> Default constructor - constructs all attribute values. May have side effects. </summary>
  public static new ContinuousAction Create() { return ModelType.CreateInstance() as ContinuousAction; }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static Type ModelType {
    get {
      // Reading this registers and loads ContinuousAction and, through the Origin line in
      // _initModel, Action as well.
      registerModel();
      if(_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
      return _modelType;
    }
  }
  /// <summary> Only allocates memory, leaving all attributes very uninitialized.
  /// When inheriting, call _PreInitialize() at some point.
  /// Origin-based inheriting avoids using this constructor.
  /// </summary>
  public ContinuousAction(Brick.Object._OnlyAllocate _) : base(_) { }
  /// <summary> Construct using _constructor() instead </summary>
  public ContinuousAction() { }

  public new void _defaultAllocator() {
    base._defaultAllocator();
  }

  /// <summary>
  /// After base marks signal undefined, the scalar bounds get concrete defaults, 1 and -1, with no
  /// delegate, so MaxValue and MinValue can be read at once. The lists are marked undefined until
  /// _initialize supplies empty ones.
  /// </summary>
  public new void _preInitialize() {
    base._preInitialize();
    _maxValue = (1d);
    _maxValueFn = null;
    _minValue = (-1d);
    _minValueFn = null;
    // These placeholders let _initialize tell whether the lists were assigned after this point.
    _maxValuesFn = _undefinedFn_maxValues;
    _minValuesFn = _undefinedFn_minValues;
  }

  /// <summary>
  /// Maximum scalar value of action
  /// </summary>
  public double MaxValue {
    // Same guarded evaluation as Signal: with a delegate, each read calls it, caches the result in
    // _maxValue and restores the delegate in finally.
    get {
      if(_maxValueFn == null) return _maxValue;
      var _f = _maxValueFn;
      _maxValueFn = Brick.Object._circularEvaluationSentinel<double>;
      try { return _maxValue = _f(); } catch (Brick.CircularEvaluationException _e) when(_e.Value != null) { throw new Brick.CircularEvaluationException(_maxValueModel, _e); } finally { _maxValueFn = _f; }
    }
    // Replaces any computed bound with a fixed one and reports through ContinuousAction's maxValue
    // attribute.
    set { _maxValueFn = null; _maxValue = value; _triggerUpdateEvent(_ModelAttributes?.maxValue); }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _maxValueModel => _ModelValue?.LocateElement(Name.Unsafe("maxValue"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _maxValueIsDefault => _maxValueModel == null || _maxValueModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _maxValueIsUndefined => _maxValueFn == _undefinedFn_maxValue;

  /// <summary>
  /// Minimum scalar value of action
  /// </summary>
  public double MinValue {
    get {
      // With no delegate, which is the state _preInitialize leaves, this returns the stored -1
      // until a new value is set.
      if(_minValueFn == null) return _minValue;
      var _f = _minValueFn;
      _minValueFn = Brick.Object._circularEvaluationSentinel<double>;
      try { return _minValue = _f(); } catch (Brick.CircularEvaluationException _e) when(_e.Value != null) { throw new Brick.CircularEvaluationException(_minValueModel, _e); } finally { _minValueFn = _f; }
    }
    // Reports through ContinuousAction's minValue attribute.
    set { _minValueFn = null; _minValue = value; _triggerUpdateEvent(_ModelAttributes?.minValue); }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _minValueModel => _ModelValue?.LocateElement(Name.Unsafe("minValue"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _minValueIsDefault => _minValueModel == null || _minValueModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _minValueIsUndefined => _minValueFn == _undefinedFn_minValue;

  /// <summary>
  /// List of max values to replace MaxValue when signal is a value-type (per component max values). Learnt values are saved in same positions (use path-indices).
  /// </summary>
  public Brick.ObjList<double> MaxValues {
    // Before _initialize, the delegate is the undefined placeholder, so a read throws. After
    // _constructor, the value is an empty list (Count 0) until one is assigned.
    get {
      if(_maxValuesFn == null) return _maxValues;
      var _f = _maxValuesFn;
      _maxValuesFn = Brick.Object._circularEvaluationSentinel<Brick.ObjList<double>>;
      try { return _maxValues = _f(); } catch (Brick.CircularEvaluationException _e) when(_e.Value != null) { throw new Brick.CircularEvaluationException(_maxValuesModel, _e); } finally { _maxValuesFn = _f; }
    }
    // A null assignment is stored as null; the empty-list default is applied only by _initialize,
    // and only while the placeholder is still installed.
    set { _maxValuesFn = null; _maxValues = value; _triggerUpdateEvent(_ModelAttributes?.maxValues); }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _maxValuesModel => _ModelValue?.LocateElement(Name.Unsafe("maxValues"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _maxValuesIsDefault => _maxValuesModel == null || _maxValuesModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _maxValuesIsUndefined => _maxValuesFn == _undefinedFn_maxValues;

  /// <summary>
  /// List of min values to replace MinValue when signal is a value-type (per component min values). Learnt values are saved in same positions (use path-indices).
  /// </summary>
  public Brick.ObjList<double> MinValues {
    get {
      // Same states as MaxValues: throws before _initialize, and is an empty list after
      // _constructor unless assigned.
      if(_minValuesFn == null) return _minValues;
      var _f = _minValuesFn;
      _minValuesFn = Brick.Object._circularEvaluationSentinel<Brick.ObjList<double>>;
      try { return _minValues = _f(); } catch (Brick.CircularEvaluationException _e) when(_e.Value != null) { throw new Brick.CircularEvaluationException(_minValuesModel, _e); } finally { _minValuesFn = _f; }
    }
    // Like the MaxValues setter, a null assignment stays null.
    set { _minValuesFn = null; _minValues = value; _triggerUpdateEvent(_ModelAttributes?.minValues); }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _minValuesModel => _ModelValue?.LocateElement(Name.Unsafe("minValues"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _minValuesIsDefault => _minValuesModel == null || _minValuesModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _minValuesIsUndefined => _minValuesFn == _undefinedFn_minValues;

  public static Brick.ObjList<double> _undefinedFn_maxValues() => throw new System.Exception("MachineLearning.ReinforcementLearning.Action.ContinuousAction.maxValues is undefined");
  public static Brick.ObjList<double> _undefinedFn_minValues() => throw new System.Exception("MachineLearning.ReinforcementLearning.Action.ContinuousAction.minValues is undefined");
  /// <summary>
  /// Returns the supplied list unchanged, or a new empty ObjList when it is null. The _initialize
  /// call passes null, so each instance gets its own empty list there.
  /// </summary>
  public static Brick.ObjList<double> _default_maxValues(Brick.MachineLearning.ReinforcementLearning.Action.ContinuousAction _this, Brick.ObjList<double> _val) {
  if(_val == null) _val = (new ObjList<double>());
  return _val;
  }

  /// <summary>
  /// Same rule as _default_maxValues, giving a separate empty list, so the min and max lists are
  /// never the same object by default.
  /// </summary>
  public static Brick.ObjList<double> _default_minValues(Brick.MachineLearning.ReinforcementLearning.Action.ContinuousAction _this, Brick.ObjList<double> _val) {
  if(_val == null) _val = (new ObjList<double>());
  return _val;
  }

  /// <summary>
  /// Attaches ContinuousAction's default model value; instance._preInitialize binds statically to
  /// this class's hiding method, which then chains to base.
  /// </summary>
  public static new ContinuousAction _preConstructor() { var instance = new ContinuousAction(Brick.Object.OnlyAllocate){_ModelValue = (EntityValue)ModelType.DefaultValue}; instance._preInitialize(); return instance; }
  public static new ContinuousAction _constructor() { var instance = _preConstructor(); instance._initialize(); instance._TriggerOnInit(); return instance; }

  /// <summary>
  /// Fills each list only while it still holds the undefined placeholder, so a list assigned
  /// between _preConstructor and here is kept. This runs before base._initialize. Example: after
  /// _constructor with nothing assigned, MaxValues and MinValues are separate empty lists, MaxValue
  /// is 1 and MinValue is -1.
  /// </summary>
  public new void _initialize() {
    if(_maxValuesFn == _undefinedFn_maxValues) { _maxValuesFn = null; _maxValues = _default_maxValues(this, null); }
    if(_minValuesFn == _undefinedFn_minValues) { _minValuesFn = null; _minValues = _default_minValues(this, null); }
    base._initialize();
  }

  /// <summary>
  /// Same as Action's. The bounds are plain doubles and lists, so only the signal, if set, and the
  /// dynamic children are triggered before OnInit.
  /// </summary>
  public override void _TriggerOnInit() { //Init
    if(_initialized) return; _initialized = true;
    if(_signal != null) _signal._TriggerOnInit();
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }

  #endregion

  #region Registration

  #endregion
  #region Types

  #endregion
}
  public partial class JointAction : ContinuousAction, Action.IJointAction
  {

#region Model
#region Attribute definitions

/// <summary>
/// Adds the joint attribute to the inherited bound attributes.
/// </summary>
public new class ModelAttributes : Action.ContinuousAction.ModelAttributes { public Brick.Attribute joint; }
  #endregion

/// <summary>
/// Same loading pattern. The Origin chain runs JointAction to ContinuousAction to Action, so
/// reading this ModelType loads all three.
/// </summary>
private static new void _initModel(EntityType t) { t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = @"Action connected to a robotic joint instead of a signal. The robotic joint must containt a signal instead.";
    t.Origin = (EntityType)Action.ContinuousAction.ModelType;
    t.CompiledConstructor = typeof(Action.JointAction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreConstructor = typeof(Action.JointAction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreInitializer = typeof(Action.JointAction).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.CompiledInitializer = typeof(Action.JointAction).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.DefaultValue.ValFn = _constructor; //compiled function pointer
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
    {
      // The joint has no model default, which matches the undefined placeholder from
      // _preInitialize.
      var attribute = new Attribute{Name=Name.Unsafe("joint"),Type=Brick.Robotics.Joint.ModelType};
      _ModelAttributes.joint = attribute;
      t.AddAttribute(attribute);
    }{
      // Overrides the inherited signal in this type's default value with a null typed as
      // SignalBase. _preInitialize applies the same null to instances, so the signal comes only
      // through GetSignal and the joint.
      var attribute = new Null(Brick.Signal.SignalBase.ModelType);
      attribute.Name = Name.Unsafe("signal");
      t.DefaultValue.Set(Name.Unsafe("signal"),attribute);
    }
    t.LoadState = LoadState.Loaded;
  }

  #endregion

#region Definition
  public new static TypePath ModelPath = new(Path.Unsafe(@"MachineLearning.ReinforcementLearning.Action.JointAction"), null);
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ReinforcementLearning.Action", "JointAction", typeof(JointAction), ModelPath, _initModel, isDefault: false); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static ModelAttributes _ModelAttributes = new();
  static bool _isRegistered = false;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  static Type _modelType;
  /// <summary>
  /// Installed by _preInitialize; Joint and GetSignal throw this until a joint is assigned.
  /// </summary>
  public static Brick.Robotics.Joint _undefinedFn_joint() => throw new System.Exception("MachineLearning.ReinforcementLearning.Action.JointAction.joint is undefined");
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.Robotics.Joint _joint;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.Robotics.Joint> _jointFn;
/// <summary>
/// Takes the signal from the joint's input signal instead of from Signal. It throws the
/// undefined-joint exception when Joint was never set, and a NullReferenceException when Joint was
/// set to null.
/// </summary>
public override Brick.Signal.SignalBase GetSignal() { return this.Joint.GetOrCreateInputSignal(); }
  public new object this[string name] { get { return base[name]; } set { base[name] = value; } }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;
  /// <summary> Default constructor - constructs all attribute values. May have side effects. </summary>
  public static new JointAction Create() { return ModelType.CreateInstance() as JointAction; }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static Type ModelType {
    get {
      registerModel();
      if(_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
      return _modelType;
    }
  }
  /// <summary> Only allocates memory, leaving all attributes very uninitialized.
  /// When inheriting, call _PreInitialize() at some point.
  /// Origin-based inheriting avoids using this constructor.
  /// </summary>
  public JointAction(Brick.Object._OnlyAllocate _) : base(_) { }
  /// <summary> Construct using _constructor() instead </summary>
  public JointAction() { }

  public static new JointAction _preConstructor() { var instance = new JointAction(Brick.Object.OnlyAllocate){_ModelValue = (EntityValue)ModelType.DefaultValue}; instance._preInitialize(); return instance; }
  /// <summary>
  /// Same order as the other constructors; _initialize gives the joint no default, so the returned
  /// instance still needs a joint.
  /// </summary>
  public static new JointAction _constructor() { var instance = _preConstructor(); instance._initialize(); instance._TriggerOnInit(); return instance; }

  public new void _defaultAllocator() {
    base._defaultAllocator();
  }

  /// <summary>
  /// Undoes base's undefined placeholder for signal: with _signalFn null, Signal reads return null
  /// instead of throwing. The joint becomes undefined, and unlike the lists it gets no default in
  /// _initialize, so it must be assigned before GetSignal is used.
  /// </summary>
  public new void _preInitialize() {
    base._preInitialize();
    _signal = null;
    _signalFn = null;
    _jointFn = _undefinedFn_joint;
  }

  /// <summary>
  /// Joint in robot connected to this action
  /// </summary>
  public Brick.Robotics.Joint Joint {
    get {
      // Same guarded evaluation as the other attributes.
      if(_jointFn == null) return _joint;
      var _f = _jointFn;
      _jointFn = Brick.Object._circularEvaluationSentinel<Brick.Robotics.Joint>;
      try { return _joint = _f(); } catch (Brick.CircularEvaluationException _e) when(_e.Value != null) { throw new Brick.CircularEvaluationException(_jointModel, _e); } finally { _jointFn = _f; }
    }
    // Reports through JointAction's joint attribute.
    set { _jointFn = null; _joint = value; _triggerUpdateEvent(_ModelAttributes?.joint); }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _jointModel => _ModelValue?.LocateElement(Name.Unsafe("joint"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _jointIsDefault => _jointModel == null || _jointModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _jointIsUndefined => _jointFn == _undefinedFn_joint;

  /// <summary>
  /// Only calls ContinuousAction's _initialize, which fills the bound lists; no joint default is
  /// applied.
  /// </summary>
  public new void _initialize() {
    base._initialize();
  }

  /// <summary>
  /// Adds the joint as a child, triggered after the signal (null unless assigned) and before the
  /// dynamic children and OnInit.
  /// </summary>
  public override void _TriggerOnInit() { //Init
    if(_initialized) return; _initialized = true;
    if(_signal != null) _signal._TriggerOnInit();
    if(_joint != null) _joint._TriggerOnInit();
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }

  #endregion

  #region Registration

  #endregion
  #region Types

  #endregion
}
  public partial class DiscreteAction : Action, Action.IDiscreteAction
  {

#region Model
#region Attribute definitions

/// <summary>
/// Adds the values attribute to the base record.
/// </summary>
public new class ModelAttributes : Action.ModelAttributes { public Brick.Attribute values; }
  #endregion

/// <summary>
/// Same loading pattern, with Origin set to Action's model type, so Action loads first.
/// </summary>
private static new void _initModel(EntityType t) { t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = @"Action can only be one of the values listed";
    t.Origin = (EntityType)Action.ModelType;
    t.CompiledConstructor = typeof(Action.DiscreteAction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreConstructor = typeof(Action.DiscreteAction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    t.CompiledPreInitializer = typeof(Action.DiscreteAction).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.CompiledInitializer = typeof(Action.DiscreteAction).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    t.DefaultValue.ValFn = _constructor; //compiled function pointer
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
    {
      // List-of-real attribute with an empty list as its model default; runtime instances get
      // their own empty list from _default_values.
      var attribute = new Attribute{Name=Name.Unsafe("values"),Type=_List.ModelType.GetGenericInstance(new[]{_Real.ModelType})};
      _ModelAttributes.values = attribute;
      attribute.Value = _List.ModelType.GetGenericInstance(new[]{_Real.ModelType}).CreateValue();
      attribute.Value.Name = Name.Unsafe("values");
      t.AddAttribute(attribute);
    }
    t.LoadState = LoadState.Loaded;
  }

  #endregion

#region Definition
  public new static TypePath ModelPath = new(Path.Unsafe(@"MachineLearning.ReinforcementLearning.Action.DiscreteAction"), null);
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ReinforcementLearning.Action", "DiscreteAction", typeof(DiscreteAction), ModelPath, _initModel, isDefault: false); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static ModelAttributes _ModelAttributes = new();
  static bool _isRegistered = false;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  static Type _modelType;
  /// <summary>
  /// Installed by _preInitialize; Values throws this until _initialize or a set replaces it.
  /// </summary>
  public static Brick.ObjList<double> _undefinedFn_values() => throw new System.Exception("MachineLearning.ReinforcementLearning.Action.DiscreteAction.values is undefined");
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.ObjList<double> _values;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.ObjList<double>> _valuesFn;
/// <summary>
/// Allocation-only constructor used by _preConstructor. Until _preInitialize runs, _valuesFn is
/// null, so Values would return the null field.
/// </summary>
public DiscreteAction(Brick.Object._OnlyAllocate _) : base(_) { }
/// <summary>
/// Runs no attribute initialization in this class; use _constructor or Create for a usable
/// instance.
/// </summary>
public DiscreteAction() { }
  public new object this[string name] { get { return base[name]; } set { base[name] = value; } }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;
  /// <summary> Default constructor - constructs all attribute values. May have side effects. </summary>
  public static new DiscreteAction Create() { return ModelType.CreateInstance() as DiscreteAction; }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static Type ModelType {
    get {
      registerModel();
      if(_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
      return _modelType;
    }
  }

  /// <summary>
  /// Attaches DiscreteAction's default model value, then runs this class's _preInitialize.
  /// </summary>
  public static new DiscreteAction _preConstructor() { var instance = new DiscreteAction(Brick.Object.OnlyAllocate){_ModelValue = (EntityValue)ModelType.DefaultValue}; instance._preInitialize(); return instance; }
  public static new DiscreteAction _constructor() { var instance = _preConstructor(); instance._initialize(); instance._TriggerOnInit(); return instance; }

  public new void _defaultAllocator() {
    base._defaultAllocator();
  }

  /// <summary>
  /// After base marks signal undefined, values is marked undefined as well, to be filled by
  /// _initialize.
  /// </summary>
  public new void _preInitialize() {
    base._preInitialize();
    _valuesFn = _undefinedFn_values;
  }

  /// <summary>
  /// Allowed action values. A read before _initialize throws through the placeholder; after
  /// _constructor it is an empty list unless assigned. Order and duplicates are stored exactly as
  /// given.
  /// </summary>
  public Brick.ObjList<double> Values {
    get {
      if(_valuesFn == null) return _values;
      var _f = _valuesFn;
      _valuesFn = Brick.Object._circularEvaluationSentinel<Brick.ObjList<double>>;
      try { return _values = _f(); } catch (Brick.CircularEvaluationException _e) when(_e.Value != null) { throw new Brick.CircularEvaluationException(_valuesModel, _e); } finally { _valuesFn = _f; }
    }
    // A null assignment stays null; the empty-list default is applied only while the placeholder
    // is installed.
    set { _valuesFn = null; _values = value; _triggerUpdateEvent(_ModelAttributes?.values); }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _valuesModel => _ModelValue?.LocateElement(Name.Unsafe("values"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _valuesIsDefault => _valuesModel == null || _valuesModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _valuesIsUndefined => _valuesFn == _undefinedFn_values;

  /// <summary>
  /// Fills Values only while it still holds the undefined placeholder, so an earlier assignment is
  /// kept; this runs before base._initialize.
  /// </summary>
  public new void _initialize() {
    if(_valuesFn == _undefinedFn_values) { _valuesFn = null; _values = _default_values(this, null); }
    base._initialize();
  }

  /// <summary>
  /// Same as Action's: the signal, if set, then the dynamic children, then OnInit, once per
  /// instance.
  /// </summary>
  public override void _TriggerOnInit() { //Init
    if(_initialized) return; _initialized = true;
    if(_signal != null) _signal._TriggerOnInit();
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }

  #endregion

  #region Registration

  /// <summary>
  /// Returns the supplied list, or a new empty ObjList when it is null; _initialize passes null, so
  /// each instance gets its own empty list.
  /// </summary>
  public static Brick.ObjList<double> _default_values(Brick.MachineLearning.ReinforcementLearning.Action.DiscreteAction _this, Brick.ObjList<double> _val) {
  if(_val == null) _val = (new ObjList<double>());
  return _val;
  }

  #endregion
  #region Types

  #endregion
}
  #endregion

}
