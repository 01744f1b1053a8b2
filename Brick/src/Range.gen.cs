/*
 * Defines a model-backed entity with two double attributes, min and max, both defaulting to 0.
 * ModelType registers the type once and initializes it lazily. _constructor builds an instance
 * through _preConstructor, _initialize and _TriggerOnInit in that order. Each property returns
 * either its stored value or the result of an installed function. No check ties min to max, so Min
 * = 5 with Max = 1 is stored as given.
 */
using System.Collections.Immutable;
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
namespace Brick
{
public class Range : Object, IRange
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType;

            /// <summary>
            /// Holds the min and max descriptors; both stay null until _initModel runs.
            /// </summary>
            public new class ModelAttributes
            {
                public Brick.Attribute min;
                public Brick.Attribute max;
                public ModelAttributes() {}
            }
    /// <summary>Static attribute instances for the Range class.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Range.ModelAttributes _ModelAttributes = new Brick.Range.ModelAttributes();
    /// <summary>
    /// Makes registerModel do its namespace lookup and registry entry at most once.
    /// </summary>
    private static bool _isRegistered = false;
    public Range(_OnlyAllocate a) : base(a)
    {
    }

    /// <summary>Model type used for schemas etc.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.Type _ModelType
    {
      get { return ModelType; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.TypePath _ModelPath {
      get { return ModelPath; }
    }

    /// <summary>Type-specific static constructor.</summary>
    public static new Brick.Range Create()
    {
      // Yields null rather than throwing if the created instance is not a Range.
      return ModelType.CreateInstance() as Brick.Range;
    }

    /// <summary>Static type instance.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Type ModelType
    {
      get {
        registerModel();
        // Only an uninitialized type is filled in here. _initModel switches the state to Loading
        // at once, so a nested read does not re-enter it.
        if (_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    /// <summary>
    /// Binds the type to this class's construction methods and adds min and max as Real attributes.
    /// Each attribute gets a concrete default value created from the Real model type.
    /// </summary>
    private static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = @"";
        t.CompiledConstructor = typeof(Brick.Range).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(Brick.Range).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(Brick.Range).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.CompiledInitializer = typeof(Brick.Range).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.DefaultValue.ValFn = new Func<object>(_constructor);
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        var minAttr = new Attribute() { Name = Name.Unsafe("min"), Type = _Real.ModelType };
        _ModelAttributes.min = minAttr;
        minAttr.Value = _Real.ModelType.CreateValue();
        // Unlike a Null default, this gives min a concrete value of 0. _preInitialize mirrors it
        // by setting _min to 0d.
        minAttr.Value.Val = 0;
        minAttr.Value.Name = Name.Unsafe("min");
        t.AddAttribute(minAttr);
        var maxAttr = new Attribute() { Name = Name.Unsafe("max"), Type = _Real.ModelType };
        _ModelAttributes.max = maxAttr;
        maxAttr.Value = _Real.ModelType.CreateValue();
        maxAttr.Value.Val = 0;
        maxAttr.Value.Name = Name.Unsafe("max");
        t.AddAttribute(maxAttr);
        t.LoadState = LoadState.Loaded;
    }
    public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Range"), null);
    /// <summary>
    /// Reuses a Range EntityType already in the Range namespace, or creates one that waits
    /// Uninitialized for its Loader. Either way it is stored in _modelType and registered under
    /// ModelPath.
    /// </summary>
    internal static void registerModel()
    {
      if (_isRegistered)
        return;
      _isRegistered = true;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Range"));
      var t = ns.GetChildNode<EntityType>("Range");
      if (t != null) {
        t.NativeType = typeof(Range);
      } else {
        t = new EntityType{Name = Brick.Name.Unsafe("Range"), NativeType = typeof(Range)};
        t.LoadState = LoadState.Uninitialized;
        // The captured t is the same object stored in _modelType, so loading through the Loader
        // initializes that type.
        t.Loader = () => _initModel(t);
        ns.AddChildNode(t);
        ns.DefaultModel = t;
      }
      _modelType = t;
      ModelRegistry.RegisterModel(new TypeRegistration{Path = ModelPath.Path, Class = t.NativeType});
    }

    /// <summary>min field</summary>
    public double Min
    {
      // Returns _min directly when no function is installed. Otherwise it runs the function,
      // caches the result in _min and returns it; for example, _minFn = () => 3 makes every read
      // store and return 3.
      get {
        if (_minFn == null)
          return _min;
        var fn = _minFn;
        // A read of Min from inside fn hits this sentinel instead of recursing into fn.
        _minFn = _circularEvaluationSentinel<double>;
        try { _min = fn(); }
        catch (CircularEvaluationException err) {
          // Rethrows with the min model element attached, so the error identifies this attribute.
          throw new CircularEvaluationException(_minModel, err);
        }
        finally {
          // Restoring in finally keeps the function installed after a throw, so it is retried on
          // the next read.
          _minFn = fn; 
        }
        return _min;
      }
      // Assigning Min = 2.5 clears any function, so later reads return 2.5 without evaluation. It
      // then raises the update event with the min descriptor.
      set {
        _minFn = null;
        this._min = value;
        _triggerUpdateEvent(_ModelAttributes?.min);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _minModel {
      get {
        return this._ModelValue?.LocateElement(Name.Unsafe("min")); 
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _minIsDefault {
      // Also true when no min element can be located.
      get { return _minModel == null || _minModel.IsDefault; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _minIsUndefined {
      // True only while the installed function is exactly _undefinedFn_min; _preInitialize leaves
      // it null, so a fresh Range reads false here.
      get { return _minFn == _undefinedFn_min; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _min;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<double> _minFn;

    /// <summary>max field</summary>
    public double Max
    {
      // Same evaluate-and-cache logic as Min, scoped to max.
      get {
        if (_maxFn == null)
          return _max;
        var fn = _maxFn;
        _maxFn = _circularEvaluationSentinel<double>;
        try { _max = fn(); }
        catch (CircularEvaluationException err) {
          throw new CircularEvaluationException(_maxModel, err);
        }
        finally {
          _maxFn = fn; 
        }
        return _max;
      }
      // Clears any function before storing, so the assigned value is what later reads return.
      set {
        _maxFn = null;
        this._max = value;
        _triggerUpdateEvent(_ModelAttributes?.max);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _maxModel {
      get {
        return this._ModelValue?.LocateElement(Name.Unsafe("max")); 
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _maxIsDefault {
      get { return _maxModel == null || _maxModel.IsDefault; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _maxIsUndefined {
      get { return _maxFn == _undefinedFn_max; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _max;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<double> _maxFn;
    /// <summary>Allocates a new Range instance.</summary>
    public static Brick.Range _preConstructor()
    {
      var __opt = new Range(OnlyAllocate);
      // A new Range starts with the type's DefaultValue as its model value, where _minModel and
      // _maxModel look up elements.
      __opt._ModelValue = (EntityValue)ModelType.DefaultValue;
      __opt._preInitialize();
      return __opt;
    }

    /// <summary>Constructs a new Range instance from scratch (no init data supplied).</summary>
    public static Brick.Range _constructor()
    {
      // Fields are reset, then initialized, and only after that are OnInit hooks triggered.
      var __opt = _preConstructor();
      __opt._initialize();
      __opt._TriggerOnInit();
      return __opt;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }
    /// <summary>Prepares attributes on newly instantiated Range instance.</summary>
    public new void _preInitialize()
    {
      base._preInitialize();
       // Resets both fields to 0 with no function, matching the 0 defaults set in _initModel.
       _min = 0d;
       _minFn = null;
       _max = 0d;
       _maxFn = null;
    }

    /// <summary>Initializes attributes on newly instantiated Range instance.</summary>
    public new void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// Marker function. Once installed, _minIsUndefined is true and reading Min throws this plain
    /// Exception without the circular-evaluation wrapping.
    /// </summary>
    public static double _undefinedFn_min()
    {
        throw new System.Exception("Range.min is undefined");
    }

    public static double _undefinedFn_max()
    {
        throw new System.Exception("Range.max is undefined");
    }
    /// <summary>
    /// The flag is set before children and OnInit run, so the hooks fire at most once even if one
    /// of them calls back here.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (_initialized) 
        return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
    
}

}
