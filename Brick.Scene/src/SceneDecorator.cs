// Brick v. 0.8.29

using System;
using System.Diagnostics;
using Brick.Math;
using Serilog;
using Serilog.Events;


namespace Brick.Scene
{
  /// <summary>
  /// Scene lighting
  /// </summary>
  public partial class SceneDecorator : Node, ISceneDecorator
  {
    /// <summary>
    /// Used only by _preConstructor, which passes the OnlyAllocate token and then fills the
    /// instance through _preInitialize.
    /// </summary>
    public SceneDecorator(_OnlyAllocate a) : base(a) {}

    public SceneDecorator() {}

    /// <summary>
    /// Holds the Attribute objects that _initModel creates. The property setters pass these to
    /// _triggerUpdateEvent, so each field stays null until the model has been built.
    /// </summary>
    public class ModelAttributes: Node.ModelAttributes
    {

        /// <summary>
        /// Scene background color
        /// </summary>
        public Attribute backgroundColor1;
        /// <summary>
        /// Scene background color
        /// </summary>
        public Attribute backgroundColor2;
        /// <summary>
        /// Typed in _initModel as the generic List instance over Light, with an empty list as its
        /// default.
        /// </summary>
        public Attribute lights;
    }

    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType runs, so a call that re-enters during
    /// registration returns at once instead of registering twice.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SceneDecorator", "SceneDecorator", typeof(SceneDecorator), ModelPath, _initModel); }

    public static SceneDecorator Create()
    {
      // Goes through ModelType, so registration and model building happen before the instance is
      // created. The as-cast gives null if CreateInstance returns some other type.
      return ModelType.CreateInstance() as SceneDecorator;
    }

    public new static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.SceneDecorator"));

    /// <summary>
    /// Set by registerModel and read only through ModelType, which registers first.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();

    /// <summary>
    /// Forwards by-name access to Node's indexer.
    /// </summary>
    public object this[string name]
    {
      get => base[name];
      set => base[name] = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
      get {
        return ModelType;}
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
      get {
        return ModelPath;}
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vec3 _backgroundColor1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Vec3> _backgroundColor1Fn;
    public Vec3 BackgroundColor1
    {
      get
      {
        // A null function means the value was assigned, so the stored field is returned without
        // evaluation.
        if (_backgroundColor1Fn is null) return _backgroundColor1;
        var fn = _backgroundColor1Fn;
        // While fn runs, the slot holds a sentinel. A read of this property reached again through
        // fn's own dependencies finds the sentinel rather than calling fn again.
        _backgroundColor1Fn = _circularEvaluationSentinel<Vec3>;
        try
        {
          _backgroundColor1 = fn();
        }
        catch (CircularEvaluationException err)
        {
          // The error is rethrown tagged with this attribute's model element. The inner error is
          // kept as its cause only when its Value is not null.
          var err2 = err.Value is null ? null : err;
          throw new CircularEvaluationException(_backgroundColor1Model, err2);
        }
        finally
        {
          // Restored even when fn throws, so the next read evaluates again instead of hitting the
          // sentinel.
          _backgroundColor1Fn = fn;
        }
        return _backgroundColor1;
      }

      set {
        // Assigning replaces any function, so later reads return the stored value. The update
        // event gets the attribute from _ModelAttributes, which is null before _initModel has run.
        _backgroundColor1Fn = null;
        _backgroundColor1 = value;
        _triggerUpdateEvent(_ModelAttributes?.backgroundColor1);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _backgroundColor1Model
    {
      get {
        // Looks up this instance's model element by name. Gives null when the instance has no
        // _ModelValue.
        return _ModelValue?.LocateElement(Name.Unsafe("backgroundColor1"));}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _backgroundColor1IsDefault
    {
      get {
        // An attribute with no model element counts as default.
        return _backgroundColor1Model is null || _backgroundColor1Model.IsDefault;}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _backgroundColor1IsUndefined
    {
      get {
        // Delegate equality holds only while the slot still wraps the static thrower installed by
        // _preInitialize. This means neither _initialize nor the setter has replaced it.
        return _backgroundColor1Fn == _undefinedFn_backgroundColor1;}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vec3 _backgroundColor2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Vec3> _backgroundColor2Fn;
    /// <summary>
    /// Same cycle-guarded evaluation and restore-in-finally as BackgroundColor1, for the second
    /// background colour.
    /// </summary>
    public Vec3 BackgroundColor2
    {
      get
      {
        if (_backgroundColor2Fn is null) return _backgroundColor2;
        var fn = _backgroundColor2Fn;
        _backgroundColor2Fn = _circularEvaluationSentinel<Vec3>;
        try
        {
          _backgroundColor2 = fn();
        }
        catch (CircularEvaluationException err)
        {
          var err2 = err.Value is null ? null : err;
          throw new CircularEvaluationException(_backgroundColor2Model, err2);
        }
        finally
        {
          _backgroundColor2Fn = fn;
        }
        return _backgroundColor2;
      }

      set {
        _backgroundColor2Fn = null;
        _backgroundColor2 = value;
        _triggerUpdateEvent(_ModelAttributes?.backgroundColor2);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _backgroundColor2Model
    {
      get {
        return _ModelValue?.LocateElement(Name.Unsafe("backgroundColor2"));}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _backgroundColor2IsDefault
    {
      get {
        return _backgroundColor2Model is null || _backgroundColor2Model.IsDefault;}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _backgroundColor2IsUndefined
    {
      get {
        return _backgroundColor2Fn == _undefinedFn_backgroundColor2;}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<Light> _lights;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ObjList<Light>> _lightsFn;
    /// <summary>
    /// Same evaluation scheme as the colours. After _initialize, though, _lightsFn is null, so
    /// reads return the stored list itself.
    /// </summary>
    public ObjList<Light> Lights
    {
      get
      {
        if (_lightsFn is null) return _lights;
        var fn = _lightsFn;
        _lightsFn = _circularEvaluationSentinel<ObjList<Light>>;
        try
        {
          _lights = fn();
        }
        catch (CircularEvaluationException err)
        {
          var err2 = err.Value is null ? null : err;
          throw new CircularEvaluationException(_lightsModel, err2);
        }
        finally
        {
          _lightsFn = fn;
        }
        return _lights;
      }

      set {
        _lightsFn = null;
        _lights = value;
        _triggerUpdateEvent(_ModelAttributes?.lights);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _lightsModel
    {
      get {
        return _ModelValue?.LocateElement(Name.Unsafe("lights"));}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _lightsIsDefault
    {
      get {
        return _lightsModel is null || _lightsModel.IsDefault;}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _lightsIsUndefined
    {
      get {
        return _lightsFn == _undefinedFn_lights;}
    }
#pragma warning disable 0693
    /// <summary>
    /// The instance starts with the type's default value as _ModelValue and with throwing functions
    /// in every slot. A property read before _initialize therefore throws "is undefined".
    /// </summary>
    public new static SceneDecorator _preConstructor()
    {
      var obj = new SceneDecorator(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      obj._preInitialize();
      return obj;
    }
#pragma warning restore 0693

    /// <summary>
    /// Order matters. _initialize swaps the undefined functions for defaults before _TriggerOnInit
    /// runs OnInit, so OnInit sees usable values. _initModel registers this method as the compiled
    /// constructor and as the default value's ValFn.
    /// </summary>
    public new static SceneDecorator _constructor()
    {

      var obj = _preConstructor();
      obj._initialize();
      obj._TriggerOnInit();
      return obj;
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public new static Type ModelType { get {
        registerModel();
        // An uninitialized type is completed on first access, so callers always get an
        // initialized type.
        if (_modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel((EntityType)_modelType);
        }
        return _modelType;} }

    /// <summary>
    /// Builds the model once on Node's: the background colours default as in _initialize, and
    /// lights to an empty list of Light.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // Loading is set first. ModelType only rebuilds an Uninitialized type, so an access made
      // while building is in progress gets the partly built type instead of starting again.
      t.LoadState = LoadState.Loading;
      t.Doc = "Scene lighting";
      t.Origin = (EntityType)Node.ModelType;
      // The hooks are found by name through reflection, so renaming any of these four methods
      // leaves its hook null.
      t.CompiledConstructor = typeof(SceneDecorator).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreConstructor = typeof(SceneDecorator).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreInitializer = typeof(SceneDecorator).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(SceneDecorator).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // An expression tree that calls the same _constructor, stored for LINQ-based creation of
      // default data.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      var backgroundColor1 = new Attribute { Name = Name.Unsafe("backgroundColor1"), Type = Vec3.ModelType };
      _ModelAttributes.backgroundColor1 = backgroundColor1;
      // The default is parsed from text in the scope of t. It must agree with the lambda in
      // _initialize, which builds the same Vec3(0.44, 0.46, 0.44) in code.
      backgroundColor1.Value = ExpressionValue.Parse(Vec3.ModelType, "Vec3(0.44,0.46,0.44)", t);
      backgroundColor1.Value.Name = Name.Unsafe("backgroundColor1");
      t.AddAttribute(backgroundColor1);
      var backgroundColor2 = new Attribute { Name = Name.Unsafe("backgroundColor2"), Type = Vec3.ModelType };
      _ModelAttributes.backgroundColor2 = backgroundColor2;
      backgroundColor2.Value = ExpressionValue.Parse(Vec3.ModelType, "Vec3(0.64,0.66,0.69)", t);
      backgroundColor2.Value.Name = Name.Unsafe("backgroundColor2");
      t.AddAttribute(backgroundColor2);
      var lights = new Attribute { Name = Name.Unsafe("lights"), Type = _List.ModelType.GetGenericInstance(new[] { Light.ModelType }) };
      _ModelAttributes.lights = lights;
      // An empty value created from the list type, matching the empty ObjList that _default_lights
      // gives instances.
      lights.Value = lights.Type.CreateValue();
      lights.Value.Name = Name.Unsafe("lights");
      t.AddAttribute(lights);
      // The parsed colour defaults are resolved once every attribute is on the type.
      _ModelAttributes.backgroundColor1.Value.InitResolve();
      _ModelAttributes.backgroundColor2.Value.InitResolve();
      // Loaded is set only after every attribute exists and both colour defaults are resolved.
      t.LoadState = LoadState.Loaded;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public new void _preInitialize()
    {
      base._preInitialize();
      // Each slot gets a function that throws when read. _initialize later replaces only slots
      // still holding these, so a value assigned between _preInitialize and _initialize is kept.
      _backgroundColor1Fn = new Func<Vec3>(_undefinedFn_backgroundColor1);
      _backgroundColor2Fn = new Func<Vec3>(_undefinedFn_backgroundColor2);
      _lightsFn = new Func<ObjList<Light>>(_undefinedFn_lights);
    }

    /// <summary>
    /// Throws a plain Exception, not CircularEvaluationException, so the getter's catch passes it
    /// through unwrapped.
    /// </summary>
    public static Vec3 _undefinedFn_backgroundColor1()
    {
      throw new Exception($"Scene.SceneDecorator.backgroundColor1 is undefined");
    }

    public static Vec3 _undefinedFn_backgroundColor2()
    {
      throw new Exception($"Scene.SceneDecorator.backgroundColor2 is undefined");
    }

    public static ObjList<Light> _undefinedFn_lights()
    {
      throw new Exception($"Scene.SceneDecorator.lights is undefined");
    }

    public new void _initialize()
    {
      // Only still-undefined slots get defaults. For example, a colour set beforehand through the
      // setter has a null function, fails this test, and keeps its value.
      if (_backgroundColor1Fn == _undefinedFn_backgroundColor1)
      {
        // A lambda rather than a stored value, so every read of BackgroundColor1 builds a new Vec3
        // until the setter replaces it.
        _backgroundColor1Fn = () => new Vec3(0.44, 0.46, 0.44);
      }
      if (_backgroundColor2Fn == _undefinedFn_backgroundColor2)
      {
        _backgroundColor2Fn = () => new Vec3(0.64, 0.66, 0.69);
      }
      if (_lightsFn == _undefinedFn_lights)
      {
        // Lights gets a stored value instead of a function. With _lightsFn null, every read
        // returns this same list.
        _lightsFn = null;
        _lights = _default_lights(this, null);
      }
      // The base runs after this type's defaults are in place.
      base._initialize();
    }

    public static ObjList<Light> _default_lights(SceneDecorator _this, ObjList<Light> _val)
    {
      // Returns the given list, or a new empty one when it is null. _initialize passes null, so
      // each instance gets its own list rather than a shared one.
      if (_val is null){
        _val = new ObjList<Light>();}
      return _val;
    }

    public override void _TriggerOnInit()
    {
      // The flag makes repeated calls no-ops. The transforms are notified first, then dynamic
      // children, and this node's OnInit runs last.
      if (_initialized) return;
      _initialized = true;
      _transform?._TriggerOnInit();
      _localTransform?._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
