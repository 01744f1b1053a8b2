/*
 * Specializes Observation for a robotic sensor: GetSignal takes the signal from the Sensor
 * attribute instead of the inherited Signal attribute. Its model type names Observation's model
 * type as origin, adds a sensor attribute and gives signal a null default. Instance setup clears
 * the inherited signal and leaves sensor undefined until it is assigned. Clamping and normalizing
 * come unchanged from Observation.HandleData.
 */
namespace Brick.MachineLearning.ReinforcementLearning;

using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

public partial class Observation
{
  /// <summary>
  /// Observation for a robtic sensor, with a signal instead included in the sensor.
  /// </summary>
  public partial class SensorObservation : Observation, Observation.ISensorObservation, IObservation, IObject
  {
    /// <summary>
    /// Separate from Observation's _modelType; each class registers and builds its own model.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>Cached value</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Robotics.Sensor _sensor;
    /// <summary>Cache update method</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<Brick.Robotics.Sensor> _sensorFn;

    public override Brick.Signal.SignalBase GetSignal()
    {
      // The inherited Signal attribute is not consulted here; reading Sensor before it is assigned
      // throws the undefined-sensor exception.
      return Sensor.GetOrCreateSignal();
    }

    public SensorObservation(Object._OnlyAllocate i) : base(i)
    {
    }

    public SensorObservation()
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

    public static SensorObservation Create()
    {
      // The as-cast gives null if the registered type produces something other than a
      // SensorObservation.
      return ModelType.CreateInstance() as SensorObservation;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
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

    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Observation for a robtic sensor, with a signal instead included in the sensor.";
      // Reading Observation.ModelType here registers and builds the base model first if needed,
      // and the default value below takes the base default value as its origin.
      t.Origin = (EntityType)Observation.ModelType;
      t.CompiledConstructor = typeof(SensorObservation).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(SensorObservation).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(SensorObservation).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(SensorObservation).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor, System.Array.Empty<Expression>());

      var sensor = new Attribute()
      {
        Name = Name.Unsafe("sensor"),
        Type = Brick.Robotics.Sensor.ModelType
      };
      // Only the sensor descriptor is filled in this class's _ModelAttributes; inherited setters
      // such as Signal use Observation's own _ModelAttributes, since static members bind to the
      // declaring class.
      _ModelAttributes.sensor = sensor;
      t.AddAttribute(sensor);

      Value _v;
      // The inherited signal attribute gets a Null default of the signal type, matching
      // _preInitialize, which clears _signal and _signalFn.
      _v = new Null(Brick.Signal.SignalBase.ModelType)
      {
        Name = Name.Unsafe("signal")
      };
      t.DefaultValue.Set(Name.Unsafe("signal"), _v);

      t.LoadState = LoadState.Loaded;
    }

  /// <summary>Get/set sensor</summary>
  public Brick.Robotics.Sensor Sensor
  {
    get
    {
      if (_sensorFn == null)
      {
        return _sensor;
      }
      var fn = _sensorFn;
      // Prevent circular function evaluations
      _sensorFn = _circularEvaluationSentinel<Brick.Robotics.Sensor>;
      try
      {
        // Same function-or-cached-value read as the Observation attributes, with the same sentinel
        // swap.
        _sensor = fn();
      }
      catch(CircularEvaluationException _err)
      {
        throw new CircularEvaluationException(_sensorModel, _err.Value != null ? _err : null);
      }
      finally
      {
        _sensorFn = fn;
      }
      return _sensor;
    }
    set
    {
      _sensorFn = null;
      _sensor = value;
      _triggerUpdateEvent(_ModelAttributes?.sensor);
    }
  }
  /// <summary>Cached value</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _sensorModel {
    get {
      return _ModelValue?.LocateElement(Name.Unsafe("sensor"));
    }
  }
  /// <summary>Check if <b>sensor</b> is default.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _sensorIsDefault {
    get {
      return _sensorModel == null || _sensorModel.IsDefault;
    }
  }
  /// <summary>Check if <b>sensor</b> is undefined.</summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _sensorIsUndefined {
    get {
      return _sensorFn == new System.Func<Brick.Robotics.Sensor>(_undefinedFn_sensor);
    }
  }

    public static SensorObservation _preConstructor()
    {
      // Same two-step allocation as Observation._preConstructor, but seeded with this class's
      // default value.
      var i = new SensorObservation(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      i._preInitialize();
      return i;
    }

    public static SensorObservation _constructor()
    {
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
      // The base assigns a throwing placeholder to signal, and the two lines after this call clear
      // it, so Signal reads as null for sensor observations while sensor becomes the throwing
      // placeholder; the order matters.
      base._preInitialize();
      _signal = null;
      _signalFn = null;
      _sensorFn = _undefinedFn_sensor;
    }

    public void _initialize()
    {
      base._initialize();
    }

    public static Brick.Robotics.Sensor _undefinedFn_sensor()
    {
      throw new System.Exception("MachineLearning.ReinforcementLearning.Observation.SensorObservation.sensor is undefined");
    }

    public override void _TriggerOnInit()
    {
      if (_initialized)
      {
        return;
      }
      _initialized = true;
      // _signal is null after _preInitialize unless a value was assigned, so usually only the
      // sensor child is initialized before dynamic children and OnInit.
      if (_signal != null) _signal._TriggerOnInit();
      if (_sensor != null) _sensor._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    public static TypePath ModelPath = new TypePath(Path.Unsafe("MachineLearning.ReinforcementLearning.Observation.SensorObservation"), null);
    /// <summary>
    /// Registration passes isDefault: false, unlike Observation, and relies on this class's own
    /// _isRegistered flag.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ReinforcementLearning.Observation", "SensorObservation", typeof(SensorObservation), ModelPath, _initModel, isDefault: false); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();

    private static bool _isRegistered = false;

    /// <summary>
    /// Extends the base descriptor set with sensor; the inherited fields of this instance are not
    /// assigned by this class's _initModel.
    /// </summary>
    public class ModelAttributes : Observation.ModelAttributes
    {
      public Attribute sensor;

      public ModelAttributes()
      {
      }
    }
  }

  /// <summary>
  /// Exposes SensorObservation's sensor attribute on top of IObservation.
  /// </summary>
  public interface ISensorObservation : IObservation, IObject
  {
    /// <summary>Get/set sensor</summary>
    Brick.Robotics.Sensor Sensor
    {
      get;
      set;
    }
  }
}
