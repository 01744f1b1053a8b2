/*
 * Method describes a method declaration as a compiled model derived from Function, with one
 * attribute, isStatic, that defaults to false, plus parameters, a return type and a group. The
 * model is registered and initialized lazily through ModelType in the same way as the other
 * compiled models. It also resolves the .NET member that implements the method, either from the
 * function registry or by reflection on the owner's native type, and caches the result. The
 * remaining members build a request type from the parameters, report the types the method depends
 * on, and add static one- or two-parameter methods whose names are operators to the matching
 * operator's function group.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Linq;
using Rock.Collections;

namespace Brick
{
  
public class Method: Function, IMethod
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _isStatic;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<bool> _isStaticFn;

  public Type ReturnType;
  public MethodGroup Group;
  public EntityType RequestType;
  public Type ResponseType;
  public bool IsConstructor;
  public bool IsFunction;
  /// <summary>
  /// Cache for Implementation; once non-null it is returned without another lookup.
  /// </summary>
  private System.Reflection.MethodBase _implementation;

  public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Method"), null);
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static ModelAttributes _ModelAttributes = new ModelAttributes();
  private static bool _isRegistered = false;

  /// <summary>
  /// Extends Function's attribute slots so the inherited ones stay reachable next to isStatic.
  /// </summary>
  public new class ModelAttributes : Function.ModelAttributes
  {
    public Attribute isStatic;
  }

  public Method(Object._OnlyAllocate allocate) : base(allocate)
  {
  }

  internal Method()
  {
  }

  public Method(Name name) : base(name)
  {
    // The insertion order of this dictionary is the order that SignatureStr, RuntimeParameterTypes
    // and GenerateMethodCallTypes walk, so it fixes the parameter list used for the reflection
    // lookup.
    Parameters = new OrderedDictionary<string, Parameter>();
  }
  
  #region Model

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;

  public static Method Create()
  {
    return ModelType.CreateInstance() as Method;
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static Type ModelType
  {
    get
    {
      registerModel();
      if (_modelType.LoadState == Brick.LoadState.Uninitialized)
      {
        _initModel((EntityType)_modelType);
      }
      return _modelType;
    }
  }

  private static void _initModel(EntityType t)
  {
    t.lDebug("Register compiled model");
    t.LoadState = Brick.LoadState.Loading;
    t.Doc = "Method declaration";
    // Links this model to Function's, and the default value to Function's default value; reading
    // Function.ModelType here may initialize Function's model first.
    t.Origin = (EntityType)Function.ModelType;
    t.CompiledConstructor = typeof(Method).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
    t.CompiledPreConstructor = typeof(Method).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
    t.CompiledPreInitializer = typeof(Method).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    t.CompiledInitializer = typeof(Method).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    t.DefaultValue.ValFn = new Func<object>(_constructor);
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());

    var isStaticAttribute = new Attribute { Name = Brick.Name.Unsafe("isStatic"), Type = _Bool.ModelType };
    _ModelAttributes.isStatic = isStaticAttribute;
    // isStatic gets a concrete false value, which agrees with _preInitialize setting _isStatic to
    // false with no function.
    isStaticAttribute.Value = _Bool.ModelType.CreateValue();
    isStaticAttribute.Value.Val = false;
    isStaticAttribute.Value.Name = Brick.Name.Unsafe("isStatic");
    t.AddAttribute(isStaticAttribute);

    t.LoadState = Brick.LoadState.Loaded;
  }

  internal static void registerModel()
  {
    if (_isRegistered)
    {
      return;
    }
    _isRegistered = true;
    ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("Method"));
    EntityType t = ns.GetChildNode<EntityType>((string)Brick.Name.Unsafe("Method"));
    if (t != null)
    {
      t.NativeType = typeof(Method);
    }
    else
    {
      t = new EntityType();
      t.Name = Brick.Name.Unsafe("Method");
      t.NativeType = typeof(Method);
      t.LoadState = Brick.LoadState.Uninitialized;
      t.Loader = () => _initModel(t);
      ns.AddChildNode(t);
      ns.DefaultModel = t;
    }
    _modelType = t;
    ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
  }

  #endregion

  #region Accessors

  public bool IsStatic
  {
    get
    {
      if (_isStaticFn == null)
      {
        return _isStatic;
      }
      // Same sentinel, rethrow and restore sequence as the other computed accessors: a nested read
      // hits the sentinel, and fn is put back afterwards.
      Func<bool> fn = _isStaticFn;
      _isStaticFn = new Func<bool>(_circularEvaluationSentinel<bool>);
      try
      {
        _isStatic = fn();
      }
      catch (CircularEvaluationException e)
      {
        throw new CircularEvaluationException(_isStaticModel, e.Value != null ? e : null);
      }
      finally
      {
        _isStaticFn = fn;
      }
      return _isStatic;
    }
    set
    {
      _isStaticFn = null;
      _isStatic = value;
      _triggerUpdateEvent(_ModelAttributes?.isStatic);
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _isStaticModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("isStatic"));

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _isStaticIsDefault => _isStaticModel == null || _isStaticModel.IsDefault;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _isStaticIsUndefined => _isStaticFn == new Func<bool>(_undefinedFn_isStatic);

  #endregion

  #region Construction

  public static Method _preConstructor()
  {
    var method = new Method(OnlyAllocate);
    method._ModelValue = (EntityValue)ModelType.DefaultValue;
    method._preInitialize();
    return method;
  }

  public static Method _constructor()
  {
    Method method = _preConstructor();
    method._initialize();
    method._TriggerOnInit();
    return method;
  }

  public new void _defaultAllocator()
  {
    base._defaultAllocator();
  }

  public new void _preInitialize()
  {
    base._preInitialize();
    _isStatic = false;
    _isStaticFn = null;
  }

  public new void _initialize()
  {
    base._initialize();
  }

  public static bool _undefinedFn_isStatic()
  {
    throw new System.Exception("Method.isStatic is undefined");
  }

  public override void _TriggerOnInit()
  {
    if (_initialized)
    {
      return;
    }
    _initialized = true;
    // Unlike Label, the enclosing scope is initialized before this method's dynamic children and
    // its own OnInit.
    if (_scope != null)
    {
      _scope._TriggerOnInit();
    }
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }

  #endregion
  
  #region Implementations

  /// <summary>
  /// Null when the scope is not a Type; Implementation reads Owner.NativeType for every method that
  /// is not a function, so those methods need a Type scope.
  /// </summary>
  public Type Owner => this.Scope as Type;

  internal override Brick.Format.v4.IModelParser GetParser()
  {
    return new Brick.Format.v4.MethodParser2();
  }

  /// <summary>
  /// Requires Group to be set, and is true only when this method is the single member of its group.
  /// </summary>
  public bool IsUnique => Group.Methods.Count == 1 && Group.Methods[0] == this;

  public string SignatureStr
  {
    get
    {
      // For parameters a and b with type paths X and Y and return path Z, this builds "name(a: X,
      // b: Y) -> Z"; the arrow part is left off when ReturnType is null.
      string parameters = string.Join(", ", Parameters.Values.Select(p => string.Format("{0}: {1}", p.Name, p.Type.Path)));
      string signature = string.Format("{0}({1})", this.Name, parameters);
      if (ReturnType != null)
      {
        signature += string.Format(" -> {0}", ReturnType.Path);
      }
      return signature;
    }
  }
  
  #region C#

  public System.Reflection.MethodBase Implementation
  {
    get
    {
      if (_implementation != null)
      {
        return _implementation;
      }
      if (IsFunction)
      {
        // A missing registration leaves the cache null and returns null without throwing, so each
        // later read repeats the registry lookup.
        FunctionRegistration registration = ModelRegistry.GetFunction(this.Path);
        _implementation = registration?.Method;
        return _implementation;
      }
      if (Owner.NativeType == null)
      {
        throw new MissingImplementationException(this);
      }
      if (IsConstructor)
      {
        // Constructors and methods are matched by the native types of the parameters in
        // declaration order; methods are looked up by the name passed through
        // BaseTemplate.capitalize.
        _implementation = Owner.NativeType.GetConstructor(RuntimeParameterTypes.ToArray());
      }
      else
      {
        _implementation = Owner.NativeType.GetMethod(Brick.Generator.BaseTemplate.capitalize((string)this.Name), RuntimeParameterTypes.ToArray());
      }
      if (_implementation == null)
      {
        throw new MissingImplementationException(this);
      }
      return _implementation;
    }
  }

  /// <summary>
  /// The cast throws InvalidCastException when Implementation resolved to a constructor;
  /// ConstructorImplementation has the same limit the other way round.
  /// </summary>
  public System.Reflection.MethodInfo MethodImplementation => (System.Reflection.MethodInfo)Implementation;

  public System.Reflection.ConstructorInfo ConstructorImplementation => (System.Reflection.ConstructorInfo)Implementation;

  public IEnumerable<Type> ParameterTypes => Parameters.Values.Select(p => p.Type);

  public IEnumerable<System.Type> RuntimeParameterTypes => Parameters.Values.Select(p => p.Type.NativeType);

  #endregion

  public void AddParameter(Parameter parameter)
  {
    lDebug(string.Format("Register parameter {0}", parameter.Name));
    // The parameter goes both into the ordered table that signatures and lookups read and into the
    // child nodes of the model tree.
    Parameters.Add((string)parameter.Name, parameter);
    AddChildNode(parameter);
  }

  public void GenerateMethodCallTypes()
  {
    // For a method named add, the request type is named "addFnCall" and scoped to the owner type.
    RequestType = new MethodCallType((Name)string.Format("{0}FnCall", this.Name), Owner);
    foreach (Parameter parameter in Parameters.Values)
    {
      // Each parameter becomes an attribute with no default value, and a parameter whose type is
      // generic also adds a generic parameter of the same name.
      var attribute = new Attribute(parameter.Name, parameter.Type, null);
      RequestType.AddAttribute(attribute);
      if (parameter.Type.IsGenericParameter)
      {
        RequestType.AddGenericParameter(new GenericParameter(parameter.Name));
      }
    }
    // The request type is marked Loaded directly because it is fully built here rather than
    // through a loader.
    RequestType.LoadState = Brick.LoadState.Loaded;
    AddChildNode(RequestType);
    if (ReturnType != null)
    {
      // With no return type, ResponseType keeps whatever value it already had.
      ResponseType = ReturnType;
    }
  }

  public override void RegisterDependencies(HashSet<Model> deps)
  {
    if (ReturnType != null)
    {
      // The HashSet keeps one entry when the same type appears as the return type and as one or
      // more parameter types.
      deps.Add(ReturnType);
    }
    foreach (Parameter parameter in Parameters.Values)
    {
      deps.Add(parameter.Type);
    }
  }

  public void handleOperatorMethod()
  {
    if (!IsStatic)
    {
      return;
    }
    Brick.Expressions.OperatorType op;
    // Only static methods whose name is a key of the operator table are added to a function group;
    // any other method returns here with nothing added.
    if (!Brick.Expressions.OperatorType.Operators.TryGetValue(this.Name, out op))
    {
      return;
    }
    lDebug("Register operator function");
    var parameters = Parameters.Values;
    if (Parameters.Count == 1)
    {
      op.FnGroup.Functions.Add(new Brick.Expressions.UnaryFunction((Name)op.Name, ReturnType, parameters.ElementAt(0).Type,
        val => System.Linq.Expressions.Expression.Call(MethodImplementation, val)));
      return;
    }
    if (Parameters.Count == 2)
    {
      op.FnGroup.Functions.Add(new Brick.Expressions.BinaryFunction((Name)op.Name, ReturnType, parameters.ElementAt(0).Type, parameters.ElementAt(1).Type,
        (lhs, rhs) => System.Linq.Expressions.Expression.Call(MethodImplementation, lhs, rhs)));
      return;
    }
    // Reached only for an operator-named static method with zero or more than two parameters.
    throw new BrickException(this, "Unexpected operator function: " + SignatureStr);
  }

  public override Value CreateValue()
  {
    // Values are created from the owner type's model, not from this method's own model.
    return Owner.CreateValue();
  }

  #endregion
  
  }
}
