/*
 * Defines a compiled model type for a tire built around one rigid body, with two attributes,
 * tireBody and tireRadius, that _initModel registers on the type. Each attribute holds a cached
 * value plus an optional evaluator: while the evaluator is set, the getter runs it on every read
 * and caches the result, and the setter drops the evaluator and stores a fixed value.
 * _preInitialize installs evaluators that throw, so an attribute never assigned fails on its first
 * read. Construction runs _preConstructor, then _initialize, then _TriggerOnInit, which
 * initializes the tire body before this object.
 */
namespace Brick.AGXBrick 
{
  /// <summary>An implementation of a tire model with one rigid body as the tire.</summary> 
  public partial class OneBodyTire : Object, IOneBodyTire
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>
    /// Holds the last value read or set; it is current only when _tireBodyFn is null or right after
    /// a read.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Physics.Mechanics.RigidBody _tireBody;

    /// <summary>
    /// While this is non-null, the getter evaluates it instead of returning _tireBody; null means a
    /// plain value was assigned.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Brick.Physics.Mechanics.RigidBody> _tireBodyFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _tireRadius;

    /// <summary>
    /// Evaluator for the radius, with the same rules as _tireBodyFn.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<double> _tireRadiusFn;

    public OneBodyTire(Object._OnlyAllocate allocate) : base(allocate)
    {
    }

    public OneBodyTire()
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

    /// <summary>
    /// The as-cast gives null if the registered type creates something other than a OneBodyTire.
    /// </summary>
    public static OneBodyTire Create()
    {
      return ModelType.CreateInstance() as OneBodyTire;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        registerModel();
        // A type that is Loading or Loaded is returned unchanged, which keeps a nested read during
        // _initModel from recursing.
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
      // Set first so that reentrant ModelType reads do not run this method again.
      t.LoadState = LoadState.Loading;
      t.Doc = "An implementation of a tire model with one rigid body as the tire.";
      // Methods are looked up by name; a renamed hook leaves the corresponding property null.
      t.CompiledConstructor = typeof(OneBodyTire).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(OneBodyTire).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(OneBodyTire).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(OneBodyTire).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.DefaultValue.ValFn = new System.Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

      // Each attribute is created, stored in the static _ModelAttributes so the setters can name
      // it in update events, and then added to the type.
      Attribute tireBodyAttribute = new Attribute();
      tireBodyAttribute.Name = Name.Unsafe("tireBody");
      tireBodyAttribute.Type = Brick.Physics.Mechanics.RigidBody.ModelType;
      _ModelAttributes.tireBody = tireBodyAttribute;
      t.AddAttribute(tireBodyAttribute);

      Attribute tireRadiusAttribute = new Attribute();
      tireRadiusAttribute.Name = Name.Unsafe("tireRadius");
      // The radius is typed as the _Real model, matching the double property.
      tireRadiusAttribute.Type = _Real.ModelType;
      _ModelAttributes.tireRadius = tireRadiusAttribute;
      t.AddAttribute(tireRadiusAttribute);

      t.LoadState = LoadState.Loaded;
    }

    public Brick.Physics.Mechanics.RigidBody TireBody
    {
      get
      {
        if (_tireBodyFn == null)
        {
          return _tireBody;
        }
        // The sentinel is swapped in during evaluation, so a nested read of TireBody from inside
        // the evaluator calls the sentinel instead of the evaluator again.
        System.Func<Brick.Physics.Mechanics.RigidBody> evaluator = _tireBodyFn;
        _tireBodyFn = new System.Func<Brick.Physics.Mechanics.RigidBody>(Object._circularEvaluationSentinel<Brick.Physics.Mechanics.RigidBody>);
        try
        {
          _tireBody = evaluator();
        }
        catch (CircularEvaluationException exception)
        {
          // The exception is rewrapped with this attribute's model element, and the inner
          // exception is kept only when it carries a Value.
          throw new CircularEvaluationException(_tireBodyModel, exception.Value is not null ? exception : null);
        }
        finally
        {
          // Restoring the evaluator in finally keeps it in place even after a failure, so every
          // later read evaluates again instead of returning a frozen value.
          _tireBodyFn = evaluator;
        }
        return _tireBody;
      }
      set
      {
        // Clearing the evaluator first makes the assigned value stick; the ?. passes a null
        // attribute to the update event if _ModelAttributes is null.
        _tireBodyFn = null;
        _tireBody = value;
        base._triggerUpdateEvent(_ModelAttributes?.tireBody);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _tireBodyModel
    {
      get
      {
        // Null when no model value is attached to this instance.
        return base._ModelValue?.LocateElement(Name.Unsafe("tireBody"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _tireBodyIsDefault
    {
      get
      {
        // A missing model element counts as default.
        return _tireBodyModel is null || _tireBodyModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _tireBodyIsUndefined
    {
      get
      {
        // Delegates to the same static method compare equal, so this is true only while the
        // throwing evaluator from _preInitialize is still installed, meaning nothing has been
        // assigned or bound.
        return _tireBodyFn == new System.Func<Brick.Physics.Mechanics.RigidBody>(_undefinedFn_tireBody);
      }
    }

    /// <summary>
    /// Uses the same evaluator caching, circular guard and restore-in-finally as TireBody.
    /// </summary>
    public double TireRadius
    {
      get
      {
        if (_tireRadiusFn == null)
        {
          return _tireRadius;
        }
        System.Func<double> evaluator = _tireRadiusFn;
        // Blocks recursion if the radius evaluator reads TireRadius itself.
        _tireRadiusFn = new System.Func<double>(Object._circularEvaluationSentinel<double>);
        try
        {
          _tireRadius = evaluator();
        }
        catch (CircularEvaluationException exception)
        {
          throw new CircularEvaluationException(_tireRadiusModel, exception.Value is not null ? exception : null);
        }
        finally
        {
          _tireRadiusFn = evaluator;
        }
        return _tireRadius;
      }
      set
      {
        _tireRadiusFn = null;
        _tireRadius = value;
        // The update event names the tireRadius attribute handle set up in _initModel.
        base._triggerUpdateEvent(_ModelAttributes?.tireRadius);
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _tireRadiusModel
    {
      get
      {
        return base._ModelValue?.LocateElement(Name.Unsafe("tireRadius"));
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _tireRadiusIsDefault
    {
      get
      {
        return _tireRadiusModel is null || _tireRadiusModel.IsDefault;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _tireRadiusIsUndefined
    {
      get
      {
        // The comparison works the same way as in _tireBodyIsUndefined, using the radius's
        // throwing evaluator.
        return _tireRadiusFn == new System.Func<double>(_undefinedFn_tireRadius);
      }
    }

    public static OneBodyTire _preConstructor()
    {
      // Attaching the type's default model value lets the attribute element lookups in
      // _tireBodyModel and _tireRadiusModel resolve.
      OneBodyTire instance = new OneBodyTire(Object.OnlyAllocate)
      {
        _ModelValue = (EntityValue)ModelType.DefaultValue
      };
      instance._preInitialize();
      return instance;
    }

    public static OneBodyTire _constructor()
    {
      OneBodyTire instance = _preConstructor();
      instance._initialize();
      instance._TriggerOnInit();
      return instance;
    }

    public void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public void _preInitialize()
    {
      base._preInitialize();
      // Both attributes start undefined after base pre-initialization; reading either one before
      // it is assigned or bound throws the message from the matching _undefinedFn.
      _tireBodyFn = new System.Func<Brick.Physics.Mechanics.RigidBody>(_undefinedFn_tireBody);
      _tireRadiusFn = new System.Func<double>(_undefinedFn_tireRadius);
    }

    public void _initialize()
    {
      base._initialize();
    }

    public static Brick.Physics.Mechanics.RigidBody _undefinedFn_tireBody()
    {
      throw new System.Exception("AGXBrick.OneBodyTire.tireBody is undefined");
    }

    public static double _undefinedFn_tireRadius()
    {
      throw new System.Exception("AGXBrick.OneBodyTire.tireRadius is undefined");
    }

    public override void _TriggerOnInit()
    {
      if (_initialized)
      {
        return;
      }
      // The flag is set before the tire body is visited, so a reference back to this tire returns
      // at once.
      _initialized = true;
      // Only the cached _tireBody is visited; a body supplied only through _tireBodyFn and never
      // read is not initialized here.
      if (_tireBody is not null)
      {
        _tireBody._TriggerOnInit();
      }
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }

    public static TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.OneBodyTire"), null);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static OneBodyTire.ModelAttributes _ModelAttributes = new OneBodyTire.ModelAttributes();

    private static bool _isRegistered = false;
    /// <summary>
    /// Runs the registration at most once; _initModel is handed to the module to fill in the type.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("OneBodyTire", "OneBodyTire", typeof(OneBodyTire), ModelPath, _initModel); }

    /// <summary>
    /// The handles are null until _initModel runs, so update events fired before then pass null
    /// attributes.
    /// </summary>
    public class ModelAttributes
    {
      public Attribute tireBody;
      public Attribute tireRadius;
    }
  }
}
