/*
 * Declares a camera kind whose model adds no attributes of its own. Its _initModel chains both the
 * type and its default value to Camera's, so projection, field of view, up, eye, center and clip
 * come from the parent model. Its preinitialize and initialize hooks only forward to Camera's
 * through base calls. Construction follows the same order as Camera: allocate, default value,
 * preinitialize, initialize, OnInit. The difference is that it uses the DepthCamera model's
 * default value.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Linq;
using Brick.Math;
using Path = Brick.Path;
using System.Runtime.CompilerServices;

namespace Brick.Scene {
  // Module: Scene
  public partial class Camera {
    public partial class DepthCamera : Camera, IDepthCamera {
      // Type: Scene.Camera.DepthCamera

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.Camera.DepthCamera"), null);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private static Type _modelType;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public new static ModelAttributes _ModelAttributes = new ModelAttributes();
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Camera", "DepthCamera", typeof(DepthCamera), ModelPath, _initModel, isDefault: false); }

      public class ModelAttributes : Camera.ModelAttributes {
      }

       // Constructors

      public DepthCamera(_OnlyAllocate a) : base(a) { }

      public DepthCamera() { }

      public object this[string name] {
        get => base[name];
        set => base[name] = value;
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;

      public new static DepthCamera Create() => ModelType.CreateInstance() as DepthCamera;

      public static new Type ModelType {
        get {
          DepthCamera.registerModel();
          if ((_modelType.LoadState == LoadState.Uninitialized))
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }

      private static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "A camera that instead of colors from visible light displays depth. The depth is defined as the distance from the camera's position, and is represented as a grayscale image, where white corresponds to objects closer than the near clip plane, and black to objects farther away";
        // Reading Camera.ModelType here registers the parent model, and runs its initialization if
        // it is still Uninitialized, before this type and its default value are linked to it.
        t.Origin = (EntityType)Camera.ModelType;
        t.CompiledConstructor = typeof(DepthCamera).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledPreConstructor = typeof(DepthCamera).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledPreInitializer = typeof(DepthCamera).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledInitializer = typeof(DepthCamera).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        t.LoadState = LoadState.Loaded;
      }


      // Constructors

      public static new DepthCamera _preConstructor() {
        var self = new DepthCamera(OnlyAllocate);
        // Attaches DepthCamera's own default value, whose origin is Camera's, rather than Camera's
        // default directly.
        self._ModelValue = (EntityValue)ModelType.DefaultValue;
        self._preInitialize();
        return self;
      }

      public static new DepthCamera _constructor() {
        var self = _preConstructor();
        self._initialize();
        self._TriggerOnInit();
        return self;
      }

      public new void _defaultAllocator() => base._defaultAllocator();

      /// <summary>
      /// This hides Camera._preInitialize rather than overriding it, so which version runs depends
      /// on the static type of the reference. _preConstructor calls it on a DepthCamera-typed
      /// variable, which reaches this one and, through base, Camera's defaults.
      /// </summary>
      public new void _preInitialize() {
        base._preInitialize();
      }

      /// <summary>
      /// Through base this reaches Camera._initialize, which fills whichever of up, eye, center and
      /// clip are still bound to their undefined stubs.
      /// </summary>
      public new void _initialize() {
        base._initialize();
      }


      public override void _TriggerOnInit() {
        if (_initialized) {
          return;
        }
        _initialized = true;
        // Child nodes are triggered before this camera's own OnInit runs, so the transforms and
        // clip planes have already run their OnInit by then.
        _transform?._TriggerOnInit();
        _localTransform?._TriggerOnInit();
        _clip?._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
      }
    }
  }
}
