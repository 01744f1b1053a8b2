using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

using Brick.Math;
using Brick.Scene;
using Brick.Geometry;
using static Brick.Physics.MassProperties;

namespace Brick.Physics.Mechanics
{
  public partial class RigidBody: Body, IRigidBody
  {
    public static Brick.TypePath ModelPath = new Brick.TypePath(path:"Physics.Mechanics.RigidBody");
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static RigidBody.ModelAttributes _ModelAttributes = new RigidBody.ModelAttributes();
    public class ModelAttributes: Body.ModelAttributes
    {
      public Brick.Attribute mass;
      public Brick.Attribute autoGenerateMass;
    }
    public List<Geometry> _geometries = new List<Geometry>();

    public RigidBody(Object._OnlyAllocate a) : base(a)
    { }
    public RigidBody() : base()
    {}

    public new object this[string name]
    {
      get => base[name];
      set => base[name] = value;
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Brick.Type _ModelType => ModelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Brick.TypePath _ModelPath => ModelPath;
    public static RigidBody Create()
    {
      return ModelType.CreateInstance() as RigidBody;
    }

    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.RigidBody", "RigidBody", typeof(RigidBody), ModelPath, _initModel); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new Brick.Type ModelType
    {
      get
      {
        registerModel();
        if(_modelType.LoadState == LoadState.Uninitialized)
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
      t.Doc = "";
    #pragma warning disable 162
      t.Origin = Body.ModelType as EntityType;
      t.CompiledConstructor = typeof(RigidBody).GetMethod("_constructor", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(RigidBody).GetMethod("_preConstructor", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(RigidBody).GetMethod("_preInitialize", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(RigidBody).GetMethod("_initialize", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue as EntityValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      Brick.Attribute attr;
      attr = new Brick.Attribute();
      attr.Name = "mass";
      attr.Type = _Real.ModelType;
      _ModelAttributes.mass = attr;
      attr.SetAlias(new Brick.Path("massProperties.mass"));
      t.AddAttribute(attr);
      attr = new Brick.Attribute();
      attr.Name = "autoGenerateMass";
      attr.Type = _Bool.ModelType;
      _ModelAttributes.autoGenerateMass = attr;
      attr.Value = _Bool.ModelType.CreateValue();
      attr.Value.Val = true;
      attr.Value.Name = "autoGenerateMass";
      t.AddAttribute(attr);
      Value val1 = Brick.Physics.MassProperties.MassProperties3D.ModelType.CreateValue();
      val1.Name = "massProperties";
      val1.Origin = Brick.Physics.MassProperties.MassProperties3D.ModelType.DefaultValue;
      val1.LinqCompiledInitializer = (System.Func<Brick.Physics.MassProperties.MassProperties3D>)Brick.Physics.MassProperties.MassProperties3D._constructor;
      t.DefaultValue.Set("massProperties", val1);
      _ModelAttributes.mass.Value.InitResolve();
    #pragma warning restore 162
      t.LoadState = LoadState.Loaded;
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double Mass { get => ((MassProperties.MassProperties3D)MassProperties).Mass; set => ((MassProperties.MassProperties3D)MassProperties).Mass = value; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _mass { get => ((MassProperties.MassProperties3D)MassProperties)._mass; set => ((MassProperties.MassProperties3D)MassProperties)._mass = value; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _massFn { get => ((MassProperties.MassProperties3D)MassProperties)._massFn; set => ((MassProperties.MassProperties3D)MassProperties)._massFn = value; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _autoGenerateMass;
    public bool AutoGenerateMass
    {
      get
      {
        if(_autoGenerateMassFn != null)
        {
          var fn = _autoGenerateMassFn;
          _autoGenerateMassFn = _circularEvaluationSentinel<bool>;
          try
          {
            _autoGenerateMass = fn();
          }
          catch (CircularEvaluationException ex)
          {
            throw new CircularEvaluationException(this._autoGenerateMassModel, ex.Value != null ? ex : null);
          }
          finally
          {
            _autoGenerateMassFn = fn;
          }
        }
        return _autoGenerateMass;
      }
      set
      {
        _autoGenerateMassFn = null;
        _autoGenerateMass = value;
        _triggerUpdateEvent(_ModelAttributes?.autoGenerateMass);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _autoGenerateMassModel => _ModelValue?.LocateElement("autoGenerateMass");
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _autoGenerateMassIsDefault => _autoGenerateMassModel == null || _autoGenerateMassModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _autoGenerateMassIsUndefined => _autoGenerateMassFn == _undefinedFn_autoGenerateMass;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<bool> _autoGenerateMassFn;
    public static RigidBody _preConstructor()
    {
      var _this = new RigidBody(Object.OnlyAllocate) {_ModelValue = ModelType.DefaultValue as EntityValue};
      _this._preInitialize();
      return _this;
    }
    public static RigidBody _constructor()
    {
      var _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
    }
    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }
    public new void _preInitialize()
    {
      base._preInitialize();
      _massPropertiesFn = _undefinedFn_massProperties;
      _autoGenerateMass = true;
      _autoGenerateMassFn = null;
    }
    public new void _initialize()
    {
      if(_massPropertiesFn == _undefinedFn_massProperties) {
        _massPropertiesFn = null; _massProperties = _default_massProperties(this, null);
      }
      base._initialize();
    }
    public static double _undefinedFn_mass() { throw new System.Exception("Physics.Mechanics.RigidBody.mass is undefined"); }
    public static bool _undefinedFn_autoGenerateMass() { throw new System.Exception("Physics.Mechanics.RigidBody.autoGenerateMass is undefined"); }
    public static MassProperties.MassProperties3D _default_massProperties(RigidBody _this, MassProperties.MassProperties3D _val)
    {
      if(_val == null)
      {
        _val = MassProperties.MassProperties3D._preConstructor();
        _val._initialize();
      }
      return _val;
    }
    public override void _TriggerOnInit()
    {
      if(_initialized) {return;}
      _initialized = true;
      if(_transform != null) {_transform._TriggerOnInit();}
      if(_localTransform != null) {_localTransform._TriggerOnInit();}
      if(_massProperties != null) {_massProperties._TriggerOnInit();}
      if(_kinematics != null) {_kinematics._TriggerOnInit();}
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
