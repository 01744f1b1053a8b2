using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

using Brick.Math;
using Brick.Scene;
using Brick.Geometry;
using static Brick.Physics.Mechanics.DegreeOfFreedom;

namespace Brick.Physics.Mechanics
{
  public partial class RigidBodyAttachment: Charge, IRigidBodyAttachment
  {
    public static Brick.TypePath ModelPath = new Brick.TypePath(path:"Physics.Mechanics.RigidBodyAttachment");
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static RigidBodyAttachment.ModelAttributes _ModelAttributes = new RigidBodyAttachment.ModelAttributes();
    public class ModelAttributes: Charge.ModelAttributes
    {
      public Brick.Attribute referenceTangent;
      public Brick.Attribute referenceNormal;
    }
    public List<DegreeOfFreedom> _dofs = new List<DegreeOfFreedom>();
    public List<AttachmentPairConnector> _connectors = new List<AttachmentPairConnector>();

    public RigidBodyAttachment(Object._OnlyAllocate a) : base(a)
    { }
    public RigidBodyAttachment() : base()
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
    public static RigidBodyAttachment Create()
    {
      return ModelType.CreateInstance() as RigidBodyAttachment;
    }

    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.RigidBodyAttachment", "RigidBodyAttachment", typeof(RigidBodyAttachment), ModelPath, _initModel); }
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
      t.Doc = "The purpose of a RigidBodyAttachment (RBA) is to define a local coordinate system for a RigidBody to align and interact with other RigidBodies.";
    #pragma warning disable 162
      t.Origin = Charge.ModelType as EntityType;
      t.CompiledConstructor = typeof(RigidBodyAttachment).GetMethod("_constructor", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(RigidBodyAttachment).GetMethod("_preConstructor", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(RigidBodyAttachment).GetMethod("_preInitialize", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(RigidBodyAttachment).GetMethod("_initialize", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue as EntityValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      Brick.Attribute attr;
      attr = new Brick.Attribute();
      attr.Name = "referenceTangent";
      attr.Type = Brick.Math.Vec3.ModelType;
      _ModelAttributes.referenceTangent = attr;
      attr.Value = Brick.ExpressionValue.Parse(Brick.Math.Vec3.ModelType, "Vec3(0,0,1)", t);
      (attr.Value as ExpressionValue).Declaration = "Vec3(0,0,1)";
      (attr.Value as ExpressionValue).Binding = attr.Value;
      attr.Value.Name = "referenceTangent";
      t.AddAttribute(attr);
      attr = new Brick.Attribute();
      attr.Name = "referenceNormal";
      attr.Type = Brick.Math.Vec3.ModelType;
      _ModelAttributes.referenceNormal = attr;
      attr.Value = Brick.ExpressionValue.Parse(Brick.Math.Vec3.ModelType, "Vec3(1,0,0)", t);
      (attr.Value as ExpressionValue).Declaration = "Vec3(1,0,0)";
      (attr.Value as ExpressionValue).Binding = attr.Value;
      attr.Value.Name = "referenceNormal";
      t.AddAttribute(attr);
      _ModelAttributes.referenceTangent.Value.InitResolve();
      _ModelAttributes.referenceNormal.Value.InitResolve();
    #pragma warning restore 162
      t.LoadState = LoadState.Loaded;
    }
    public Vec3 ReferenceTangent
    {
      get
      {
        if(_referenceTangentFn != null)
        {
          var fn = _referenceTangentFn;
          _referenceTangentFn = _circularEvaluationSentinel<Vec3>;
          try
          {
            _referenceTangent = fn();
          }
          catch (CircularEvaluationException ex)
          {
            throw new CircularEvaluationException(this._referenceTangentModel, ex.Value != null ? ex : null);
          }
          finally
          {
            _referenceTangentFn = fn;
          }
        }
        return _referenceTangent;
      }
      set
      {
        _referenceTangentFn = null;
        _referenceTangent = value;
        _triggerUpdateEvent(_ModelAttributes?.referenceTangent);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _referenceTangentModel => _ModelValue?.LocateElement("referenceTangent");
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _referenceTangentIsDefault => _referenceTangentModel == null || _referenceTangentModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _referenceTangentIsUndefined => _referenceTangentFn == _undefinedFn_referenceTangent;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vec3 _referenceTangent;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Vec3> _referenceTangentFn;
    public Vec3 ReferenceNormal
    {
      get
      {
        if(_referenceNormalFn != null)
        {
          var fn = _referenceNormalFn;
          _referenceNormalFn = _circularEvaluationSentinel<Vec3>;
          try
          {
            _referenceNormal = fn();
          }
          catch (CircularEvaluationException ex)
          {
            throw new CircularEvaluationException(this._referenceNormalModel, ex.Value != null ? ex : null);
          }
          finally
          {
            _referenceNormalFn = fn;
          }
        }
        return _referenceNormal;
      }
      set
      {
        _referenceNormalFn = null;
        _referenceNormal = value;
        _triggerUpdateEvent(_ModelAttributes?.referenceNormal);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _referenceNormalModel => _ModelValue?.LocateElement("referenceNormal");
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _referenceNormalIsDefault => _referenceNormalModel == null || _referenceNormalModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _referenceNormalIsUndefined => _referenceNormalFn == _undefinedFn_referenceNormal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vec3 _referenceNormal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Vec3> _referenceNormalFn;
    public static RigidBodyAttachment _preConstructor()
    {
      var _this = new RigidBodyAttachment(Object.OnlyAllocate) {_ModelValue = ModelType.DefaultValue as EntityValue};
      _this._preInitialize();
      return _this;
    }
    public static RigidBodyAttachment _constructor()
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
      _referenceTangentFn = _undefinedFn_referenceTangent;
      _referenceNormalFn = _undefinedFn_referenceNormal;
    }
    public new void _initialize()
    {
      if(_referenceTangentFn == _undefinedFn_referenceTangent) {
        _referenceTangentFn = () => new Vec3(0,0,1);
      }
      if(_referenceNormalFn == _undefinedFn_referenceNormal) {
        _referenceNormalFn = () => new Vec3(1,0,0);
      }
      base._initialize();
    }
    public static Vec3 _undefinedFn_referenceTangent() { throw new System.Exception("Physics.Mechanics.RigidBodyAttachment.referenceTangent is undefined"); }
    public static Vec3 _undefinedFn_referenceNormal() { throw new System.Exception("Physics.Mechanics.RigidBodyAttachment.referenceNormal is undefined"); }
    public override void _TriggerOnInit()
    {
      if(_initialized) {return;}
      _initialized = true;
      if(_transform != null) {_transform._TriggerOnInit();}
      if(_localTransform != null) {_localTransform._TriggerOnInit();}
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
