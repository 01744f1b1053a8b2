/*
 * Defines the Body1D model type, registers it with the module runtime and builds instances in a
 * fixed sequence. First comes allocation and _preInitialize (massProperties marked undefined),
 * then _initialize (a default MassProperties1D is filled in), then _TriggerOnInit (child init
 * callbacks fire once). ModelType registers and loads the type the first time it is read. The
 * model's default value carries a massProperties element whose initializer is
 * MassProperties1D._constructor.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Reflection;
using static Brick.Physics.MassProperties;
using static System.Linq.Expressions.Expression;
namespace Brick.Physics.DriveTrain;
public partial class Body1D : Body, IBody1D
{
  public new class ModelAttributes : Body.ModelAttributes
  {
  }
  public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.Body1D"));
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static ModelAttributes _ModelAttributes = new ModelAttributes();
  private static bool _isRegistered = false;
  /// <summary>
  /// The static flag makes registration happen once, however often ModelType is read; _initModel is
  /// handed over as the callback that fills in the type.
  /// </summary>
  internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.Body1D", "Body1D", typeof(Body1D), ModelPath, _initModel); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType;
  /// <summary>
  /// Allocation-only path used by _preConstructor, which sets _ModelValue and calls _preInitialize
  /// itself afterwards.
  /// </summary>
  public Body1D(Brick.Object._OnlyAllocate a) : base(a)
  {

  }

  public Body1D() { }
  public new object this[string name] {
    get => base[name];
    set => base[name] = value;
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override Type _ModelType => ModelType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public override TypePath _ModelPath => ModelPath;
  /// <summary>
  /// Goes through the registered model's CreateInstance; because of the "as" cast the result is
  /// null if that instance is not a Body1D.
  /// </summary>
  public static Body1D Create() => ModelType.CreateInstance() as Body1D;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public new static Type ModelType {
    get {
      registerModel();
      // _initModel sets Loading before doing any work, so only a type still in the Uninitialized
      // state is initialized here.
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
    t.Origin = (EntityType)Body.ModelType;
    // These lookups are by method name through reflection, so each string must match a method
    // declared below; GetMethod returns null otherwise.
    t.CompiledConstructor = typeof(Body1D).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledPreConstructor = typeof(Body1D).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledPreInitializer = typeof(Body1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    t.CompiledInitializer = typeof(Body1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    t.DefaultValue.ValFn = _constructor;
    t.DefaultValue.Scope = t.Scope;
    t.DefaultValue.Origin = t.Origin.DefaultValue;
    t.DefaultValue.LinqDataInitializer = Call(t.CompiledConstructor);
    #region Attributes
    {
      // Adds a massProperties element to the default value, built by
      // MassProperties1D._constructor.
      var attr = MassProperties1D.ModelType.CreateValue();
      attr.Name = Brick.Name.Unsafe("massProperties");
      attr.Origin = MassProperties1D.ModelType.DefaultValue;
      attr.LinqCompiledInitializer = (System.Func<MassProperties1D>)MassProperties1D._constructor;
      t.DefaultValue.Set(Brick.Name.Unsafe("massProperties"), attr);
    }
    #endregion Attributes
    t.LoadState = LoadState.Loaded;
  }
  public new static Body1D _preConstructor()
  {
    var model = ModelType;
    var a = new Body1D(Brick.Object.OnlyAllocate) {
      _ModelValue = (EntityValue)model.DefaultValue
    };
    a._preInitialize();
    return a;
  }

  /// <summary>
  /// Order matters: pre-construct (allocate plus sentinels), then _initialize (resolve defaults),
  /// then _TriggerOnInit, so that OnInit sees resolved members.
  /// </summary>
  public new static Body1D _constructor()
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
    // The sentinel lets _initialize tell whether anything assigned massProperties between
    // pre-initialization and initialization.
    _massPropertiesFn = _undefinedFn_massProperties;
  }

  public new void _initialize()
  {
    // Only a still-unassigned member gets the default; a value set in between is kept.
    if (_massPropertiesFn == _undefinedFn_massProperties) {
      _massPropertiesFn = null;
      _massProperties = _default_massProperties(this, null);
    }

    base._initialize();
  }
  #region Members
  public static MassProperties1D _default_massProperties(Body1D _this, MassProperties1D _val)
  {
    // A new MassProperties1D is pre-constructed and initialized but not yet triggered; its OnInit
    // runs later from this body's _TriggerOnInit.
    if (_val == null) {
      _val = MassProperties1D._preConstructor();
      _val._initialize();
    }
    return _val;
  }
  #endregion
  public override void _TriggerOnInit()
  {
    // The _initialized guard makes repeat calls no-ops, and children are triggered before this
    // object's own OnInit.
    if (_initialized)
      return;
    _initialized = true;
    if (_transform != null) {
      _transform._TriggerOnInit();
    }
    if (_localTransform != null) {
      _localTransform._TriggerOnInit();
    }
    if (_massProperties != null) {
      _massProperties._TriggerOnInit();
    }
    if (_kinematics != null) {
      _kinematics._TriggerOnInit();
    }
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }
}
