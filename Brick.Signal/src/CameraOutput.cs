/*
 * Defines a signal output whose value is an Image, sized by two integer attributes and encoded
 * according to the kind of camera attached. A static model type is registered once and filled in
 * lazily by _initModel, which also records each attribute's metadata for update events.
 * Construction runs _preConstructor (allocate, bind to the type's default value, mark every
 * attribute undefined), then _initialize, then _TriggerOnInit, which ends in OnInit building the
 * Image buffer. Each attribute is backed by a stored value plus an optional function, and GetData
 * raises ImageRequested and then returns the same Image object.
 */
using System;
using Brick.Scene;
using System.Linq.Expressions;

namespace Brick.Signal
{
  public partial class CameraOutput : global::Brick.Signal.Output<global::Brick.Signal.Image>, global::Brick.Signal.ICameraOutput
  {
    /// <summary>
    /// Holds one Attribute descriptor per model attribute; the fields of the static instance stay
    /// null until _initModel fills them.
    /// </summary>
    public class ModelAttributes : global::Brick.Signal._Output.ModelAttributes
    {
      public global::Brick.Attribute camera;

      public global::Brick.Attribute width;

      public global::Brick.Attribute height;
    }

    public static new global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Signal.CameraOutput"));

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static global::Brick.Signal.CameraOutput.ModelAttributes _ModelAttributes = new global::Brick.Signal.CameraOutput.ModelAttributes();

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::Brick.Type _modelType;

    /// <summary>
    /// Guards registerModel so RegisterCompiledType runs at most once; the flag is set before the
    /// call, so a reentrant registerModel during registration returns early.
    /// </summary>
    private static bool _isRegistered = false;
    /// <summary>
    /// Hands _initModel to the registry so it can populate the type; ModelType also calls it
    /// directly while the load state is still Uninitialized.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("CameraOutput", "CameraOutput", typeof(CameraOutput), ModelPath, _initModel); }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType
    {
      get
      {
        return global::Brick.Signal.CameraOutput.ModelType;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath
    {
      get
      {
        return global::Brick.Signal.CameraOutput.ModelPath;
      }
    }

    /// <summary>
    /// Builds the object through the registered type's CreateInstance; the as-cast yields null
    /// rather than throwing if the produced object is not a CameraOutput.
    /// </summary>
    public static new global::Brick.Signal.CameraOutput Create()
    {
      return global::Brick.Signal.CameraOutput.ModelType.CreateInstance() as global::Brick.Signal.CameraOutput;
    }

    /// <summary>
    /// Registers on first access and populates the type only if it is still Uninitialized; because
    /// _initModel moves the state to Loading first, a nested read of ModelType during population
    /// does not run _initModel again.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static global::Brick.Type ModelType
    {
      get
      {
        global::Brick.Signal.CameraOutput.registerModel();
        if (global::Brick.Signal.CameraOutput._modelType.LoadState == Brick.LoadState.Uninitialized)
        {
          global::Brick.Signal.CameraOutput._initModel((global::Brick.EntityType)_modelType);
        }
        return global::Brick.Signal.CameraOutput._modelType;
      }
    }

    /// <summary>
    /// Marks the type Loading, sets its origin to Output over Image, wires the four construction
    /// hooks by reflection and points the default value at _constructor, then adds camera, width
    /// and height in that order before marking it Loaded.
    /// </summary>
    private static void _initModel(global::Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = Brick.LoadState.Loading;
      t.Doc = "Outputs a camera image of set pixel width and height";
      t.Origin = (global::Brick.EntityType)global::Brick.Signal._Output.ModelType.GetGenericInstance(new global::Brick.Type[] {global::Brick.Signal.Image.ModelType});
      // The binding flags must match each method: the two constructors are looked up as static and
      // the two initializers as instance methods, and a mismatch makes GetMethod return null.
      t.CompiledConstructor = typeof(global::Brick.Signal.CameraOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(global::Brick.Signal.CameraOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(global::Brick.Signal.CameraOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(global::Brick.Signal.CameraOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // A zero-argument call expression to the same _constructor, so the expression form and ValFn
      // create instances the same way.
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor, new Expression[] {});
      global::Brick.Attribute cameraAttribute = new global::Brick.Attribute();
      cameraAttribute.Name = global::Brick.Name.Unsafe("camera");
      cameraAttribute.Type = global::Brick.Scene.Camera.ModelType;
      // Storing the descriptor here is what lets the Camera setter pass it to _triggerUpdateEvent.
      global::Brick.Signal.CameraOutput._ModelAttributes.camera = cameraAttribute;
      t.AddAttribute(cameraAttribute);
      global::Brick.Attribute widthAttribute = new global::Brick.Attribute();
      widthAttribute.Name = global::Brick.Name.Unsafe("width");
      widthAttribute.Type = global::Brick._Int.ModelType;
      global::Brick.Signal.CameraOutput._ModelAttributes.width = widthAttribute;
      t.AddAttribute(widthAttribute);
      global::Brick.Attribute heightAttribute = new global::Brick.Attribute();
      heightAttribute.Name = global::Brick.Name.Unsafe("height");
      heightAttribute.Type = global::Brick._Int.ModelType;
      global::Brick.Signal.CameraOutput._ModelAttributes.height = heightAttribute;
      t.AddAttribute(heightAttribute);
      t.LoadState = Brick.LoadState.Loaded;
    }

    /// <summary>
    /// Last stored or last evaluated camera; it is authoritative only while _cameraFn is null.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Scene.Camera _camera;

    /// <summary>
    /// When non-null, supplies the camera on every read; _preInitialize sets it to
    /// _undefinedFn_camera and the setter clears it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.Scene.Camera> _cameraFn;

    /// <summary>
    /// Returns the stored value, or reruns the function on each access and caches the result in
    /// _camera without clearing the function, so later reads evaluate it again.
    /// </summary>
    public global::Brick.Scene.Camera Camera
    {
      get
      {
        if (this._cameraFn == null)
        {
          return this._camera;
        }
        global::System.Func<global::Brick.Scene.Camera> valueFn = this._cameraFn;
        // With the sentinel swapped in while valueFn runs, a reentrant read of Camera calls the
        // sentinel instead of recursing into valueFn.
        this._cameraFn = _circularEvaluationSentinel<global::Brick.Scene.Camera>;
        try
        {
          this._camera = valueFn();
        }
        catch (CircularEvaluationException rce)
        {
          {
            // Rewraps the failure with this attribute's model element; the caught exception is
            // chained only when it carries a Value, otherwise the new exception starts the chain.
            CircularEvaluationException mine = rce.Value != null ? rce : null;
            throw new CircularEvaluationException(this._cameraModel, mine);
          }
        }
        finally
        {
          // Restores the original function whether evaluation succeeded or threw, including the
          // undefined-attribute exception, which passes through uncaught.
          this._cameraFn = valueFn;
        }
        return this._camera;
      }
      set
      {
        // Clearing the function first makes the assigned value stick; the update event receives
        // null if _initModel has not yet filled the descriptor.
        this._cameraFn = null;
        this._camera = value;
        this._triggerUpdateEvent(_ModelAttributes?.camera);
      }
    }

    /// <summary>
    /// Looks up the camera element by name in the bound model value, giving null when no model
    /// value is bound.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _cameraModel
    {
      get
      {
        return _ModelValue?.LocateElement(global::Brick.Name.Unsafe("camera"));
      }
    }

    /// <summary>
    /// True when no model element exists or when the element reports itself as default.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _cameraIsDefault
    {
      get
      {
        return this._cameraModel == null || this._cameraModel.IsDefault;
      }
    }

    /// <summary>
    /// Uses delegate equality with the static throwing method, so it is true from _preInitialize
    /// until a setter or another function replaces it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _cameraIsUndefined
    {
      get
      {
        return this._cameraFn == _undefinedFn_camera;
      }
    }

    /// <summary>
    /// Raised synchronously by GetData before Image is returned, so any changes that handlers make
    /// to Image are present in the returned object.
    /// </summary>
    public event global::System.EventHandler ImageRequested;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long _width;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<long> _widthFn;

    /// <summary>
    /// Uses the same stored-or-evaluated scheme as Camera, for the pixel width.
    /// </summary>
    public long Width
    {
      get
      {
        if (this._widthFn == null)
        {
          return this._width;
        }
        global::System.Func<long> valueFn = this._widthFn;
        this._widthFn = _circularEvaluationSentinel<long>;
        try
        {
          this._width = valueFn();
        }
        catch (CircularEvaluationException rce)
        {
          {
            CircularEvaluationException mine = rce.Value != null ? rce : null;
            throw new CircularEvaluationException(this._widthModel, mine);
          }
        }
        finally
        {
          this._widthFn = valueFn;
        }
        return this._width;
      }
      set
      {
        this._widthFn = null;
        this._width = value;
        this._triggerUpdateEvent(_ModelAttributes?.width);
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _widthModel
    {
      get
      {
        return _ModelValue?.LocateElement(global::Brick.Name.Unsafe("width"));
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _widthIsDefault
    {
      get
      {
        return this._widthModel == null || this._widthModel.IsDefault;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _widthIsUndefined
    {
      get
      {
        return this._widthFn == _undefinedFn_width;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long _height;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<long> _heightFn;

    /// <summary>
    /// Uses the same scheme for the pixel height; OnInit assigns height to the Image before width.
    /// </summary>
    public long Height
    {
      get
      {
        if (this._heightFn == null)
        {
          return this._height;
        }
        global::System.Func<long> valueFn = this._heightFn;
        this._heightFn = _circularEvaluationSentinel<long>;
        try
        {
          this._height = valueFn();
        }
        catch (CircularEvaluationException rce)
        {
          {
            CircularEvaluationException mine = rce.Value != null ? rce : null;
            throw new CircularEvaluationException(this._heightModel, mine);
          }
        }
        finally
        {
          this._heightFn = valueFn;
        }
        return this._height;
      }
      set
      {
        this._heightFn = null;
        this._height = value;
        this._triggerUpdateEvent(_ModelAttributes?.height);
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _heightModel
    {
      get
      {
        return _ModelValue?.LocateElement(global::Brick.Name.Unsafe("height"));
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _heightIsDefault
    {
      get
      {
        return this._heightModel == null || this._heightModel.IsDefault;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _heightIsUndefined
    {
      get
      {
        return this._heightFn == _undefinedFn_height;
      }
    }

    /// <summary>
    /// Re-declares the base indexer with new; reads and writes go straight to base.
    /// </summary>
    public new object this[string name]
    {
      get
      {
        return base[name];
      }
      set
      {
        base[name] = value;
      }
    }

    /// <summary>
    /// Allocation-only constructor used by _preConstructor; it passes the marker to the base and
    /// sets nothing here.
    /// </summary>
    public CameraOutput(global::Brick.Object._OnlyAllocate t) : base(t)
    {}

    public CameraOutput() : base()
    {}

    /// <summary>
    /// Allocates without regular construction, binds the instance to the type's default model
    /// value, then marks camera, width and height undefined; reading ModelType here also makes sure
    /// the type is populated.
    /// </summary>
    public static new CameraOutput _preConstructor()
    {
      global::Brick.Signal.CameraOutput instance = new global::Brick.Signal.CameraOutput(Brick.Object.OnlyAllocate); instance._ModelValue = ((global::Brick.EntityValue)(global::Brick.Signal.CameraOutput.ModelType.DefaultValue)); instance._preInitialize();
      return instance;
    }

    /// <summary>
    /// Full construction order: pre-construct, then _initialize, then _TriggerOnInit, which ends in
    /// OnInit allocating the image buffer.
    /// </summary>
    public static new CameraOutput _constructor()
    {
      global::Brick.Signal.CameraOutput instance = _preConstructor(); instance._initialize(); instance._TriggerOnInit(); return instance;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    /// <summary>
    /// Base pre-initialization runs first; each attribute function is then set to its throwing
    /// undefined method, so any read before assignment throws.
    /// </summary>
    public new void _preInitialize()
    {
      base._preInitialize();
      this._cameraFn = _undefinedFn_camera;
      this._widthFn = _undefinedFn_width;
      this._heightFn = _undefinedFn_height;
    }

    public new void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// Installed by _preInitialize; the property getters call it and let its exception pass, since
    /// they catch only CircularEvaluationException.
    /// </summary>
    public static global::Brick.Scene.Camera _undefinedFn_camera()
    {
      throw new global::System.Exception("Signal.CameraOutput.camera is undefined");
    }

    public static long _undefinedFn_width()
    {
      throw new global::System.Exception("Signal.CameraOutput.width is undefined");
    }

    public static long _undefinedFn_height()
    {
      throw new global::System.Exception("Signal.CameraOutput.height is undefined");
    }

    /// <summary>
    /// Runs once per instance: the flag is set before cascading, so a cycle leading back to this
    /// object returns early. Only a camera already held in _camera is initialized, and a pending
    /// _cameraFn is not evaluated; dynamic children come next and this object's OnInit last.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (this._initialized)
      {
        return;
      }
      this._initialized = true;
      if (this._camera != null)
      {
        this._camera._TriggerOnInit();
      }
      this._TriggerDynamicChildrenOnInit();
      this.OnInit();
    }

    /// <summary>
    /// Reads Camera directly, so unlike OnInit it evaluates any camera function and throws if
    /// camera is undefined.
    /// </summary>
    public bool IsDepthCameraOutput
    {
      get
      {
        return this.Camera is Brick.Scene.Camera.DepthCamera;
      }
    }

    /// <summary>
    /// Builds a fresh Image on each run; an undefined width or height becomes 0 instead of calling
    /// the throwing undefined function, which gives an empty buffer.
    /// </summary>
    public override void OnInit()
    {
      this.Image = new Image();
      this.Image.Height = this._heightIsUndefined ? 0 : this.Height;
      this.Image.Width = this._widthIsUndefined ? 0 : this.Width;
      // The undefined check comes first so short-circuiting keeps Camera from being read when that
      // read would throw; a DepthCamera selects Mono16, and anything else, including a null
      // camera, selects RGB24.
      if (!this._cameraIsUndefined && this.Camera is Brick.Scene.Camera.DepthCamera)
      {
        this.Image.Encoding = Image.EncodingType.Mono16;
      }
      else  
      {
        this.Image.Encoding = Image.EncodingType.RGB24;
      }
      // The buffer size is width times height times the encoding's bytes per pixel; for example, 4
      // by 2 pixels at b bytes per pixel allocates 8b bytes, and a zero dimension allocates none.
      this.Image.Data = new byte[this.Image.Width * this.Image.Height * this.Image.BytesPerPixel];
    }

    /// <summary>
    /// Replaced by each OnInit run; GetData returns this same reference.
    /// </summary>
    public Image Image;

    /// <summary>
    /// ImageRequested handlers run first, then the current Image reference is returned.
    /// </summary>
    public override Image GetData()
    {
      this.ImageRequested?.Invoke(this, System.EventArgs.Empty);
      return this.Image;
    }
  }
}
