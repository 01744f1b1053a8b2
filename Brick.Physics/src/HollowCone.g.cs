namespace Brick.Physics
{
  public partial class Geometry
  {
    public partial class HollowCone : Geometry, Geometry.IHollowCone
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _topInnerRadius;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _topInnerRadiusFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _bottomInnerRadius;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _bottomInnerRadiusFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _innerHeight;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _innerHeightFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _outerHeight;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _outerHeightFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _thickness;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _thicknessFn;
      /// <summary>Runtime constructor</summary>
      public HollowCone(Object._OnlyAllocate a) : base(a) { }
      public HollowCone()
      {
      }
      public object this[string name]
      {
        get { return base[name]; }
        set { base[name] = value; }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static Type _modelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
      public static HollowCone Create() { return ModelType.CreateInstance() as HollowCone; }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Type ModelType
      {
        get
        {
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }
      private static void _initModel(EntityType t)
      {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "A hollow cone.  If the top inner radius is larger than zero, it will be a cut of cone, with the outerHeight ignored and set to the declared innerHeight.";
        t.Origin = (EntityType)Geometry.ModelType;

        t.CompiledConstructor = typeof(HollowCone).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(HollowCone).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(HollowCone).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(HollowCone).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var a_topInnerRadius = new Attribute()
        {
          Name = Brick.Name.Unsafe("topInnerRadius"),
          Type = _Real.ModelType
        };
        _ModelAttributes.topInnerRadius = a_topInnerRadius;
        t.AddAttribute(a_topInnerRadius);
        var a_bottomInnerRadius = new Attribute()
        {
          Name = Brick.Name.Unsafe("bottomInnerRadius"),
          Type = _Real.ModelType
        };
        _ModelAttributes.bottomInnerRadius = a_bottomInnerRadius;
        t.AddAttribute(a_bottomInnerRadius);
        var a_innerHeight = new Attribute()
        {
          Name = Brick.Name.Unsafe("innerHeight"),
          Type = _Real.ModelType
        };
        _ModelAttributes.innerHeight = a_innerHeight;
        t.AddAttribute(a_innerHeight);
        var a_outerHeight = new Attribute()
        {
          Name = Brick.Name.Unsafe("outerHeight"),
          Type = _Real.ModelType
        };
        _ModelAttributes.outerHeight = a_outerHeight;
        t.AddAttribute(a_outerHeight);
        var a_thickness = new Attribute()
        {
          Name = Brick.Name.Unsafe("thickness"),
          Type = _Real.ModelType
        };
        _ModelAttributes.thickness = a_thickness;
        t.AddAttribute(a_thickness);
        t.LoadState = LoadState.Loaded;
      }
      public double TopInnerRadius
      {
        get
        {
          if (_topInnerRadiusFn == null)
            return _topInnerRadius;
          var oldFn = _topInnerRadiusFn; _topInnerRadiusFn = _circularEvaluationSentinel<double>;
          try
          {
            _topInnerRadius = oldFn();
            return _topInnerRadius;
          }
          catch (CircularEvaluationException exc)
          {
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_topInnerRadiusModel, e);
          }
          finally { _topInnerRadiusFn = oldFn; }
        }
        set { _topInnerRadiusFn = null; _topInnerRadius = value; _triggerUpdateEvent(_ModelAttributes?.topInnerRadius); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _topInnerRadiusModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("topInnerRadius")); } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _topInnerRadiusIsDefault { get { return _topInnerRadiusModel == null || _topInnerRadiusModel.IsDefault; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _topInnerRadiusIsUndefined { get { return _topInnerRadiusFn == _undefinedFn_topInnerRadius; } }
      public double BottomInnerRadius
      {
        get
        {
          if (_bottomInnerRadiusFn == null)
            return _bottomInnerRadius;
          var oldFn = _bottomInnerRadiusFn; _bottomInnerRadiusFn = _circularEvaluationSentinel<double>;
          try
          {
            _bottomInnerRadius = oldFn();
            return _bottomInnerRadius;
          }
          catch (CircularEvaluationException exc)
          {
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_bottomInnerRadiusModel, e);
          }
          finally { _bottomInnerRadiusFn = oldFn; }
        }
        set { _bottomInnerRadiusFn = null; _bottomInnerRadius = value; _triggerUpdateEvent(_ModelAttributes?.bottomInnerRadius); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _bottomInnerRadiusModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("bottomInnerRadius")); } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _bottomInnerRadiusIsDefault { get { return _bottomInnerRadiusModel == null || _bottomInnerRadiusModel.IsDefault; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _bottomInnerRadiusIsUndefined { get { return _bottomInnerRadiusFn == _undefinedFn_bottomInnerRadius; } }
      public double InnerHeight
      {
        get
        {
          if (_innerHeightFn == null)
            return _innerHeight;
          var oldFn = _innerHeightFn; _innerHeightFn = _circularEvaluationSentinel<double>;
          try
          {
            _innerHeight = oldFn();
            return _innerHeight;
          }
          catch (CircularEvaluationException exc)
          {
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_innerHeightModel, e);
          }
          finally { _innerHeightFn = oldFn; }
        }
        set { _innerHeightFn = null; _innerHeight = value; _triggerUpdateEvent(_ModelAttributes?.innerHeight); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _innerHeightModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("innerHeight")); } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _innerHeightIsDefault { get { return _innerHeightModel == null || _innerHeightModel.IsDefault; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _innerHeightIsUndefined { get { return _innerHeightFn == _undefinedFn_innerHeight; } }
      public double OuterHeight
      {
        get
        {
          if (_outerHeightFn == null)
            return _outerHeight;
          var oldFn = _outerHeightFn; _outerHeightFn = _circularEvaluationSentinel<double>;
          try
          {
            _outerHeight = oldFn();
            return _outerHeight;
          }
          catch (CircularEvaluationException exc)
          {
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_outerHeightModel, e);
          }
          finally { _outerHeightFn = oldFn; }
        }
        set { _outerHeightFn = null; _outerHeight = value; _triggerUpdateEvent(_ModelAttributes?.outerHeight); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _outerHeightModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("outerHeight")); } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _outerHeightIsDefault { get { return _outerHeightModel == null || _outerHeightModel.IsDefault; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _outerHeightIsUndefined { get { return _outerHeightFn == _undefinedFn_outerHeight; } }
      public double Thickness
      {
        get
        {
          if (_thicknessFn == null)
            return _thickness;
          var oldFn = _thicknessFn; _thicknessFn = _circularEvaluationSentinel<double>;
          try
          {
            _thickness = oldFn();
            return _thickness;
          }
          catch (CircularEvaluationException exc)
          {
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_thicknessModel, e);
          }
          finally { _thicknessFn = oldFn; }
        }
        set { _thicknessFn = null; _thickness = value; _triggerUpdateEvent(_ModelAttributes?.thickness); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _thicknessModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("thickness")); } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _thicknessIsDefault { get { return _thicknessModel == null || _thicknessModel.IsDefault; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _thicknessIsUndefined { get { return _thicknessFn == _undefinedFn_thickness; } }
      public static HollowCone _preConstructor()
      {
        var newRecord = new HollowCone(Object.OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
        newRecord._preInitialize();
        return newRecord;
      }
      public static HollowCone _constructor()
      {
        var newRecord = _preConstructor();
        newRecord._initialize();
        newRecord._TriggerOnInit();
        return newRecord;
      }
      public void _defaultAllocator()
      {
        base._defaultAllocator();
      }
      /// <summary>Preinitialize with default values and runtime attributes</summary>
      public void _preInitialize()
      {
        base._preInitialize();
        _topInnerRadiusFn = _undefinedFn_topInnerRadius;
        _bottomInnerRadiusFn = _undefinedFn_bottomInnerRadius;
        _innerHeightFn = _undefinedFn_innerHeight;
        _outerHeightFn = _undefinedFn_outerHeight;
        _thicknessFn = _undefinedFn_thickness;
      }
      /// <summary>Initialize user attributes</summary>
      public void _initialize()
      {
        base._initialize();
      }
      public static double _undefinedFn_topInnerRadius() { throw new System.Exception("Physics.Geometry.HollowCone.topInnerRadius is undefined"); }
      public static double _undefinedFn_bottomInnerRadius() { throw new System.Exception("Physics.Geometry.HollowCone.bottomInnerRadius is undefined"); }
      public static double _undefinedFn_innerHeight() { throw new System.Exception("Physics.Geometry.HollowCone.innerHeight is undefined"); }
      public static double _undefinedFn_outerHeight() { throw new System.Exception("Physics.Geometry.HollowCone.outerHeight is undefined"); }
      public static double _undefinedFn_thickness() { throw new System.Exception("Physics.Geometry.HollowCone.thickness is undefined"); }
      public override void _TriggerOnInit()
      {
        if (_initialized)
          return;
        _initialized = true;
        if (_transform != null)
          _transform._TriggerOnInit();
        if (_localTransform != null)
          _localTransform._TriggerOnInit();
        if (_material != null)
          _material._TriggerOnInit();
        if (_renderMaterial != null)
          _renderMaterial._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
      }
    }
  }
}
