/*
 * Models a scene light with a shadow flag, a position, three colours and two attenuation factors.
 * Each property is backed by a cached field and an optional function that computes it. On the
 * static side, ModelType registers the class once and builds its EntityType in _initModel, which
 * records each attribute in _ModelAttributes and wires the reflective constructor hooks. Instances
 * come from _constructor, which allocates through _preConstructor, sets defaults in
 * _preInitialize, turns still-undefined colours white in _initialize, and then fires OnInit.
 * Getters re-run the stored function on every read and guard against self-reference. Setters pin a
 * constant and raise an update event.
 */
using Brick.Math;

namespace Brick.Scene {

  public partial class Light : Object, ILight {

    /// <summary>
    /// Type path passed to RegisterCompiledType in registerModel and returned by _ModelPath for
    /// every instance.
    /// </summary>
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.Light"));

    /// <summary>
    /// Filled by registerModel; read only through ModelType, which makes sure registration and
    /// _initModel have run first.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static new Type _modelType;

    /// <summary>
    /// Holds the Attribute objects created in _initModel, one per property, so setters can name the
    /// changed attribute when they raise an update event.
    /// </summary>
    public new class ModelAttributes {
      public Attribute generateShadow;
      public Attribute position;
      public Attribute ambient;
      public Attribute specular;
      public Attribute diffuse;
      public Attribute quadraticAttenuation;
      public Attribute linearAttenuation;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();

    /// <summary>
    /// Allocation-only constructor used by _preConstructor, so the model value can be attached
    /// before _preInitialize runs.
    /// </summary>
    public Light(_OnlyAllocate a) : base(a) {}

  /// <summary>
  /// The body is empty, so _preInitialize and _initialize are not run here. Create goes through
  /// ModelType.CreateInstance instead.
  /// </summary>
  public Light() {}

    /// <summary>
    /// Get or set a dynamic attribute by name.
    /// </summary>
    public new object this[string name] {
      get => base[name];
      set => base[name] = value;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType {
      get => ModelType;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath {
      get => ModelPath;
    }

    /// <summary>
    /// Allocates a new `Brick.Scene.Light` instance and invokes the constructor.
    /// </summary>
    public static Light Create() {
    // Returns null if CreateInstance yields something that is not a Light.
    return ModelType.CreateInstance() as Light;
  }

    /// <summary>
    /// Gets the `Brick.Scene.Light` type. Use this method to specialize
    /// a model and create instances of the specialized type. .
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType { get {
      // Registration always comes first, so _modelType is assigned before its LoadState is read.
      registerModel();
      // Only an Uninitialized type is built here. A read while _initModel is running sees Loading
      // and gets the partly built type back instead of starting a second build.
      if (_modelType.LoadState == LoadState.Uninitialized) {
        _initModel((EntityType)_modelType);
      }
      return _modelType;
    } }

    /// <summary>
    /// Builds the model once: shadow off and the attenuations as in _preInitialize, the colours
    /// white as in _initialize, and position with no default.
    /// </summary>
    private static void _initModel(EntityType t) {
      t.lDebug("Register compiled model");
      // Marked Loading before any hook or attribute is added, which stops ModelType from
      // re-entering this method while attributes are being created.
      t.LoadState = LoadState.Loading;
      t.Doc = "";
      // Hooks are found by name through reflection, so renaming _constructor, _preConstructor,
      // _preInitialize or _initialize makes GetMethod return null here.
      t.CompiledConstructor = typeof(Light).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreConstructor = typeof(Light).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreInitializer = typeof(Light).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(Light).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      // Expression.Call with no arguments needs a static, parameterless method, which _constructor
      // is.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      var generateShadow = new Attribute { Name = Name.Unsafe("generateShadow"), Type = _Bool.ModelType };
      _ModelAttributes.generateShadow = generateShadow;
      // A real default value is created only for generateShadow and the two attenuations. Position
      // gets none, and the colours get parsed expressions in colorAttribute.
      generateShadow.Value = _Bool.ModelType.CreateValue();
      generateShadow.Value.Val = false;
      generateShadow.Value.Name = Name.Unsafe("generateShadow");
      t.AddAttribute(generateShadow);
      var position = new Attribute { Name = Name.Unsafe("position"), Type = Vec3.ModelType };
      _ModelAttributes.position = position;
      t.AddAttribute(position);
      // Colour attributes are added between position and the attenuations, so the order of
      // AddAttribute calls is generateShadow, position, ambient, specular, diffuse,
      // quadraticAttenuation, linearAttenuation.
      _ModelAttributes.ambient = colorAttribute(t, "ambient");
      _ModelAttributes.specular = colorAttribute(t, "specular");
      _ModelAttributes.diffuse = colorAttribute(t, "diffuse");
      var quadraticAttenuation = new Attribute { Name = Name.Unsafe("quadraticAttenuation"), Type = _Real.ModelType };
      _ModelAttributes.quadraticAttenuation = quadraticAttenuation;
      quadraticAttenuation.Value = _Real.ModelType.CreateValue();
      quadraticAttenuation.Value.Val = 0.01;
      quadraticAttenuation.Value.Name = Name.Unsafe("quadraticAttenuation");
      t.AddAttribute(quadraticAttenuation);
      var linearAttenuation = new Attribute { Name = Name.Unsafe("linearAttenuation"), Type = _Real.ModelType };
      _ModelAttributes.linearAttenuation = linearAttenuation;
      linearAttenuation.Value = _Real.ModelType.CreateValue();
      linearAttenuation.Value.Val = 0.04;
      linearAttenuation.Value.Name = Name.Unsafe("linearAttenuation");
      t.AddAttribute(linearAttenuation);
      // The parsed colour defaults are resolved once every attribute is on the type.
      _ModelAttributes.ambient.Value.InitResolve();
      _ModelAttributes.specular.Value.InitResolve();
      _ModelAttributes.diffuse.Value.InitResolve();
      // Set last, so the type only counts as Loaded once every attribute is added and the colour
      // defaults are resolved.
      t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// Adds a Vec3 attribute whose default is the expression "Vec3(1,1,1)", parsed in the type's
    /// scope. The value is left unresolved here; _initModel resolves it after all attributes exist.
    /// The attribute is returned so the caller can store it in _ModelAttributes.
    /// </summary>
    private static Attribute colorAttribute(EntityType t, string name) {
      var a = new Attribute { Name = Name.Unsafe(name), Type = Vec3.ModelType };
      a.Value = ExpressionValue.Parse(Vec3.ModelType, "Vec3(1,1,1)", t);
      a.Value.Name = Name.Unsafe(name);
      t.AddAttribute(a);
      return a;
    }

    /// <summary>
    /// Whether a shadow should be generated for this `Light`.
    /// </summary>
    public bool GenerateShadow {get {
      // A null function means the value was pinned by the setter or by _preInitialize, so the
      // cached field is returned without evaluation.
      if (_generateShadowFn == null)
        return _generateShadow;
      var _fn = _generateShadowFn;
      // The sentinel takes the function's place during evaluation, so if computing the value reads
      // GenerateShadow again, the inner read calls the sentinel and not the same function in an
      // endless loop.
      _generateShadowFn = new System.Func<bool>(_circularEvaluationSentinel<bool>);
      try {
        _generateShadow = _fn();
      } catch (CircularEvaluationException _err) {
        // Rethrows with this attribute's model value attached. The caught exception is kept as the
        // inner one only when it carries a Value of its own.
        throw new CircularEvaluationException(_generateShadowModel, _err.Value != null ? _err : null);
      } finally {
        // Restores the real function even when evaluation throws, so a failed read does not leave
        // the sentinel installed. Because the function is kept, the next read evaluates it again.
        _generateShadowFn = _fn;
      }
      return _generateShadow;
    } set {
      // Clearing the function turns the property into a constant, so later reads return the field
      // directly.
      _generateShadowFn = null;
      _generateShadow = value;
      _triggerUpdateEvent(_ModelAttributes?.generateShadow);
    } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _generateShadowModel { get => _ModelValue?.LocateElement(Name.Unsafe("generateShadow")); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _generateShadowIsDefault { get => _generateShadowModel == null || _generateShadowModel.IsDefault; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _generateShadowIsUndefined { get => _generateShadowFn == new System.Func<bool>(_undefinedFn_generateShadow); }

    /// <summary>
    /// The position of this `Light`.
    /// </summary>
    public Vec3 Position {get {
      // Same caching and cycle guard as GenerateShadow. _preInitialize installs the undefined
      // thrower for position and _initialize does not replace it, so reading Position before it is
      // set or given a function throws "Scene.Light.position is undefined".
      if (_positionFn == null)
        return _position;
      var _fn = _positionFn;
      _positionFn = new System.Func<Vec3>(_circularEvaluationSentinel<Vec3>);
      try {
        _position = _fn();
      } catch (CircularEvaluationException _err) {
        // The undefined thrower raises a plain System.Exception, which passes straight through
        // this catch. The finally block still restores the function.
        throw new CircularEvaluationException(_positionModel, _err.Value != null ? _err : null);
      } finally {
        _positionFn = _fn;
      }
      return _position;
    } set {
      _positionFn = null;
      _position = value;
      _triggerUpdateEvent(_ModelAttributes?.position);
    } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _positionModel { get => _ModelValue?.LocateElement(Name.Unsafe("position")); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _positionIsDefault { get => _positionModel == null || _positionModel.IsDefault; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _positionIsUndefined { get => _positionFn == new System.Func<Vec3>(_undefinedFn_position); }

    /// <summary>
    /// The ambient color of this `Light`.
    /// </summary>
    public Vec3 Ambient {get {
      // After _initialize, the function is normally the white constant lambda, so each read builds
      // a new Vec3(1,1,1) until a value is set.
      if (_ambientFn == null)
        return _ambient;
      var _fn = _ambientFn;
      _ambientFn = new System.Func<Vec3>(_circularEvaluationSentinel<Vec3>);
      try {
        _ambient = _fn();
      } catch (CircularEvaluationException _err) {
        throw new CircularEvaluationException(_ambientModel, _err.Value != null ? _err : null);
      } finally {
        _ambientFn = _fn;
      }
      return _ambient;
    } set {
      _ambientFn = null;
      _ambient = value;
      _triggerUpdateEvent(_ModelAttributes?.ambient);
    } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _ambientModel { get => _ModelValue?.LocateElement(Name.Unsafe("ambient")); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _ambientIsDefault { get => _ambientModel == null || _ambientModel.IsDefault; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _ambientIsUndefined { get => _ambientFn == new System.Func<Vec3>(_undefinedFn_ambient); }

    /// <summary>
    /// The specular color of this `Light`.
    /// </summary>
    public Vec3 Specular {get {
      if (_specularFn == null)
        return _specular;
      var _fn = _specularFn;
      _specularFn = new System.Func<Vec3>(_circularEvaluationSentinel<Vec3>);
      try {
        _specular = _fn();
      } catch (CircularEvaluationException _err) {
        throw new CircularEvaluationException(_specularModel, _err.Value != null ? _err : null);
      } finally {
        _specularFn = _fn;
      }
      return _specular;
    } set {
      _specularFn = null;
      _specular = value;
      _triggerUpdateEvent(_ModelAttributes?.specular);
    } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _specularModel { get => _ModelValue?.LocateElement(Name.Unsafe("specular")); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _specularIsDefault { get => _specularModel == null || _specularModel.IsDefault; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _specularIsUndefined { get => _specularFn == new System.Func<Vec3>(_undefinedFn_specular); }

    /// <summary>
    /// The diffuse color of this `Light`.
    /// </summary>
    public Vec3 Diffuse {get {
      if (_diffuseFn == null)
        return _diffuse;
      var _fn = _diffuseFn;
      _diffuseFn = new System.Func<Vec3>(_circularEvaluationSentinel<Vec3>);
      try {
        _diffuse = _fn();
      } catch (CircularEvaluationException _err) {
        throw new CircularEvaluationException(_diffuseModel, _err.Value != null ? _err : null);
      } finally {
        _diffuseFn = _fn;
      }
      return _diffuse;
    } set {
      _diffuseFn = null;
      _diffuse = value;
      _triggerUpdateEvent(_ModelAttributes?.diffuse);
    } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _diffuseModel { get => _ModelValue?.LocateElement(Name.Unsafe("diffuse")); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _diffuseIsDefault { get => _diffuseModel == null || _diffuseModel.IsDefault; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _diffuseIsUndefined { get => _diffuseFn == new System.Func<Vec3>(_undefinedFn_diffuse); }

    /// <summary>
    /// The quadratic attenuation of this `Light`.
    /// </summary>
    public double QuadraticAttenuation {get {
      // Usually a null function from _preInitialize, so the cached default 0.01 is returned with
      // no evaluation.
      if (_quadraticAttenuationFn == null)
        return _quadraticAttenuation;
      var _fn = _quadraticAttenuationFn;
      _quadraticAttenuationFn = new System.Func<double>(_circularEvaluationSentinel<double>);
      try {
        _quadraticAttenuation = _fn();
      } catch (CircularEvaluationException _err) {
        throw new CircularEvaluationException(_quadraticAttenuationModel, _err.Value != null ? _err : null);
      } finally {
        _quadraticAttenuationFn = _fn;
      }
      return _quadraticAttenuation;
    } set {
      _quadraticAttenuationFn = null;
      _quadraticAttenuation = value;
      _triggerUpdateEvent(_ModelAttributes?.quadraticAttenuation);
    } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _quadraticAttenuationModel { get => _ModelValue?.LocateElement(Name.Unsafe("quadraticAttenuation")); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _quadraticAttenuationIsDefault { get => _quadraticAttenuationModel == null || _quadraticAttenuationModel.IsDefault; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _quadraticAttenuationIsUndefined { get => _quadraticAttenuationFn == new System.Func<double>(_undefinedFn_quadraticAttenuation); }

    /// <summary>
    /// The linear attenuation of this `Light`.
    /// </summary>
    public double LinearAttenuation {get {
      // Returns the cached default 0.04 until a function is assigned.
      if (_linearAttenuationFn == null)
        return _linearAttenuation;
      var _fn = _linearAttenuationFn;
      _linearAttenuationFn = new System.Func<double>(_circularEvaluationSentinel<double>);
      try {
        _linearAttenuation = _fn();
      } catch (CircularEvaluationException _err) {
        throw new CircularEvaluationException(_linearAttenuationModel, _err.Value != null ? _err : null);
      } finally {
        _linearAttenuationFn = _fn;
      }
      return _linearAttenuation;
    } set {
      _linearAttenuationFn = null;
      _linearAttenuation = value;
      _triggerUpdateEvent(_ModelAttributes?.linearAttenuation);
    } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _linearAttenuationModel { get => _ModelValue?.LocateElement(Name.Unsafe("linearAttenuation")); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _linearAttenuationIsDefault { get => _linearAttenuationModel == null || _linearAttenuationModel.IsDefault; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _linearAttenuationIsUndefined { get => _linearAttenuationFn == new System.Func<double>(_undefinedFn_linearAttenuation); }

    /// <summary>
    /// Cached values and their computing functions. A field is authoritative only while its
    /// function is null.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _generateShadow;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<bool> _generateShadowFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Vec3 _position;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Vec3> _positionFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Vec3 _ambient;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Vec3> _ambientFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Vec3 _specular;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Vec3> _specularFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Vec3 _diffuse;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Vec3> _diffuseFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _quadraticAttenuation;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<double> _quadraticAttenuationFn;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _linearAttenuation;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<double> _linearAttenuationFn;

    /// <summary>
    /// Preallocates and returns a new `Brick.Scene.Light`. After
    /// preallocation the constructor method `_initialize` should be called with the
    /// preallocated object and the constructor arguments.
    /// </summary>
    new public static Light _preConstructor() {
      // Attaches the type's default value as this instance's model, so the *Model and *IsDefault
      // lookups work from the start.
      var _self = new Light(Object.OnlyAllocate) {
        _ModelValue = (EntityValue)ModelType.DefaultValue
      };
      // Defaults must be set before the caller or _initialize runs, because _initialize compares
      // functions against the undefined markers installed here.
      _self._preInitialize();
      return _self;
    }

    new public static Light _constructor() {
      var _self = _preConstructor();
      // Order matters: defaults, then colour fill-in, then OnInit, so OnInit handlers already see
      // white colours.
      _self._initialize();
      _self._TriggerOnInit();
      return _self;
    }

    new public void _defaultAllocator() {
      base._defaultAllocator();
    }

    /// <summary>
    /// Gives generateShadow and the attenuations constant values with null functions. Position and
    /// the colours get undefined throwers that act as markers.
    /// </summary>
    new public void _preInitialize() {
      base._preInitialize();
      _generateShadow = false;
      _generateShadowFn = null;
      _positionFn = new System.Func<Vec3>(_undefinedFn_position);
      _ambientFn = new System.Func<Vec3>(_undefinedFn_ambient);
      _specularFn = new System.Func<Vec3>(_undefinedFn_specular);
      _diffuseFn = new System.Func<Vec3>(_undefinedFn_diffuse);
      _quadraticAttenuation = 0.01;
      _quadraticAttenuationFn = null;
      _linearAttenuation = 0.04;
      _linearAttenuationFn = null;
    }

    new public void _initialize() {
      // A colour is replaced only if it still holds its marker. A function assigned between
      // _preConstructor and _initialize therefore survives, and an unset colour becomes
      // Vec3(1,1,1).
      if (_ambientFn == new System.Func<Vec3>(_undefinedFn_ambient)) _ambientFn = () => new Vec3(1,1,1);
      if (_specularFn == new System.Func<Vec3>(_undefinedFn_specular)) _specularFn = () => new Vec3(1,1,1);
      if (_diffuseFn == new System.Func<Vec3>(_undefinedFn_diffuse)) _diffuseFn = () => new Vec3(1,1,1);
      base._initialize();
    }

    /// <summary>
    /// These throwers double as identity markers. _initialize and the *IsUndefined checks compare
    /// against fresh delegates to them.
    /// </summary>
    new public static bool _undefinedFn_generateShadow() { throw new System.Exception("Scene.Light.generateShadow is undefined"); }

    /// <summary>
    /// Function for computing _position if it's undefined.
    /// </summary>
    new public static Vec3 _undefinedFn_position() { throw new System.Exception("Scene.Light.position is undefined"); }

    new public static Vec3 _undefinedFn_ambient() { throw new System.Exception("Scene.Light.ambient is undefined"); }

    new public static Vec3 _undefinedFn_specular() { throw new System.Exception("Scene.Light.specular is undefined"); }

    new public static Vec3 _undefinedFn_diffuse() { throw new System.Exception("Scene.Light.diffuse is undefined"); }

    new public static double _undefinedFn_quadraticAttenuation() { throw new System.Exception("Scene.Light.quadraticAttenuation is undefined"); }

    new public static double _undefinedFn_linearAttenuation() { throw new System.Exception("Scene.Light.linearAttenuation is undefined"); }

    public override void _TriggerOnInit() {
      // Runs at most once per instance. A second call returns without firing OnInit again.
      if (_initialized)
        return;
      _initialized = true;
      // Dynamic children get their init trigger before this light's own OnInit.
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }

    static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType is called, so a re-entrant registerModel call
    /// during registration returns at once and does not register twice.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Light", "Light", typeof(Light), ModelPath, _initModel); }

  }

}
