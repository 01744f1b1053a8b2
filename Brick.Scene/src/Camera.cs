/*
 * Defines a scene node placed at an eye point and turned toward a center point around an up
 * direction, carrying a projection kind, a field of view and a ClipPlanes child. The model side is
 * built once through ModelType and _initModel, which also pulls in the CameraProjection and
 * ClipPlanes models. The instance side runs _preConstructor, _initialize and _TriggerOnInit in
 * that order. _preInitialize binds undefined stubs to up, eye, center and clip, and _initialize
 * replaces only those still bound, so values supplied in between survive. OnInit then turns eye,
 * center and up into the node's local position and rotation.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Math;
using Path = Brick.Path;
using System.Runtime.CompilerServices;

namespace Brick.Scene {
  // Module: Scene
  public partial class Camera : Node, ICamera {
    // Type: Camera

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.Camera"), null);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public new static ModelAttributes _ModelAttributes = new ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// Unlike ClipPlanes and DepthCamera, no isDefault argument is passed, so the parameter's
    /// declared default applies.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Camera", "Camera", typeof(Camera), ModelPath, _initModel); }

    /// <summary>
    /// Extends Node's descriptor set with the six camera attributes. _initModel fills these fields,
    /// and the property setters pass them to _triggerUpdateEvent.
    /// </summary>
    public class ModelAttributes : Node.ModelAttributes {
      public Attribute projection;
      public Attribute fieldOfView;
      public Attribute up;
      public Attribute eye;
      public Attribute center;
      public Attribute clip;
    }

    public override void OnInit() {
      base.OnInit();
      // The warning is only logged; the assignments below overwrite the local position and
      // rotation regardless.
      if (!_localTransformIsDefault)
        Serilog.Log.Warning(string.Format("Local position of camera {0} should not be set manually. This will be ignored and the position will be set by the values of 'up', 'center' and 'eye.", _ModelValuePath));
      // Eye is read through its getter, so a bound function is evaluated now. With eye (2,0,1) and
      // center (2,5,1), the camera is placed at (2,0,1) and the direction passed on is (0,5,0).
      LocalPosition = Eye;
      // Rotation is built from the up vector and the eye-to-center direction as a Z/X pair; with
      // the defaults (up 0,0,1, eye 0,0,0 and center 1,0,0) the camera looks along +X with +Z up.
      LocalRotation = Quat.TryFromToZXPair(Up, Center - Eye);
    }

     // Constructors

    public Camera(_OnlyAllocate a) : base(a) { }

    public Camera() { }

    public object this[string name] {
      get => base[name];
      set => base[name] = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    /// <summary>
    /// Returns null rather than throwing if the model creates an instance that is not a Camera.
    /// </summary>
    public new static Camera Create() => ModelType.CreateInstance() as Camera;

    /// <summary>
    /// Registration runs on every access, and the model is initialized only while still Uninitialized,
    /// so repeated reads reuse one Type.
    /// </summary>
    public static new Type ModelType {
      get {
        Camera.registerModel();
        if ((_modelType.LoadState == LoadState.Uninitialized))
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }

    /// <summary>
    /// Builds the model once on Node's: projection and field of view default as in _preInitialize,
    /// up, eye and center as in _initialize, and clip to a ClipPlanes of its own defaults.
    /// </summary>
    private static void _initModel(EntityType t) {
      t.lDebug("Register compiled model");
      // Marking Loading before any attribute work means a ModelType read made while this runs gets
      // the partly built type instead of starting _initModel again.
      t.LoadState = LoadState.Loading;
      t.Doc = "";
      t.Origin = (EntityType)Node.ModelType;
      t.CompiledConstructor = typeof(Camera).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreConstructor = typeof(Camera).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreInitializer = typeof(Camera).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(Camera).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      // Reading _CameraProjection.ModelType builds the enum type but does not run its
      // registerModel, which adds it to the namespace and the registry separately.
      var projection = new Attribute {
        Name = Name.Unsafe("projection"),
        Type = _CameraProjection.ModelType,
      };
      _ModelAttributes.projection = projection;
      projection.Value = _CameraProjection.ModelType.CreateValue();
      // The default is looked up by case name in the enum model, so the name must match one added
      // in _CameraProjection.
      projection.Value.Val = ((EnumType)_CameraProjection.ModelType).Get("Perspective");
      projection.Value.Name = Name.Unsafe("projection");
      t.AddAttribute(projection);
      var fieldOfView = new Attribute {
        Name = Name.Unsafe("fieldOfView"),
        Type = _Real.ModelType,
      };
      _ModelAttributes.fieldOfView = fieldOfView;
      fieldOfView.Value = _Real.ModelType.CreateValue();
      fieldOfView.Value.Val = 60;
      fieldOfView.Value.Name = Name.Unsafe("fieldOfView");
      t.AddAttribute(fieldOfView);
      var up = new Attribute {
        Name = Name.Unsafe("up"),
        Type = Vec3.ModelType,
      };
      _ModelAttributes.up = up;
      // Unlike projection and field of view, these defaults are parsed expressions rather than
      // plain values, with this type passed as their context.
      up.Value = ExpressionValue.Parse(Vec3.ModelType, "Vec3(0,0,1)", t);
      up.Value.Name = Name.Unsafe("up");
      t.AddAttribute(up);
      var eye = new Attribute {
        Name = Name.Unsafe("eye"),
        Type = Vec3.ModelType,
      };
      _ModelAttributes.eye = eye;
      eye.Value = ExpressionValue.Parse(Vec3.ModelType, "Vec3(0,0,0)", t);
      eye.Value.Name = Name.Unsafe("eye");
      t.AddAttribute(eye);
      var center = new Attribute {
        Name = Name.Unsafe("center"),
        Type = Vec3.ModelType,
      };
      _ModelAttributes.center = center;
      center.Value = ExpressionValue.Parse(Vec3.ModelType, "Vec3(1,0,0)", t);
      center.Value.Name = Name.Unsafe("center");
      t.AddAttribute(center);
      // Reading ClipPlanes.ModelType registers and initializes the ClipPlanes model if needed, so
      // building Camera's model also builds ClipPlanes'.
      var clip = new Attribute {
        Name = Name.Unsafe("clip"),
        Type = ClipPlanes.ModelType,
      };
      _ModelAttributes.clip = clip;
      clip.Value = ClipPlanes.ModelType.CreateValue();
      clip.Value.Name = Name.Unsafe("clip");
      clip.Value.Origin = ClipPlanes.ModelType.DefaultValue;
      // The attribute builds its default through ClipPlanes._constructor, which also fires the new
      // instance's OnInit, unlike _default_clip below.
      clip.Value.LinqCompiledInitializer = new Func<ClipPlanes>(ClipPlanes._constructor);
      t.AddAttribute(clip);
      // The parsed vector defaults are resolved once every attribute is on the type.
      _ModelAttributes.up.Value.InitResolve();
      _ModelAttributes.eye.Value.InitResolve();
      _ModelAttributes.center.Value.InitResolve();
      t.LoadState = LoadState.Loaded;
    }


    // Public and cached fields

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public CameraProjection _projection;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<CameraProjection> _projectionFn;
    public CameraProjection Projection {
      get {
        if (_projectionFn == null)
          return _projection;
        var thunk = _projectionFn;
        // The sentinel occupies the slot while the bound function runs, so reading Projection from
        // within it hits the sentinel. The finally restores the function, and the next read
        // evaluates it again. The same pattern backs every property below.
        _projectionFn = _circularEvaluationSentinel<CameraProjection>;
        try {
          _projection = thunk();
        } catch (CircularEvaluationException e) when (e.Value != null) {
          // Rewrapping adds this attribute's model value to a circular failure that already
          // carries one; other exceptions propagate unchanged.
          throw new CircularEvaluationException(_projectionModel, e);
        } finally {
          _projectionFn = thunk;
        }
        return _projection;
      }
      set {
        // Assigning pins a fixed value: the function is dropped, so later reads skip evaluation,
        // and listeners receive the projection descriptor.
        _projectionFn = null;
        _projection = value;
        _triggerUpdateEvent(_ModelAttributes?.projection);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _projectionModel => _ModelValue?.LocateElement(Name.Unsafe("projection"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _projectionIsDefault => _projectionModel == null || _projectionModel.IsDefault;
    /// <summary>
    /// _preInitialize binds null rather than the stub, so this is false after construction; the
    /// same holds for fieldOfView.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _projectionIsUndefined => _projectionFn == _undefinedFn_projection;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _fieldOfView;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _fieldOfViewFn;
    public double FieldOfView {
      get {
        if (_fieldOfViewFn == null)
          return _fieldOfView;
        var thunk = _fieldOfViewFn;
        _fieldOfViewFn = _circularEvaluationSentinel<double>;
        try {
          _fieldOfView = thunk();
        } catch (CircularEvaluationException e) when (e.Value != null) {
          throw new CircularEvaluationException(_fieldOfViewModel, e);
        } finally {
          _fieldOfViewFn = thunk;
        }
        return _fieldOfView;
      }
      set {
        _fieldOfViewFn = null;
        _fieldOfView = value;
        _triggerUpdateEvent(_ModelAttributes?.fieldOfView);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _fieldOfViewModel => _ModelValue?.LocateElement(Name.Unsafe("fieldOfView"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _fieldOfViewIsDefault => _fieldOfViewModel == null || _fieldOfViewModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _fieldOfViewIsUndefined => _fieldOfViewFn == _undefinedFn_fieldOfView;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vec3 _up;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Vec3> _upFn;
    public Vec3 Up {
      get {
        if (_upFn == null)
          return _up;
        var thunk = _upFn;
        _upFn = _circularEvaluationSentinel<Vec3>;
        try {
          // With the default binding from _initialize, each read calls the lambda again and yields
          // a fresh (0,0,1); only the setter turns Up into a stored value.
          _up = thunk();
        } catch (CircularEvaluationException e) when (e.Value != null) {
          throw new CircularEvaluationException(_upModel, e);
        } finally {
          _upFn = thunk;
        }
        return _up;
      }
      set {
        _upFn = null;
        _up = value;
        _triggerUpdateEvent(_ModelAttributes?.up);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _upModel => _ModelValue?.LocateElement(Name.Unsafe("up"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _upIsDefault => _upModel == null || _upModel.IsDefault;
    /// <summary>
    /// True between _preInitialize and _initialize, and afterwards only if the stub is bound again.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _upIsUndefined => _upFn == _undefinedFn_up;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vec3 _eye;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Vec3> _eyeFn;
    public Vec3 Eye {
      get {
        if (_eyeFn == null)
          return _eye;
        var thunk = _eyeFn;
        _eyeFn = _circularEvaluationSentinel<Vec3>;
        try {
          _eye = thunk();
        } catch (CircularEvaluationException e) when (e.Value != null) {
          throw new CircularEvaluationException(_eyeModel, e);
        } finally {
          _eyeFn = thunk;
        }
        return _eye;
      }
      set {
        _eyeFn = null;
        _eye = value;
        _triggerUpdateEvent(_ModelAttributes?.eye);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _eyeModel => _ModelValue?.LocateElement(Name.Unsafe("eye"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _eyeIsDefault => _eyeModel == null || _eyeModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _eyeIsUndefined => _eyeFn == _undefinedFn_eye;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vec3 _center;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Vec3> _centerFn;
    public Vec3 Center {
      get {
        if (_centerFn == null)
          return _center;
        var thunk = _centerFn;
        _centerFn = _circularEvaluationSentinel<Vec3>;
        try {
          _center = thunk();
        } catch (CircularEvaluationException e) when (e.Value != null) {
          throw new CircularEvaluationException(_centerModel, e);
        } finally {
          _centerFn = thunk;
        }
        return _center;
      }
      set {
        _centerFn = null;
        _center = value;
        _triggerUpdateEvent(_ModelAttributes?.center);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _centerModel => _ModelValue?.LocateElement(Name.Unsafe("center"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _centerIsDefault => _centerModel == null || _centerModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _centerIsUndefined => _centerFn == _undefinedFn_center;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ClipPlanes _clip;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ClipPlanes> _clipFn;
    public ClipPlanes Clip {
      get {
        if (_clipFn == null)
          return _clip;
        var thunk = _clipFn;
        _clipFn = _circularEvaluationSentinel<ClipPlanes>;
        try {
          // The default clip binds no function, because _initialize stores the instance directly.
          // A bound function would be called on each read, and whatever it returns replaces _clip.
          _clip = thunk();
        } catch (CircularEvaluationException e) when (e.Value != null) {
          throw new CircularEvaluationException(_clipModel, e);
        } finally {
          _clipFn = thunk;
        }
        return _clip;
      }
      set {
        _clipFn = null;
        _clip = value;
        _triggerUpdateEvent(_ModelAttributes?.clip);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _clipModel => _ModelValue?.LocateElement(Name.Unsafe("clip"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _clipIsDefault => _clipModel == null || _clipModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _clipIsUndefined => _clipFn == _undefinedFn_clip;


    // Constructors

    public static new Camera _preConstructor() {
      var self = new Camera(OnlyAllocate);
      // Every new camera starts attached to the type's DefaultValue object, before any field
      // defaults are written.
      self._ModelValue = (EntityValue)ModelType.DefaultValue;
      self._preInitialize();
      return self;
    }

    public static new Camera _constructor() {
      var self = _preConstructor();
      self._initialize();
      self._TriggerOnInit();
      return self;
    }

    public new void _defaultAllocator() => base._defaultAllocator();

    public new void _preInitialize() {
      base._preInitialize();
      // Projection and field of view get concrete values here, while the other four get stubs that
      // _initialize later swaps out. Reading Up, Eye, Center or Clip before _initialize calls a
      // stub and throws.
      _projection = CameraProjection.Perspective;
      _projectionFn = null;
      _fieldOfView = 60.0;
      _fieldOfViewFn = null;
      _upFn = _undefinedFn_up;
      _eyeFn = _undefinedFn_eye;
      _centerFn = _undefinedFn_center;
      _clipFn = _undefinedFn_clip;
    }

    public new void _initialize() {
      // Each check replaces only a stub, so a function or value set after _preConstructor and
      // before this call is kept.
      if (_upFn == _undefinedFn_up)
        _upFn = () => new Vec3(0.0, 0.0, 1.0);
      if (_eyeFn == _undefinedFn_eye)
        _eyeFn = () => new Vec3(0.0, 0.0, 0.0);
      if (_centerFn == _undefinedFn_center)
        _centerFn = () => new Vec3(1.0, 0.0, 0.0);
      if (_clipFn == _undefinedFn_clip) {
        // Clip is stored as a fixed instance rather than a function, so every read returns the
        // same ClipPlanes.
        _clipFn = null;
        _clip = _default_clip(this, null);
      }
      // Node's initialization runs only after the camera's own slots are filled.
      base._initialize();
    }

    // Undefined functions

    public static CameraProjection _undefinedFn_projection() { throw new Exception("Scene.Camera.projection is undefined"); }

    public static double _undefinedFn_fieldOfView() { throw new Exception("Scene.Camera.fieldOfView is undefined"); }

    public static Vec3 _undefinedFn_up() { throw new Exception("Scene.Camera.up is undefined"); }

    public static Vec3 _undefinedFn_eye() { throw new Exception("Scene.Camera.eye is undefined"); }

    public static Vec3 _undefinedFn_center() { throw new Exception("Scene.Camera.center is undefined"); }

    public static ClipPlanes _undefinedFn_clip() { throw new Exception("Scene.Camera.clip is undefined"); }


    public static ClipPlanes _default_clip(Camera _this, ClipPlanes _val) {
      // An instance passed in is returned unchanged; only null leads to construction.
      if (_val == null) {
        // Builds the child without firing its OnInit. Camera._TriggerOnInit does that later
        // through _clip, before the camera's own OnInit.
        _val = ClipPlanes._preConstructor();
        _val._initialize();
      }
      return _val;
    }


    public override void _TriggerOnInit() {
      if (_initialized) {
        return;
      }
      _initialized = true;
      // Children are triggered first, so the transforms and clip planes have run OnInit before
      // this camera's OnInit sets LocalPosition and LocalRotation. Because _initialized was set
      // just above, re-entry into this method returns at once.
      _transform?._TriggerOnInit();
      _localTransform?._TriggerOnInit();
      _clip?._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
