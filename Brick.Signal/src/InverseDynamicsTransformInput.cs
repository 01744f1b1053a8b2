/*
 * Defines a signal input that carries a scene Transform together with six model attributes: a
 * target rigid body, position and rotation limits, a lock flag and two stiffness values. The
 * static ModelType property registers the type once and fills in its descriptor through
 * _initModel, which binds the construction methods by reflection and records default attribute
 * values. Instances come from _constructor, which runs _preConstructor (allocation plus
 * _preInitialize), then _initialize, then _TriggerOnInit. Each attribute property either returns
 * its stored field or, when a function is attached, evaluates that function on every read and
 * caches the result, with a guard against re-entrant evaluation.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Brick.Math;
using Brick.Scene;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Attribute = Brick.Attribute;
using Type = Brick.Type;

namespace Brick.Signal
{
#pragma warning disable CS1591
public partial class InverseDynamicsTransformInput : Input<Brick.Scene.Transform>, Brick.Signal.IInverseDynamicsTransformInput 
#pragma warning restore CS1591
{
  /// <summary>
  /// Type path under which registerModel registers this class and which _ModelPath returns for
  /// every instance.
  /// </summary>
  public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.InverseDynamicsTransformInput"), null);
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static InverseDynamicsTransformInput.ModelAttributes _ModelAttributes = new InverseDynamicsTransformInput.ModelAttributes();
  /// <summary>
  /// Holds the attribute descriptors created in _initModel. The property setters pass these to
  /// _triggerUpdateEvent, so each field stays null until the model type has been initialized.
  /// </summary>
  public new class ModelAttributes : Brick.Signal._Input.ModelAttributes
  {
      public Attribute body;
      public Attribute positionLimit;
      public Attribute rotationLimit;
      public Attribute useLock;
      public Attribute rotationalStiffness;
      public Attribute translationalStiffness;
  }
  /// <summary>
  /// Set to true by each accepted SetData call, as a flag that a new transform has arrived; neither
  /// SetData nor GetData resets it.
  /// </summary>
  public bool UpdatedPosition = false;
  Brick.Scene.Transform transform;
  public override void SetData( Brick.Scene.Transform data )
  {
    // A null transform is ignored: the previous transform is kept and UpdatedPosition is left as
    // it was.
    if (data == null) return;
    transform = data;
    UpdatedPosition = true;
  }
  public override Brick.Scene.Transform GetData()
  {
    // Returns null until SetData has received a non-null transform.
    return transform;
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType;
private static bool _isRegistered = false;
/// <summary>
/// Registration happens only once, because the _isRegistered flag makes later calls return at once.
/// _initModel is passed as the callback that fills in the type, and ModelType also calls it
/// directly while the type is still Uninitialized.
/// </summary>
internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("InverseDynamicsTransformInput", "InverseDynamicsTransformInput", typeof(InverseDynamicsTransformInput), ModelPath, _initModel); }
#pragma warning disable CS1591
/// <summary>
/// Allocation-only constructor used by _preConstructor. Attribute defaults are not set here; they
/// are set afterwards by _preInitialize.
/// </summary>
public InverseDynamicsTransformInput( Object._OnlyAllocate t ) : base(t)
#pragma warning restore CS1591
{
}
/// <summary>
/// The body of this constructor sets no attribute defaults. A fully set-up instance comes from
/// _constructor or Create.
/// </summary>
public InverseDynamicsTransformInput (  )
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
    public override Type _ModelType => ModelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    public static InverseDynamicsTransformInput Create()
    {
      // The as-cast yields null rather than throwing if the created object is not an
      // InverseDynamicsTransformInput.
      return ModelType.CreateInstance() as InverseDynamicsTransformInput;
    }
    /// <summary>
    /// Model Constructor of InverseDynamicsTransformInput
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      // The type is built lazily on first access. LoadState is set to Loading before any work, so
      // a nested read during initialization skips the Uninitialized branch and does not start
      // initialization a second time.
      get
      {
        // registerModel must run first so that _modelType is non-null before its LoadState is
        // read.
        registerModel();
        if ( _modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel((EntityType)_modelType);
        }
        return InverseDynamicsTransformInput._modelType;
      }
    }
  private static void _initModel(EntityType t)
  {
    t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = "TODO, move this functionality to AGXBrick, since it is very agxModel::InverseDynamics specific. The InverseDynamicsTransformInput signal will update the desired transform of the body assigned. Valid when using any InverseDynamics setting of AssistedControl The limits are valid for any SequentialInverseDynamics setting,  and is limiting the accepted error of the fiunal transform. The two stiffness values define the stiffness of the spring that will pull the body in the motion simulation done by agxModel::InverseDynamics. useLock will specify if all 6 degrees of freedom will be constrained to the kinematic body pulling the body in the motion simulation. If set false a distance constraint will be created instead (1 dof)";
    // The origin is the Input model specialised for Transform, so this type derives from the
    // generic input with Transform as its data type. Its default value becomes the origin of this
    // type's default value a few lines below.
    t.Origin = (EntityType)Brick.Signal._Input.ModelType.GetGenericInstance(new Type[]{Brick.Scene.Transform.ModelType});
    // The four construction methods are looked up by name through reflection. Renaming any of them
    // without updating these strings leaves the matching entry null.
    t.CompiledConstructor = typeof(InverseDynamicsTransformInput).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
    t.CompiledPreConstructor = typeof(InverseDynamicsTransformInput).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
    t.CompiledPreInitializer = typeof(InverseDynamicsTransformInput).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    t.CompiledInitializer = typeof(InverseDynamicsTransformInput).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    // The default value is produced by calling _constructor, and the LINQ initializer builds the
    // same call as an expression tree from the reflected CompiledConstructor.
    t.DefaultValue.ValFn = new Func<object>(_constructor);
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
    // The body attribute gets no default value. This matches _preInitialize, which installs
    // _undefinedFn_body, so reading Body before it is assigned throws.
    var bodyAttribute = new Brick.Attribute
    {
      Name = Brick.Name.Unsafe("body"),
      Type = Brick.Physics.Mechanics.RigidBody.ModelType
    };
    // Each descriptor is stored in _ModelAttributes before it is added to the type, which gives
    // the matching setter a reference to pass to _triggerUpdateEvent.
    InverseDynamicsTransformInput._ModelAttributes.body = bodyAttribute;
    t.AddAttribute(bodyAttribute);
    var positionLimitAttribute = new Brick.Attribute
    {
      Name = Brick.Name.Unsafe("positionLimit"),
      Type = Brick._Real.ModelType
    };
    InverseDynamicsTransformInput._ModelAttributes.positionLimit = positionLimitAttribute;
    positionLimitAttribute.Value = Brick._Real.ModelType.CreateValue();
    // The default 0.05 is repeated as a literal in _preInitialize. The model default and the
    // instance field default are set separately, so changing one without the other makes a fresh
    // instance disagree with the model's default value.
    positionLimitAttribute.Value.Val = 0.05;
    positionLimitAttribute.Value.Name = Brick.Name.Unsafe("positionLimit");
    t.AddAttribute(positionLimitAttribute);
    var rotationLimitAttribute = new Brick.Attribute
    {
      Name = Brick.Name.Unsafe("rotationLimit"),
      Type = Brick._Real.ModelType
    };
    InverseDynamicsTransformInput._ModelAttributes.rotationLimit = rotationLimitAttribute;
    rotationLimitAttribute.Value = Brick._Real.ModelType.CreateValue();
    // Same 0.05 default as positionLimit, also repeated in _preInitialize.
    rotationLimitAttribute.Value.Val = 0.05;
    rotationLimitAttribute.Value.Name = Brick.Name.Unsafe("rotationLimit");
    t.AddAttribute(rotationLimitAttribute);
    var useLockAttribute = new Brick.Attribute
    {
      Name = Brick.Name.Unsafe("useLock"),
      Type = Brick._Bool.ModelType
    };
    InverseDynamicsTransformInput._ModelAttributes.useLock = useLockAttribute;
    useLockAttribute.Value = Brick._Bool.ModelType.CreateValue();
    // Defaults to true, which _preInitialize mirrors in _useLock.
    useLockAttribute.Value.Val = true;
    useLockAttribute.Value.Name = Brick.Name.Unsafe("useLock");
    t.AddAttribute(useLockAttribute);
    var rotationalStiffnessAttribute = new Brick.Attribute
    {
      Name = Brick.Name.Unsafe("rotationalStiffness"),
      Type = Brick._Real.ModelType
    };
    InverseDynamicsTransformInput._ModelAttributes.rotationalStiffness = rotationalStiffnessAttribute;
    rotationalStiffnessAttribute.Value = Brick._Real.ModelType.CreateValue();
    // Both stiffness defaults are 1000000, here and again in _preInitialize.
    rotationalStiffnessAttribute.Value.Val = 1000000;
    rotationalStiffnessAttribute.Value.Name = Brick.Name.Unsafe("rotationalStiffness");
    t.AddAttribute(rotationalStiffnessAttribute);
    var translationalStiffnessAttribute = new Brick.Attribute
    {
      Name = Brick.Name.Unsafe("translationalStiffness"),
      Type = Brick._Real.ModelType
    };
    InverseDynamicsTransformInput._ModelAttributes.translationalStiffness = translationalStiffnessAttribute;
    translationalStiffnessAttribute.Value = Brick._Real.ModelType.CreateValue();
    translationalStiffnessAttribute.Value.Val = 1000000;
    translationalStiffnessAttribute.Value.Name = Brick.Name.Unsafe("translationalStiffness");
    t.AddAttribute(translationalStiffnessAttribute);
    // Loaded is set only after every attribute has been added, so a type that still reports
    // Loading is only partly described.
    t.LoadState = LoadState.Loaded;
  }
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public RigidBody _body = null;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Func<RigidBody> _bodyFn = null;
  /// <summary>
  /// Get and set the value of the body attribute
  /// </summary>
  public Brick.Physics.Mechanics.RigidBody Body 
  {
    get 
    {
      // With no function attached, the stored field is the value. Otherwise the function is
      // swapped for the circular-evaluation sentinel while it runs, so a read of Body reached from
      // inside that function calls the sentinel instead of recursing into the same function.
      if (_bodyFn == null) return _body;
      var __tmpFn = _bodyFn;
      _bodyFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.RigidBody>;
      try
      {
        // The result is cached in _body, so _TriggerOnInit, which reads the field, sees the latest
        // evaluated body.
        _body = __tmpFn();
      }
      catch (CircularEvaluationException ex)
      {
        // A circular-evaluation error from inside is rethrown tagged with this attribute's model
        // value. The inner exception is kept only when it carries a Value and is dropped
        // otherwise.
        var nex = ex.Value == null ? null : ex;
        throw new CircularEvaluationException(_bodyModel, nex);
      }
      finally
      {
        // Restoring the original function in finally, even when an exception is thrown, keeps the
        // attribute bound to that function for later reads.
        _bodyFn = __tmpFn;
      }
      return _body;
    }
    set
    {
      // Assigning detaches any bound function, so the value stays fixed until a function is
      // attached again. The update event then receives the body descriptor, which is null if
      // _initModel has not run yet.
      _bodyFn = null;
      _body = value;
      _triggerUpdateEvent(_ModelAttributes?.body);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _bodyModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("body"));

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _bodyIsDefault => _bodyModel is null || _bodyModel.IsDefault;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _bodyIsUndefined => _bodyFn == _undefinedFn_body;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public double _positionLimit;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Func<double> _positionLimitFn = null;
  /// <summary>
  /// Get and set the value of the positionLimit attribute
  /// </summary>
  public double PositionLimit 
  {
    get 
    {
      // Same evaluate, cache and restore sequence as Body, with its circular-evaluation guard.
      if (_positionLimitFn == null) return _positionLimit;
      var __tmpFn = _positionLimitFn;
      _positionLimitFn = _circularEvaluationSentinel<double>;
      try
      {
        _positionLimit = __tmpFn();
      }
      catch (CircularEvaluationException ex)
      {
        var nex = ex.Value == null ? null : ex;
        throw new CircularEvaluationException(_positionLimitModel, nex);
      }
      finally
      {
        _positionLimitFn = __tmpFn;
      }
      return _positionLimit;
    }
    set
    {
      // Assigning detaches any bound function, so later reads return this value until a function
      // is attached again.
      _positionLimitFn = null;
      _positionLimit = value;
      _triggerUpdateEvent(_ModelAttributes?.positionLimit);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _positionLimitModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("positionLimit"));

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _positionLimitIsDefault => _positionLimitModel is null || _positionLimitModel.IsDefault;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _positionLimitIsUndefined => _positionLimitFn == _undefinedFn_positionLimit;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public double _rotationLimit;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Func<double> _rotationLimitFn = null;
  /// <summary>
  /// Get and set the value of the rotationLimit attribute
  /// </summary>
  public double RotationLimit 
  {
    get 
    {
      // Same evaluate, cache and restore sequence as Body.
      if (_rotationLimitFn == null) return _rotationLimit;
      var __tmpFn = _rotationLimitFn;
      _rotationLimitFn = _circularEvaluationSentinel<double>;
      try
      {
        _rotationLimit = __tmpFn();
      }
      catch (CircularEvaluationException ex)
      {
        var nex = ex.Value == null ? null : ex;
        throw new CircularEvaluationException(_rotationLimitModel, nex);
      }
      finally
      {
        _rotationLimitFn = __tmpFn;
      }
      return _rotationLimit;
    }
    set
    {
      _rotationLimitFn = null;
      _rotationLimit = value;
      _triggerUpdateEvent(_ModelAttributes?.rotationLimit);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _rotationLimitModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("rotationLimit"));

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _rotationLimitIsDefault => _rotationLimitModel is null || _rotationLimitModel.IsDefault;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _rotationLimitIsUndefined => _rotationLimitFn == _undefinedFn_rotationLimit;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _useLock;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Func<bool> _useLockFn = null;
  /// <summary>
  /// Get and set the value of the useLock attribute
  /// </summary>
  public bool UseLock 
  {
    get 
    {
      // Same evaluate, cache and restore sequence as Body.
      if (_useLockFn == null) return _useLock;
      var __tmpFn = _useLockFn;
      _useLockFn = _circularEvaluationSentinel<bool>;
      try
      {
        _useLock = __tmpFn();
      }
      catch (CircularEvaluationException ex)
      {
        var nex = ex.Value == null ? null : ex;
        throw new CircularEvaluationException(_useLockModel, nex);
      }
      finally
      {
        _useLockFn = __tmpFn;
      }
      return _useLock;
    }
    set
    {
      _useLockFn = null;
      _useLock = value;
      _triggerUpdateEvent(_ModelAttributes?.useLock);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _useLockModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("useLock"));

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _useLockIsDefault => _useLockModel is null || _useLockModel.IsDefault;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _useLockIsUndefined => _useLockFn == _undefinedFn_useLock;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public double _rotationalStiffness;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Func<double> _rotationalStiffnessFn = null;
  /// <summary>
  /// Get and set the value of the rotationalStiffness attribute
  /// </summary>
  public double RotationalStiffness 
  {
    get 
    {
      // Same evaluate, cache and restore sequence as Body.
      if (_rotationalStiffnessFn == null) return _rotationalStiffness;
      var __tmpFn = _rotationalStiffnessFn;
      _rotationalStiffnessFn = _circularEvaluationSentinel<double>;
      try
      {
        _rotationalStiffness = __tmpFn();
      }
      catch (CircularEvaluationException ex)
      {
        var nex = ex.Value == null ? null : ex;
        throw new CircularEvaluationException(_rotationalStiffnessModel, nex);
      }
      finally
      {
        _rotationalStiffnessFn = __tmpFn;
      }
      return _rotationalStiffness;
    }
    set
    {
      _rotationalStiffnessFn = null;
      _rotationalStiffness = value;
      _triggerUpdateEvent(_ModelAttributes?.rotationalStiffness);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _rotationalStiffnessModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("rotationalStiffness"));

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _rotationalStiffnessIsDefault => _rotationalStiffnessModel is null || _rotationalStiffnessModel.IsDefault;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _rotationalStiffnessIsUndefined => _rotationalStiffnessFn == _undefinedFn_rotationalStiffness;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public double _translationalStiffness;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Func<double> _translationalStiffnessFn = null;
  /// <summary>
  /// Get and set the value of the translationalStiffness attribute
  /// </summary>
  public double TranslationalStiffness 
  {
    get 
    {
      // Same evaluate, cache and restore sequence as Body.
      if (_translationalStiffnessFn == null) return _translationalStiffness;
      var __tmpFn = _translationalStiffnessFn;
      _translationalStiffnessFn = _circularEvaluationSentinel<double>;
      try
      {
        _translationalStiffness = __tmpFn();
      }
      catch (CircularEvaluationException ex)
      {
        var nex = ex.Value == null ? null : ex;
        throw new CircularEvaluationException(_translationalStiffnessModel, nex);
      }
      finally
      {
        _translationalStiffnessFn = __tmpFn;
      }
      return _translationalStiffness;
    }
    set
    {
      _translationalStiffnessFn = null;
      _translationalStiffness = value;
      _triggerUpdateEvent(_ModelAttributes?.translationalStiffness);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _translationalStiffnessModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("translationalStiffness"));

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _translationalStiffnessIsDefault => _translationalStiffnessModel is null || _translationalStiffnessModel.IsDefault;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _translationalStiffnessIsUndefined => _translationalStiffnessFn == _undefinedFn_translationalStiffness;
  public new static InverseDynamicsTransformInput _preConstructor()
  {
    // The object is created through the allocation-only constructor and gets the type's default
    // value as its model value before any defaults are set. The *Model accessors therefore locate
    // their elements in that default value.
    var t = new InverseDynamicsTransformInput(Object.OnlyAllocate) 
    {
      _ModelValue = (EntityValue)ModelType.DefaultValue
    };
    // _preInitialize must run right after allocation, because it sets each attribute's starting
    // state, including the undefined marker for body.
    t._preInitialize();
    return t;
  }
  public new static InverseDynamicsTransformInput _constructor()
  {
    // Order matters: defaults first, then _initialize, then the OnInit chain, so OnInit handlers
    // see every attribute already set up.
    var t = _preConstructor();
    t._initialize();
    t._TriggerOnInit();
    return t;
  }
  public new void _defaultAllocator()
  {
    base._defaultAllocator();
  }
  /// <summary>
  /// Pre initializes the object by initialzing state variables to their default values.
  /// </summary>
  public void _preInitialize()
  {
    // Base defaults are applied before this class's own attributes.
    base._preInitialize();
    // body has no default, so it gets the throwing undefined function. Each of the other five
    // attributes gets a literal value and no function, matching the defaults recorded in
    // _initModel.
    _bodyFn = _undefinedFn_body;
    _positionLimit = 0.05;
    _positionLimitFn = null;
    _rotationLimit = 0.05;
    _rotationLimitFn = null;
    _useLock = true;
    _useLockFn = null;
    _rotationalStiffness = 1000000;
    _rotationalStiffnessFn = null;
    _translationalStiffness = 1000000;
    _translationalStiffnessFn = null;
  }
  /// <summary>
  /// Initializes the object.
  /// </summary>
  public void _initialize()
  {
    base._initialize();
  }
  /// <summary>
  /// Triggers model user instance initializers.
  /// </summary>
  public override void _TriggerOnInit()
  {
    // The flag is set before any child is visited, so a chain that leads back to this object
    // returns here instead of running OnInit a second time.
    if (_initialized) return;
    _initialized = true;
    // This reads the field rather than Body. A body supplied only through _bodyFn and never
    // evaluated is therefore not initialized here, and an unassigned body does not raise the
    // undefined exception.
    if (_body != null) _body._TriggerOnInit();
    base._TriggerDynamicChildrenOnInit();
    // OnInit runs last, after the body and the dynamic children.
    OnInit();
  }

  public static RigidBody _undefinedFn_body()
  {
    // _preInitialize installs this as the body function, so any read of Body before assignment
    // reaches this throw.
    throw new System.Exception("Signal.InverseDynamicsTransformInput.body is undefined");
  }
  /// <summary>
  /// _preInitialize installs none of the remaining undefined functions. They give the matching
  /// Is*Undefined properties a delegate to compare against.
  /// </summary>
  public static double _undefinedFn_positionLimit()
  {
    throw new System.Exception("Signal.InverseDynamicsTransformInput.positionLimit is undefined");
  }
  public static double _undefinedFn_rotationLimit()
  {
    throw new System.Exception("Signal.InverseDynamicsTransformInput.rotationLimit is undefined");
  }
  public static bool _undefinedFn_useLock()
  {
    throw new System.Exception("Signal.InverseDynamicsTransformInput.useLock is undefined");
  }
  public static double _undefinedFn_rotationalStiffness()
  {
    throw new System.Exception("Signal.InverseDynamicsTransformInput.rotationalStiffness is undefined");
  }
  public static double _undefinedFn_translationalStiffness()
  {
    throw new System.Exception("Signal.InverseDynamicsTransformInput.translationalStiffness is undefined");
  }
}
}
