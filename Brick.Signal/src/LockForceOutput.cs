/*
 * Exposes the current force of a one-dimensional lock interaction as a scalar force output:
 * GetData reads CurrentForce from the lock bound to the lock attribute. Registration and
 * construction follow the same pattern as InverseDynamicsTransformInput. ModelType registers the
 * type once and runs _initModel while it is uninitialized, and _constructor chains
 * _preConstructor, _initialize and _TriggerOnInit. The lock attribute is read through the same
 * function-or-field accessor with its circular-evaluation guard.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using Brick.Math;
using Brick.Scene;
using Brick.Physics;
using static Brick.Physics.Mechanics.AttachmentPairInteraction;
using Attribute = Brick.Attribute;
using Type = Brick.Type;

namespace Brick.Signal
{
#pragma warning disable CS1591
public partial class LockForceOutput : Brick.Signal.ForceScalarOutput, Brick.Signal.ILockForceOutput 
#pragma warning restore CS1591
{
  public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.LockForceOutput"), null);
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static LockForceOutput.ModelAttributes _ModelAttributes = new LockForceOutput.ModelAttributes();
  public new class ModelAttributes : Brick.Signal.ForceScalarOutput.ModelAttributes
  {
      /// <summary>
      /// lock is a C# keyword, so the descriptor field is named _lock while the model attribute
      /// keeps the name lock.
      /// </summary>
      public Attribute _lock;
  }
  public override double GetData()
  {
    // Lock is evaluated on each call. If no lock was ever assigned, _lockFn is still
    // _undefinedFn_lock and this throws. A lock explicitly set to null fails with a
    // NullReferenceException.
    return Lock.CurrentForce;
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType;
private static bool _isRegistered = false;
/// <summary>
/// Registers once; later calls return at once because _isRegistered is already set.
/// </summary>
internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("LockForceOutput", "LockForceOutput", typeof(LockForceOutput), ModelPath, _initModel); }
#pragma warning disable CS1591
public LockForceOutput( Object._OnlyAllocate t ) : base(t)
#pragma warning restore CS1591
{
}
public LockForceOutput (  )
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

    public static LockForceOutput Create()
    {
      return ModelType.CreateInstance() as LockForceOutput;
    }
    /// <summary>
    /// Model Constructor of LockForceOutput
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        registerModel();
        // The model is filled in on first access, and LoadState is set to Loading before any work
        // so that a nested read does not start it again.
        if ( _modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel((EntityType)_modelType);
        }
        return LockForceOutput._modelType;
      }
    }
  private static void _initModel(EntityType t)
  {
    t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = "Outputs the current force or torque of a lock. The unit is N for linear motors and Nm for rotational ones.";
    // Derives from the ForceScalarOutput model, whose default value becomes the origin of this
    // type's default value.
    t.Origin = (EntityType)Brick.Signal.ForceScalarOutput.ModelType;
    // The construction methods are bound by name through reflection, so renaming any of them
    // leaves the matching entry null.
    t.CompiledConstructor = typeof(LockForceOutput).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
    t.CompiledPreConstructor = typeof(LockForceOutput).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
    t.CompiledPreInitializer = typeof(LockForceOutput).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    t.CompiledInitializer = typeof(LockForceOutput).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    t.DefaultValue.ValFn = new Func<object>(_constructor);
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
    // The lock attribute has no default value; _preInitialize installs the undefined function
    // instead.
    var lockAttribute = new Brick.Attribute
    {
      Name = Brick.Name.Unsafe("lock"),
      Type = Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D.ModelType
    };
    LockForceOutput._ModelAttributes._lock = lockAttribute;
    t.AddAttribute(lockAttribute);
    t.LoadState = LoadState.Loaded;
  }
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public LockInteraction1D _lock = null;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Func<LockInteraction1D> _lockFn = null;
  /// <summary>
  /// Get and set the value of the lock attribute
  /// </summary>
  public Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D Lock 
  {
    get 
    {
      // A bound function is run again on every read, with the circular-evaluation sentinel swapped
      // in while it runs, and is restored in finally. Without a function, the stored field is
      // returned.
      if (_lockFn == null) return _lock;
      var __tmpFn = _lockFn;
      _lockFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D>;
      try
      {
        _lock = __tmpFn();
      }
      catch (CircularEvaluationException ex)
      {
        var nex = ex.Value == null ? null : ex;
        throw new CircularEvaluationException(_lockModel, nex);
      }
      finally
      {
        _lockFn = __tmpFn;
      }
      return _lock;
    }
    set
    {
      // Assigning detaches any bound function and raises the update event with the lock
      // descriptor, which is null before _initModel has run.
      _lockFn = null;
      _lock = value;
      _triggerUpdateEvent(_ModelAttributes?._lock);
    }
  }

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public Brick.Value _lockModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("lock"));

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _lockIsDefault => _lockModel is null || _lockModel.IsDefault;

  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool _lockIsUndefined => _lockFn == _undefinedFn_lock;
  public new static LockForceOutput _preConstructor()
  {
    // The model value is the type's default value, assigned before any defaults are applied.
    var t = new LockForceOutput(Object.OnlyAllocate) 
    {
      _ModelValue = (EntityValue)ModelType.DefaultValue
    };
    t._preInitialize();
    return t;
  }
  public new static LockForceOutput _constructor()
  {
    // Order matters: defaults first, then _initialize, then the OnInit chain.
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
    base._preInitialize();
    // No default lock exists, so reads of Lock and calls to GetData throw until a lock is
    // assigned.
    _lockFn = _undefinedFn_lock;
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
    // The flag is set before any child is visited, so a cycle back to this object returns here.
    if (_initialized) return;
    _initialized = true;
    // This uses the field, so a lock bound only through a function that has not been evaluated is
    // skipped.
    if (_lock != null) _lock._TriggerOnInit();
    base._TriggerDynamicChildrenOnInit();
    OnInit();
  }

  public static LockInteraction1D _undefinedFn_lock()
  {
    throw new System.Exception("Signal.LockForceOutput.lock is undefined");
  }
}
}
