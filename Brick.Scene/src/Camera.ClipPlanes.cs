/*
 * Defines the near and far clip distances a camera carries, as a model entity with two real
 * attributes that default to 0.01 and 100. Reading ModelType registers the type once with the
 * module, and while the type is still Uninitialized it fills it through _initModel with reflected
 * construction hooks and the two attributes. Instances are built in a fixed order: allocate,
 * attach the type's default model value, write field defaults, initialize, then fire OnInit once.
 * Each property either returns its stored number or, when a function is bound, recomputes it on
 * every read under a guard against circular evaluation.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Math;
using Path = Brick.Path;
using System.Runtime.CompilerServices;

namespace Brick.Scene {
  // Module: Scene
  public partial class Camera {
    public partial class ClipPlanes : Object, IClipPlanes {
      // Type: Scene.Camera.ClipPlanes

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.Camera.ClipPlanes"), null);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private static Type _modelType;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public new static ModelAttributes _ModelAttributes = new ModelAttributes();
      private static bool _isRegistered = false;
      /// <summary>
      /// The flag is set before registering, so a nested call made during registration returns at
      /// once instead of registering a second time.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Camera", "ClipPlanes", typeof(ClipPlanes), ModelPath, _initModel, isDefault: false); }

      public class ModelAttributes {
        public Attribute near;
        public Attribute far;
      }

       // Constructors

      public ClipPlanes(_OnlyAllocate a) : base(a) { }

      public ClipPlanes() { }

      public object this[string name] {
        get => base[name];
        set => base[name] = value;
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;

      /// <summary>
      /// Builds through the model type; the as-cast yields null rather than throwing if the created
      /// instance is not a ClipPlanes.
      /// </summary>
      public new static ClipPlanes Create() => ModelType.CreateInstance() as ClipPlanes;

      public static new Type ModelType {
        get {
          ClipPlanes.registerModel();
          if ((_modelType.LoadState == LoadState.Uninitialized))
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }

      private static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        // Marking the type Loading first means a ModelType read made while this runs no longer
        // sees Uninitialized, so it gets the partly built type instead of starting _initModel
        // again.
        t.LoadState = LoadState.Loading;
        t.Doc = "";
        t.CompiledConstructor = typeof(ClipPlanes).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledPreConstructor = typeof(ClipPlanes).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledPreInitializer = typeof(ClipPlanes).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledInitializer = typeof(ClipPlanes).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        var near = new Attribute {
          Name = Name.Unsafe("near"),
          Type = _Real.ModelType,
        };
        _ModelAttributes.near = near;
        near.Value = _Real.ModelType.CreateValue();
        // The same 0.01 and 100 are written straight into instance fields by _preInitialize; those
        // fields do not read these attribute values.
        near.Value.Val = 0.01;
        near.Value.Name = Name.Unsafe("near");
        t.AddAttribute(near);
        var far = new Attribute {
          Name = Name.Unsafe("far"),
          Type = _Real.ModelType,
        };
        _ModelAttributes.far = far;
        far.Value = _Real.ModelType.CreateValue();
        far.Value.Val = 100;
        far.Value.Name = Name.Unsafe("far");
        t.AddAttribute(far);
        t.LoadState = LoadState.Loaded;
      }

      // Public and cached fields

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public double _near;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<double> _nearFn;
      public double Near {
        get {
          if (_nearFn == null)
            return _near;
          var thunk = _nearFn;
          // While the bound function runs, the slot holds the sentinel, so a read of Near reached
          // from inside that function calls the sentinel instead of recursing. The finally
          // restores the function even on failure, so the next read recomputes again.
          _nearFn = _circularEvaluationSentinel<double>;
          try {
            _near = thunk();
          } catch (CircularEvaluationException e) when (e.Value != null) {
            // Only a circular failure that already carries a value is rewrapped with this
            // attribute's model value, adding a link to the reported chain; other exceptions pass
            // through unchanged.
            throw new CircularEvaluationException(_nearModel, e);
          } finally {
            _nearFn = thunk;
          }
          return _near;
        }
        set {
          // Clearing the function pins the assigned number, so later reads return it directly; the
          // update event is raised with the near attribute descriptor.
          _nearFn = null;
          _near = value;
          _triggerUpdateEvent(_ModelAttributes?.near);
        }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _nearModel => _ModelValue?.LocateElement(Name.Unsafe("near"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _nearIsDefault => _nearModel == null || _nearModel.IsDefault;
      /// <summary>
      /// True only while the undefined stub is bound; since _preInitialize binds null instead, near
      /// and far count as defined from construction on.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _nearIsUndefined => _nearFn == _undefinedFn_near;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public double _far;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<double> _farFn;
      public double Far {
        get {
          if (_farFn == null)
            return _far;
          var thunk = _farFn;
          _farFn = _circularEvaluationSentinel<double>;
          try {
            _far = thunk();
          } catch (CircularEvaluationException e) when (e.Value != null) {
            throw new CircularEvaluationException(_farModel, e);
          } finally {
            _farFn = thunk;
          }
          return _far;
        }
        set {
          _farFn = null;
          _far = value;
          _triggerUpdateEvent(_ModelAttributes?.far);
        }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _farModel => _ModelValue?.LocateElement(Name.Unsafe("far"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _farIsDefault => _farModel == null || _farModel.IsDefault;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _farIsUndefined => _farFn == _undefinedFn_far;


      // Constructors

      public static new ClipPlanes _preConstructor() {
        // Allocates without the normal constructor path and attaches the type's default value
        // before field defaults are written. _initialize and OnInit are left to the caller, as
        // _constructor and Camera._default_clip do.
        var self = new ClipPlanes(OnlyAllocate);
        self._ModelValue = (EntityValue)ModelType.DefaultValue;
        self._preInitialize();
        return self;
      }

      public static new ClipPlanes _constructor() {
        var self = _preConstructor();
        self._initialize();
        self._TriggerOnInit();
        return self;
      }

      public new void _defaultAllocator() => base._defaultAllocator();

      public new void _preInitialize() {
        base._preInitialize();
        _near = 0.01;
        _nearFn = null;
        _far = 100.0;
        _farFn = null;
      }

      public new void _initialize() {
        base._initialize();
      }

      // Undefined functions

      public static double _undefinedFn_near() { throw new Exception("Scene.Camera.ClipPlanes.near is undefined"); }

      public static double _undefinedFn_far() { throw new Exception("Scene.Camera.ClipPlanes.far is undefined"); }


      public override void _TriggerOnInit() {
        // Setting the flag before anything else makes OnInit run at most once per instance,
        // however many parents trigger it.
        if (_initialized) {
          return;
        }
        _initialized = true;
        _TriggerDynamicChildrenOnInit();
        OnInit();
      }
    }
  }

  // Module: Scene
  public partial class Camera {
    public interface IClipPlanes : IObject {
      double Near { get; set; }
      double Far { get; set; }
    }
  }
}
