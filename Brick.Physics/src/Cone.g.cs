namespace Brick.Physics
{
  public partial class Geometry
  {
    public partial class Cone : Geometry, Geometry.ICone
    {
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Cone"), null);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public static Geometry.Cone.ModelAttributes _ModelAttributes = new Geometry.Cone.ModelAttributes();
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Cone", typeof(Cone), ModelPath, _initModel, isDefault: false); }
      public class ModelAttributes : Geometry.ModelAttributes
      {
        public Attribute topRadius;
        public Attribute bottomRadius;
        public Attribute height;
      }
      private static void _initModel(EntityType t)
      {
        t.lDebug("Register compiled model");
        // The type stays in Compiling until every attribute is added; Loaded is set only at the
        // end.
        t.LoadState = LoadState.Loading;
        t.Doc = "A regular cone for topRadius = 0. A truncated cone for topRadius > 0.";
        t.Origin = (EntityType)Geometry.ModelType;

        t.CompiledConstructor = typeof(Cone).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(Cone).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(Cone).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(Cone).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        // The expression calls the same static constructor used as ValFn, so compiled and
        // interpreted defaults build the same object.
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var a_topRadius = new Attribute()
        {
          Name = Brick.Name.Unsafe("topRadius"),
          Type = _Real.ModelType
        };
        _ModelAttributes.topRadius = a_topRadius;
        t.AddAttribute(a_topRadius);
        var a_bottomRadius = new Attribute()
        {
          Name = Brick.Name.Unsafe("bottomRadius"),
          Type = _Real.ModelType
        };
        _ModelAttributes.bottomRadius = a_bottomRadius;
        t.AddAttribute(a_bottomRadius);
        var a_height = new Attribute()
        {
          Name = Brick.Name.Unsafe("height"),
          Type = _Real.ModelType
        };
        _ModelAttributes.height = a_height;
        t.AddAttribute(a_height);
        t.LoadState = LoadState.Loaded;
      }
      public double TopRadius
      {
        get
        {
          if (_topRadiusFn == null)
            return _topRadius;
          // Swapping in the sentinel before calling the formula means a formula that reads this
          // same property again hits the sentinel instead of recursing forever.
          var oldFn = _topRadiusFn; _topRadiusFn = _circularEvaluationSentinel<double>;
          try
          {
            _topRadius = oldFn();
            return _topRadius;
          }
          catch (CircularEvaluationException exc)
          {
            // A circular exception with no value is dropped as the inner cause, so the rethrown
            // one carries only this attribute's model value and the chain stays clean.
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_topRadiusModel, e);
          }
          finally { _topRadiusFn = oldFn; }
        }
        // Assigning a plain value discards any formula, including the undefined marker, so later
        // reads return the field directly and the IsUndefined check turns false.
        set { _topRadiusFn = null; _topRadius = value; _triggerUpdateEvent(_ModelAttributes?.topRadius); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _topRadiusModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("topRadius")); } }
      /// <summary>
      /// With no model value located the attribute counts as default.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _topRadiusIsDefault { get { return _topRadiusModel == null || _topRadiusModel.IsDefault; } }
      /// <summary>
      /// True only while the marker set in _preInitialize is still in place; a set value or an
      /// assigned formula clears it.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _topRadiusIsUndefined { get { return _topRadiusFn == _undefinedFn_topRadius; } }
      public double BottomRadius
      {
        get
        {
          if (_bottomRadiusFn == null)
            return _bottomRadius;
          var oldFn = _bottomRadiusFn; _bottomRadiusFn = _circularEvaluationSentinel<double>;
          try
          {
            _bottomRadius = oldFn();
            return _bottomRadius;
          }
          catch (CircularEvaluationException exc)
          {
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_bottomRadiusModel, e);
          }
          finally { _bottomRadiusFn = oldFn; }
        }
        set { _bottomRadiusFn = null; _bottomRadius = value; _triggerUpdateEvent(_ModelAttributes?.bottomRadius); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _bottomRadiusModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("bottomRadius")); } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _bottomRadiusIsDefault { get { return _bottomRadiusModel == null || _bottomRadiusModel.IsDefault; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _bottomRadiusIsUndefined { get { return _bottomRadiusFn == _undefinedFn_bottomRadius; } }
      public double Height
      {
        get
        {
          if (_heightFn == null)
            return _height;
          var oldFn = _heightFn; _heightFn = _circularEvaluationSentinel<double>;
          try
          {
            _height = oldFn();
            return _height;
          }
          catch (CircularEvaluationException exc)
          {
            var e = exc.Value == null ? null : exc;
            throw new CircularEvaluationException(_heightModel, e);
          }
          finally { _heightFn = oldFn; }
        }
        set { _heightFn = null; _height = value; _triggerUpdateEvent(_ModelAttributes?.height); }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _heightModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("height")); } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _heightIsDefault { get { return _heightModel == null || _heightModel.IsDefault; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _heightIsUndefined { get { return _heightFn == _undefinedFn_height; } }
      public static Cone _preConstructor()
      {
        // The record is only allocated and bound to the type's default model value; user
        // initialization and OnInit are left to _constructor.
        var newRecord = new Cone(Object.OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
        newRecord._preInitialize();
        return newRecord;
      }
      public static Cone _constructor()
      {
        // Order matters: attribute markers first, then user initialization, then OnInit, so
        // handlers see fully prepared attributes.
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
        // Each size starts as a formula that throws on read, so using an attribute never given a
        // value fails with its name instead of silently yielding 0.
        _topRadiusFn = _undefinedFn_topRadius;
        _bottomRadiusFn = _undefinedFn_bottomRadius;
        _heightFn = _undefinedFn_height;
      }
      /// <summary>Initialize user attributes</summary>
      public void _initialize()
      {
        base._initialize();
      }
      public static double _undefinedFn_topRadius() { throw new System.Exception("Physics.Geometry.Cone.topRadius is undefined"); }
      public static double _undefinedFn_bottomRadius() { throw new System.Exception("Physics.Geometry.Cone.bottomRadius is undefined"); }
      public static double _undefinedFn_height() { throw new System.Exception("Physics.Geometry.Cone.height is undefined"); }
      public override void _TriggerOnInit()
      {
        // The flag is set before children are notified, so a cycle back to this node returns here
        // instead of running OnInit twice.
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
        // OnInit runs last, after the transforms, materials and dynamic children have had their
        // own init.
        OnInit();
      }
    }
  }
}
