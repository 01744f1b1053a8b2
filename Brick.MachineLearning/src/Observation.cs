/*
 * Defines an observation that wraps a signal and post-processes raw readings: HandleData can clamp
 * a value into [MinValue, MaxValue] and then rescale it to the unit range. Each attribute is
 * backed by a cached field plus an optional function. Getters run the function when one is
 * present, and setters pin a fixed value and raise an update event. The first read of ModelType
 * registers the type with the module and builds its model description. The reflection-found hooks
 * then set up each instance in a fixed order: _preConstructor with _preInitialize, then
 * _initialize, then _TriggerOnInit.
 */
namespace Brick.MachineLearning.ReinforcementLearning;

using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

  /// <summary>
  /// A signal that can be used as an observation in a reinforcement learning environment.
  /// Scaling and clamping of the signal values are possible to add, if maxValue and minValue are set.
  /// </summary>
  public partial class Observation : Object, IObservation, IObject
  {
    /// <summary>
    /// Assigned by registerModel and then handed to _initModel from the ModelType getter; it is
    /// null until the first ModelType read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>Cached value</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Signal.SignalBase _signal;
    /// <summary>Cache update method</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<Brick.Signal.SignalBase> _signalFn;

    /// <summary>Cached value</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _maxValue;
    /// <summary>Cache update method</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _maxValueFn;

    /// <summary>Cached value</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _minValue;
    /// <summary>Cache update method</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _minValueFn;

    /// <summary>Cached value</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _normalize;
    /// <summary>Cache update method</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<bool> _normalizeFn;

    /// <summary>Cached value</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _clamp;
    /// <summary>Cache update method</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<bool> _clampFn;

    /// <summary>Get signal</summary>
    public virtual Brick.Signal.SignalBase GetSignal()
    {
      // SensorObservation overrides this to take the signal from its sensor, so reading Signal
      // directly bypasses such overrides.
      return Signal;
    }

    /// <summary>
    /// This function will handle normalization.
    /// </summary>
    public double HandleData(double data)
    {
      // Clamping runs before normalizing, so a normalized result stays in [0, 1] when MinValue is
      // below MaxValue. For example, MinValue 0, MaxValue 10 and data 15 clamp to 10 and normalize
      // to 1.0, while with Clamp off the same input normalizes to 1.5. When both flags are false
      // the bounds are never read, so bounds left undefined do not throw.
      if (Clamp)
      {
        // Math.Max applies the lower bound first and Math.Min the upper one; if MinValue exceeds
        // MaxValue the result is always MaxValue. MinValue is read before MaxValue here and in the
        // normalize call, so when both are undefined the error names minValue.
        data = System.Math.Min(System.Math.Max(data, MinValue), MaxValue);
      }

      if (Normalize)
      {
        // NormalizeData returns a float that is widened back to double here, so the result carries
        // only single precision.
        data = NormalizeData(data, MinValue, MaxValue);
      }

      return data;
    }

    private float NormalizeData(double val, double min, double max)
    {
      // Maps MinValue to 0 and MaxValue to 1 linearly, e.g. 7.5 with bounds 5 and 10 gives 0.5.
      // Equal bounds make the divisor zero, which in floating point yields infinity or NaN rather
      // than an exception.
      return (float)((val - min) / (max - min));
    }

    /// <summary>
    /// Allocation-only constructor used by _preConstructor; attribute setup is left to
    /// _preInitialize.
    /// </summary>
    public Observation(Object._OnlyAllocate i) : base(i)
    {
    }

    public Observation()
    {
    }

    public object this[string name]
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

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
      get
      {
        // Instance-level route to the static ModelType, so reading it on any instance also
        // triggers registration and model building.
        return ModelType;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
      get
      {
        return ModelPath;
      }
    }

    public static Observation Create()
    {
      // Instances come from the registered model type; the as-cast gives null if that type
      // produces something other than an Observation.
      return ModelType.CreateInstance() as Observation;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        // registerModel has to run first because it assigns _modelType, which the LoadState check
        // below dereferences.
        registerModel();
        // The model is built lazily the first time ModelType is read, and only while it is still
        // Uninitialized, so later reads skip _initModel.
        if (_modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // Marking the type Loading at the start means a ModelType read made while attributes are
      // being built finds it no longer Uninitialized and gets the partly built type instead of
      // re-entering this method.
      t.LoadState = LoadState.Loading;
      t.Doc = "A signal that can be used as an observation in a reinforcement learning environment. Scaling and clamping of the signal values are possible to add, if maxValue and minValue are set.";
      // The four compiled hooks are looked up by name through reflection, so renaming
      // _constructor, _preConstructor, _preInitialize or _initialize leaves the matching entry
      // null.
      t.CompiledConstructor = typeof(Observation).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(Observation).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(Observation).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(Observation).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      // The type's default value is produced by _constructor, both as a delegate and as a LINQ
      // expression that calls it with no arguments.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor, System.Array.Empty<Expression>());

      // Each attribute descriptor is stored in _ModelAttributes before being added, because the
      // setters pass it to _triggerUpdateEvent; until this method runs those fields are null.
      var signal = new Attribute()
      {
        Name = Name.Unsafe("signal"),
        Type = Brick.Signal.SignalBase.ModelType
      };
      _ModelAttributes.signal = signal;
      t.AddAttribute(signal);

      var maxValue = new Attribute()
      {
        Name = Name.Unsafe("maxValue"),
        Type = _Real.ModelType
      };
      _ModelAttributes.maxValue = maxValue;
      t.AddAttribute(maxValue);

      var minValue = new Attribute()
      {
        Name = Name.Unsafe("minValue"),
        Type = _Real.ModelType
      };
      _ModelAttributes.minValue = minValue;
      t.AddAttribute(minValue);

      var normalize = new Attribute()
      {
        Name = Name.Unsafe("normalize"),
        Type = _Bool.ModelType
      };
      _ModelAttributes.normalize = normalize;
      // Only normalize and clamp get a model default, false, which matches what _preInitialize
      // assigns; signal, maxValue and minValue have none and start undefined.
      normalize.Value = _Bool.ModelType.CreateValue();
      normalize.Value.Val = false;
      normalize.Value.Name = Name.Unsafe("normalize");
      t.AddAttribute(normalize);

      var clamp = new Attribute()
      {
        Name = Name.Unsafe("clamp"),
        Type = _Bool.ModelType
      };
      _ModelAttributes.clamp = clamp;
      clamp.Value = _Bool.ModelType.CreateValue();
      clamp.Value.Val = false;
      clamp.Value.Name = Name.Unsafe("clamp");
      t.AddAttribute(clamp);

      t.LoadState = LoadState.Loaded;
    }

  /// <summary>Get/set signal</summary>
  public Brick.Signal.SignalBase Signal
  {
    get
    {
      // With no function attached, the getter returns the cached field; this is the state after
      // any set.
      if (_signalFn == null)
      {
        return _signal;
      }
      // The function is held locally while the sentinel occupies _signalFn, so a reentrant read of
      // Signal during fn() calls the sentinel instead of fn again.
      var fn = _signalFn;
      // Prevent circular function evaluations
      _signalFn = _circularEvaluationSentinel<Brick.Signal.SignalBase>;
      try
      {
        // Every read with a function attached re-runs it; _signal keeps only the latest result and
        // is returned directly once the function is cleared.
        _signal = fn();
      }
      catch(CircularEvaluationException _err)
      {
        // The exception is rebuilt with this attribute's model value, and the inner exception is
        // kept only when it carries a Value.
        throw new CircularEvaluationException(_signalModel, _err.Value != null ? _err : null);
      }
      finally
      {
        // Restoring the function in finally keeps it attached even when fn throws, for example
        // with the exception from _undefinedFn_signal.
        _signalFn = fn;
      }
      return _signal;
    }
    set
    {
      // Clearing the function first makes the assigned value final, so later reads return it
      // without calling anything.
      _signalFn = null;
      _signal = value;
      // This passes null when _initModel has not yet filled _ModelAttributes.signal.
      _triggerUpdateEvent(_ModelAttributes?.signal);
    }
  }
  /// <summary>Cached value</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _signalModel {
    get {
      // Finds the signal element in this instance's model value; the result is null when no model
      // value is attached.
      return _ModelValue?.LocateElement(Name.Unsafe("signal"));
    }
  }
  /// <summary>Check if <b>signal</b> is default.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _signalIsDefault {
    get {
      // A missing model element counts as default.
      return _signalModel == null || _signalModel.IsDefault;
    }
  }
  /// <summary>Check if <b>signal</b> is undefined.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _signalIsUndefined {
    get {
      // Delegates to the same static method compare equal, so this is true exactly while the
      // placeholder installed by _preInitialize is still attached.
      return _signalFn == new System.Func<Brick.Signal.SignalBase>(_undefinedFn_signal);
    }
  }

  /// <summary>Get/set maxValue</summary>
  public double MaxValue
  {
    get
    {
      if (_maxValueFn == null)
      {
        // Same read pattern as Signal; while maxValue is undefined this throws, which HandleData
        // triggers only when Clamp or Normalize is set.
        return _maxValue;
      }
      var fn = _maxValueFn;
      // Prevent circular function evaluations
      _maxValueFn = _circularEvaluationSentinel<double>;
      try
      {
        _maxValue = fn();
      }
      catch(CircularEvaluationException _err)
      {
        throw new CircularEvaluationException(_maxValueModel, _err.Value != null ? _err : null);
      }
      finally
      {
        _maxValueFn = fn;
      }
      return _maxValue;
    }
    set
    {
      _maxValueFn = null;
      _maxValue = value;
      _triggerUpdateEvent(_ModelAttributes?.maxValue);
    }
  }
  /// <summary>Cached value</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _maxValueModel {
    get {
      return _ModelValue?.LocateElement(Name.Unsafe("maxValue"));
    }
  }
  /// <summary>Check if <b>maxValue</b> is default.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _maxValueIsDefault {
    get {
      return _maxValueModel == null || _maxValueModel.IsDefault;
    }
  }
  /// <summary>Check if <b>maxValue</b> is undefined.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _maxValueIsUndefined {
    get {
      return _maxValueFn == new System.Func<double>(_undefinedFn_maxValue);
    }
  }

  /// <summary>Get/set minValue</summary>
  public double MinValue
  {
    get
    {
      if (_minValueFn == null)
      {
        return _minValue;
      }
      var fn = _minValueFn;
      // Prevent circular function evaluations
      _minValueFn = _circularEvaluationSentinel<double>;
      try
      {
        _minValue = fn();
      }
      catch(CircularEvaluationException _err)
      {
        throw new CircularEvaluationException(_minValueModel, _err.Value != null ? _err : null);
      }
      finally
      {
        _minValueFn = fn;
      }
      return _minValue;
    }
    set
    {
      _minValueFn = null;
      _minValue = value;
      _triggerUpdateEvent(_ModelAttributes?.minValue);
    }
  }
  /// <summary>Cached value</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _minValueModel {
    get {
      return _ModelValue?.LocateElement(Name.Unsafe("minValue"));
    }
  }
  /// <summary>Check if <b>minValue</b> is default.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _minValueIsDefault {
    get {
      return _minValueModel == null || _minValueModel.IsDefault;
    }
  }
  /// <summary>Check if <b>minValue</b> is undefined.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _minValueIsUndefined {
    get {
      return _minValueFn == new System.Func<double>(_undefinedFn_minValue);
    }
  }

  /// <summary>Get/set normalize</summary>
  public bool Normalize
  {
    get
    {
      if (_normalizeFn == null)
      {
        // After _preInitialize no function is attached, so this branch returns false without
        // calling anything.
        return _normalize;
      }
      var fn = _normalizeFn;
      // Prevent circular function evaluations
      _normalizeFn = _circularEvaluationSentinel<bool>;
      try
      {
        _normalize = fn();
      }
      catch(CircularEvaluationException _err)
      {
        throw new CircularEvaluationException(_normalizeModel, _err.Value != null ? _err : null);
      }
      finally
      {
        _normalizeFn = fn;
      }
      return _normalize;
    }
    set
    {
      _normalizeFn = null;
      _normalize = value;
      _triggerUpdateEvent(_ModelAttributes?.normalize);
    }
  }
  /// <summary>Cached value</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _normalizeModel {
    get {
      return _ModelValue?.LocateElement(Name.Unsafe("normalize"));
    }
  }
  /// <summary>Check if <b>normalize</b> is default.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _normalizeIsDefault {
    get {
      return _normalizeModel == null || _normalizeModel.IsDefault;
    }
  }
  /// <summary>Check if <b>normalize</b> is undefined.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _normalizeIsUndefined {
    get {
      // False right after _preInitialize, because that step leaves normalize with no function at
      // all.
      return _normalizeFn == new System.Func<bool>(_undefinedFn_normalize);
    }
  }

  /// <summary>Get/set clamp</summary>
  public bool Clamp
  {
    get
    {
      if (_clampFn == null)
      {
        return _clamp;
      }
      var fn = _clampFn;
      // Prevent circular function evaluations
      _clampFn = _circularEvaluationSentinel<bool>;
      try
      {
        _clamp = fn();
      }
      catch(CircularEvaluationException _err)
      {
        throw new CircularEvaluationException(_clampModel, _err.Value != null ? _err : null);
      }
      finally
      {
        _clampFn = fn;
      }
      return _clamp;
    }
    set
    {
      _clampFn = null;
      _clamp = value;
      _triggerUpdateEvent(_ModelAttributes?.clamp);
    }
  }
  /// <summary>Cached value</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _clampModel {
    get {
      return _ModelValue?.LocateElement(Name.Unsafe("clamp"));
    }
  }
  /// <summary>Check if <b>clamp</b> is default.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _clampIsDefault {
    get {
      return _clampModel == null || _clampModel.IsDefault;
    }
  }
  /// <summary>Check if <b>clamp</b> is undefined.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _clampIsUndefined {
    get {
      return _clampFn == new System.Func<bool>(_undefinedFn_clamp);
    }
  }

    public static Observation _preConstructor()
    {
      // The model value is set to the type's default value before _preInitialize runs, so lookups
      // such as _signalModel resolve against it.
      var i = new Observation(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      i._preInitialize();
      return i;
    }

    public static Observation _constructor()
    {
      // This is the default-value factory installed by _initModel; it completes construction by
      // running _initialize and then _TriggerOnInit after the allocation.
      var i = _preConstructor();
      i._initialize();
      i._TriggerOnInit();
      return i;
    }

    public void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public void _preInitialize()
    {
      base._preInitialize();
      // Signal, maxValue and minValue get placeholder functions that throw, so reading them before
      // a value or function is assigned fails with a message naming the attribute; normalize and
      // clamp start as plain false values.
      _signalFn = _undefinedFn_signal;
      _maxValueFn = _undefinedFn_maxValue;
      _minValueFn = _undefinedFn_minValue;
      _normalize = false;
      _normalizeFn = null;
      _clamp = false;
      _clampFn = null;
    }

    public void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// Kept static so the delegates built in the IsUndefined checks compare equal to the ones
    /// _preInitialize installs.
    /// </summary>
    public static Brick.Signal.SignalBase _undefinedFn_signal()
    {
      throw new System.Exception("MachineLearning.ReinforcementLearning.Observation.signal is undefined");
    }

    public static double _undefinedFn_maxValue()
    {
      throw new System.Exception("MachineLearning.ReinforcementLearning.Observation.maxValue is undefined");
    }

    public static double _undefinedFn_minValue()
    {
      throw new System.Exception("MachineLearning.ReinforcementLearning.Observation.minValue is undefined");
    }

    public static bool _undefinedFn_normalize()
    {
      throw new System.Exception("MachineLearning.ReinforcementLearning.Observation.normalize is undefined");
    }

    public static bool _undefinedFn_clamp()
    {
      throw new System.Exception("MachineLearning.ReinforcementLearning.Observation.clamp is undefined");
    }

    public override void _TriggerOnInit()
    {
      // The _initialized flag makes this body run once per instance; later calls return
      // immediately.
      if (_initialized)
      {
        return;
      }
      _initialized = true;
      // The signal child is initialized before dynamic children and before this instance's own
      // OnInit.
      if (_signal != null) _signal._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    public static TypePath ModelPath = new TypePath(Path.Unsafe("MachineLearning.ReinforcementLearning.Observation"), null);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();

    /// <summary>
    /// _isRegistered guards registerModel below, so the type is registered once per
    /// process.
    /// </summary>
    private static bool _isRegistered = false;
    /// <summary>
    /// The static new hides any base registerModel; the registered type is stored in _modelType for
    /// ModelType to check and build.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ReinforcementLearning.Observation", "Observation", typeof(Observation), ModelPath, _initModel); }

    /// <summary>
    /// Holds the attribute descriptors created by _initModel as fields, so setters reach them
    /// without a name lookup.
    /// </summary>
    public class ModelAttributes
    {
      public Attribute signal;
      public Attribute maxValue;
      public Attribute minValue;
      public Attribute normalize;
      public Attribute clamp;

      public ModelAttributes()
      {
      }
    }
  }
