/*
 * Defines a connector model with one attribute, body1D, that references a Body1D. It is registered
 * and loaded on first use the same way as other compiled models. Construction leaves body1D
 * undefined: _preInitialize installs _undefinedFn_body1D and _initialize does not replace it. So
 * reading Body1D throws "is undefined" until a value is assigned through the setter.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Reflection;
using static System.Linq.Expressions.Expression;
namespace Brick.Physics.DriveTrain;
public partial class Body1DActuatorConnector : Connector, IBody1DActuatorConnector
{
  public new class ModelAttributes : Connector.ModelAttributes
  {
    /// <summary>
    /// Filled by _initModel with the body1D attribute descriptor; the Body1D setter passes it to
    /// _triggerUpdateEvent.
    /// </summary>
    public Attribute body1D;
  }
  public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.Body1DActuatorConnector"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static ModelAttributes _ModelAttributes = new ModelAttributes();
  private static bool _isRegistered = false;
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.Body1DActuatorConnector", "Body1DActuatorConnector", typeof(Body1DActuatorConnector), ModelPath, _initModel); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType;
  public Body1DActuatorConnector(Brick.Object._OnlyAllocate a) : base(a)
  {

  }

  public Body1DActuatorConnector() { }
  public new object this[string name] {
    get => base[name];
    set => base[name] = value;
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;
  public static Body1DActuatorConnector Create() => ModelType.CreateInstance() as Body1DActuatorConnector;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static Type ModelType {
    get {
      registerModel();
      if (_modelType.LoadState == LoadState.Uninitialized) {
        _initModel((EntityType)_modelType);
      }
      return _modelType;
    }
  }

  private static void _initModel(EntityType t)
  {
    t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = "";
    t.Origin = (EntityType)Connector.ModelType;
    t.CompiledConstructor = typeof(Body1DActuatorConnector).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledPreConstructor = typeof(Body1DActuatorConnector).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledPreInitializer = typeof(Body1DActuatorConnector).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledInitializer = typeof(Body1DActuatorConnector).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    t.DefaultValue.ValFn = _constructor;
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Call(t.CompiledConstructor);
    #region Attributes
    {
      var attr = new Attribute();
      attr.Name = Brick.Name.Unsafe("body1D");
      // Declares the attribute as typed by the Body1D model, with no default value, which matches
      // the undefined state set in _preInitialize.
      attr.Type = Body1D.ModelType;
      _ModelAttributes.body1D = attr;
      t.AddAttribute(attr);
    }
    #endregion Attributes
    t.LoadState = LoadState.Loaded;
  }
  public Body1D Body1D {
    get {
      // With no function installed the stored field is the value; otherwise the function is run on
      // every read and the field only caches its latest result.
      if (_body1DFn == null)
        return _body1D;
      var fn = _body1DFn;
      // While fn runs, a nested read of Body1D calls the sentinel instead of fn, so the property
      // cannot recurse into itself.
      _body1DFn = _circularEvaluationSentinel<Body1D>;
      try {
        _body1D = fn();
      } catch (CircularEvaluationException ex) when (ex.Value != null) {
        throw new CircularEvaluationException(_body1DModel, ex);
      } finally {
        // Restored even on failure, so a failed read leaves the property in the same state as
        // before.
        _body1DFn = fn;
      }
      return _body1D;
    }
    set {
      // Clearing the function makes the assigned value fixed until a function is installed again;
      // the update event receives null if _ModelAttributes is null.
      _body1DFn = null;
      _body1D = value;
      _triggerUpdateEvent(_ModelAttributes?.body1D);
    }
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _body1DModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("body1D"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _body1DIsDefault => _body1DModel == null || _body1DModel.IsDefault;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _body1DIsUndefined => _body1DFn == _undefinedFn_body1D;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Body1D _body1D;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<Body1D> _body1DFn;

  public static Body1DActuatorConnector _preConstructor()
  {
    var model = ModelType;
    var a = new Body1DActuatorConnector(Brick.Object.OnlyAllocate) {
      _ModelValue = (EntityValue)model.DefaultValue
    };
    a._preInitialize();
    return a;
  }

  public static Body1DActuatorConnector _constructor()
  {
    var a = _preConstructor();
    a._initialize();
    a._TriggerOnInit();
    return a;
  }

  public new void _defaultAllocator()
  {
    base._defaultAllocator();
  }

  public new void _preInitialize()
  {
    base._preInitialize();
    _body1DFn = _undefinedFn_body1D;
  }

  public new void _initialize()
  {
    base._initialize();
  }
  #region Members
  public static Body1D _undefinedFn_body1D()
  {
    // Reached by reading Body1D after construction if nothing was assigned.
    throw new Exception("Physics.DriveTrain.Body1DActuatorConnector.body1D is undefined");
  }
  #endregion
  public override void _TriggerOnInit()
  {
    if (_initialized)
      return;
    _initialized = true;
    // Reads the field, not the property, so triggering never runs an installed function or the
    // undefined thrower.
    if (_body1D != null) {
      _body1D._TriggerOnInit();
    }
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }
}
