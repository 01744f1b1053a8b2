/*
 * Label is a compiled model with two attributes: name, a string with no default, and value, of any
 * type, with a null default. The static ModelType getter registers an EntityType under the "Label"
 * namespace on its first call, then fills in its constructors, initializers and attributes only if
 * that type is still Uninitialized. Instances come from _constructor: _preConstructor allocates,
 * binds the type's default value as the model value and runs _preInitialize, then _initialize and
 * the init trigger follow. Each attribute is held either as a plain field or as a function, and
 * the getter prefers the function when one is set.
 */
using System;
using System.Diagnostics;
using Rock.Collections;

namespace Brick
{
public class Label: Object, ILabel
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public string _name;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<string> _nameFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public object _value;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<object> _valueFn;

  public static TypePath ModelPath = new TypePath(Path.Unsafe("Label"), null);
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static ModelAttributes _ModelAttributes = new ModelAttributes();
  /// <summary>
  /// Makes registerModel return early after its first call, so the namespace lookup and the
  /// registry call are not repeated.
  /// </summary>
  private static bool _isRegistered = false;

  public class ModelAttributes
  {
    public Attribute name;
    public Attribute value;
  }

  public Label(Object._OnlyAllocate allocate) : base(allocate)
  {
  }
  
  #region Model

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;

  public static Label Create()
  {
    return ModelType.CreateInstance() as Label;
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static Type ModelType
  {
    get
    {
      registerModel();
      // Only a type still in the Uninitialized state is filled in here; one already Loading or
      // Loaded is returned as found.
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
    // Setting Loading before anything else means a nested read of ModelType while the model is
    // being built sees a state other than Uninitialized and does not start _initModel again.
    t.LoadState = LoadState.Loading;
    t.Doc = "";
    // These four lookups go by method name and resolve to the _constructor, _preConstructor,
    // _preInitialize and _initialize members below, so renaming any of them leaves the matching
    // slot null.
    t.CompiledConstructor = typeof(Label).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
    t.CompiledPreConstructor = typeof(Label).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
    t.CompiledPreInitializer = typeof(Label).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    t.CompiledInitializer = typeof(Label).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    t.DefaultValue.ValFn = new Func<object>(_constructor);
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());

    var nameAttribute = new Attribute { Name = Brick.Name.Unsafe("name"), Type = _String.ModelType };
    _ModelAttributes.name = nameAttribute;
    t.AddAttribute(nameAttribute);

    var valueAttribute = new Attribute { Name = Brick.Name.Unsafe("value"), Type = _Any.ModelType };
    _ModelAttributes.value = valueAttribute;
    // Only value gets a default (a Null of type Any), which matches _preInitialize setting value
    // to null while name is left undefined.
    valueAttribute.Value = new Null(_Any.ModelType);
    valueAttribute.Value.Name = Brick.Name.Unsafe("value");
    t.AddAttribute(valueAttribute);

    t.LoadState = LoadState.Loaded;
  }

  internal static void registerModel()
  {
    if (_isRegistered)
    {
      return;
    }
    _isRegistered = true;
    ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Label"));
    // An existing type node found here only gets its native class attached; otherwise a new
    // Uninitialized type is created whose Loader runs _initModel on demand.
    EntityType t = ns.GetChildNode<EntityType>((string)Brick.Name.Unsafe("Label"));
    if (t != null)
    {
      t.NativeType = typeof(Label);
    }
    else
    {
      t = new EntityType();
      t.Name = Brick.Name.Unsafe("Label");
      t.NativeType = typeof(Label);
      t.LoadState = LoadState.Uninitialized;
      t.Loader = () => _initModel(t);
      ns.AddChildNode(t);
      ns.DefaultModel = t;
    }
    _modelType = t;
    // Runs on both branches, so the path is registered against the native class whether or not the
    // type node already existed.
    ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
  }

  #endregion
  
  #region Accessors

  public string Name
  {
    get
    {
      if (_nameFn == null)
      {
        return _name;
      }
      // While fn runs, _nameFn points at the circular-evaluation sentinel, so a nested read of
      // Name calls the sentinel instead of fn; finally restores fn, so the next read calls fn
      // again.
      Func<string> fn = _nameFn;
      _nameFn = new Func<string>(_circularEvaluationSentinel<string>);
      try
      {
        _name = fn();
      }
      catch (CircularEvaluationException e)
      {
        // The rethrown exception names this attribute's model value and keeps the inner exception
        // only when that one carries a Value.
        throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null);
      }
      finally
      {
        _nameFn = fn;
      }
      return _name;
    }
    set
    {
      // Clearing the function first makes the assigned string the one returned by later reads.
      _nameFn = null;
      _name = value;
      _triggerUpdateEvent(_ModelAttributes?.name);
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _nameModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _nameIsDefault => _nameModel == null || _nameModel.IsDefault;

  /// <summary>
  /// Delegates to the same static method compare equal, so this holds from _preInitialize until
  /// Name is assigned or given another function.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _nameIsUndefined => _nameFn == new Func<string>(_undefinedFn_name);

  public object Value
  {
    get
    {
      if (_valueFn == null)
      {
        return _value;
      }
      // Same sentinel, rethrow and restore sequence as the Name getter, applied to value.
      Func<object> fn = _valueFn;
      _valueFn = new Func<object>(_circularEvaluationSentinel<object>);
      try
      {
        _value = fn();
      }
      catch (CircularEvaluationException e)
      {
        throw new CircularEvaluationException(_valueModel, e.Value != null ? e : null);
      }
      finally
      {
        _valueFn = fn;
      }
      return _value;
    }
    set
    {
      _valueFn = null;
      _value = value;
      _triggerUpdateEvent(_ModelAttributes?.value);
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _valueModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("value"));

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _valueIsDefault => _valueModel == null || _valueModel.IsDefault;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _valueIsUndefined => _valueFn == new Func<object>(_undefinedFn_value);

  #endregion

  #region Construction

  public static Label _preConstructor()
  {
    var label = new Label(OnlyAllocate);
    // Reading ModelType here also registers and initializes the model if no earlier call has done
    // so.
    label._ModelValue = (EntityValue)ModelType.DefaultValue;
    label._preInitialize();
    return label;
  }

  public static Label _constructor()
  {
    Label label = _preConstructor();
    label._initialize();
    label._TriggerOnInit();
    return label;
  }

  public new void _defaultAllocator()
  {
    base._defaultAllocator();
  }

  public new void _preInitialize()
  {
    base._preInitialize();
    // After this, reading Name throws until a name is assigned, while reading Value returns null.
    _nameFn = new Func<string>(_undefinedFn_name);
    _value = null;
    _valueFn = null;
  }

  public new void _initialize()
  {
    base._initialize();
  }

  public static string _undefinedFn_name()
  {
    throw new System.Exception("Label.name is undefined");
  }

  public static object _undefinedFn_value()
  {
    throw new System.Exception("Label.value is undefined");
  }

  public override void _TriggerOnInit()
  {
    // Makes the trigger run its body only once per instance, with dynamic children notified before
    // this object's own OnInit.
    if (_initialized)
    {
      return;
    }
    _initialized = true;
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }

  #endregion
  
  }
}
