/*
 * Exposes a native application controller to C# through P/Invoke: each public call passes the held
 * native handle and its arguments to agxOSGSWIGPINVOKE, then rethrows any exception the native
 * side left pending. The controller is built from an ExampleApplication and offers stepping,
 * frame, journal, scene-loading, camera and remote-connection entry points. Its nested RenderFrame
 * wraps a native frame record whose image, index and date are read and written through native
 * accessors. On disposal, the controller drops a native reference, while RenderFrame may call a
 * native delete instead.
 */
namespace agxOSG {

using System;
using System.Runtime.InteropServices;

public class ExampleApplicationController : agx.Component {
  /// <summary>
  /// Handle to the native controller as this class sees it; HandleRef keeps this wrapper reachable
  /// until each native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer for its own native calls; cMemoryOwn says whether disposal should release
  /// the native object.
  /// </summary>
  public ExampleApplicationController(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.ExampleApplicationController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExampleApplicationController obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two Dispose calls on the same wrapper from both passing the
    // ownership check.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a repeated Dispose sees the flag off and
          // skips this release.
          swigCMemOwn = false;
          try {
            // Drops this wrapper's reference on the native object; an AccessViolationException
            // from that call is swallowed so disposal goes on to clear the handle.
            this.unreference();
          }
          catch (System.AccessViolationException)
          {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that is not reference-counted cannot be freed from here, so Dispose
          // throws; the flag is cleared first, so a later Dispose skips this branch and does not
          // throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed so any later call through this wrapper passes a null pointer to the
      // native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native controller for the given application and owns it; a null application is
  /// passed on as a null pointer through getCPtr.
  /// </summary>
  public ExampleApplicationController(ExampleApplication application) : this(agxOSGSWIGPINVOKE.new_ExampleApplicationController(ExampleApplication.getCPtr(application)), true) {
    // Native code reports failures by leaving a pending exception instead of throwing across the
    // boundary; every wrapper checks it right after the call and rethrows it here.
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void signalAutoStepping(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplicationController_signalAutoStepping(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushParameters() {
    agxOSGSWIGPINVOKE.ExampleApplicationController_pushParameters(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushFrame() {
    agxOSGSWIGPINVOKE.ExampleApplicationController_pushFrame(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableTickSignals(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplicationController_setEnableTickSignals(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool update(double timeoutMs) {
    // timeoutMs is passed unchanged to the native update; the overload below calls a separate
    // native entry without it, and both return the native result as is.
    bool ret = agxOSGSWIGPINVOKE.ExampleApplicationController_update__SWIG_0(swigCPtr, timeoutMs);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool update() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplicationController_update__SWIG_1(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void signalRefresh() {
    agxOSGSWIGPINVOKE.ExampleApplicationController_signalRefresh(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateMouseSpringRenderer() {
    agxOSGSWIGPINVOKE.ExampleApplicationController_updateMouseSpringRenderer(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void signalJournalPlayback(agx.Journal journal) {
    // A null journal reaches the native side as a null pointer through getCPtr; the record variant
    // below does the same.
    agxOSGSWIGPINVOKE.ExampleApplicationController_signalJournalPlayback(swigCPtr, agx.Journal.getCPtr(journal));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void signalJournalRecord(agx.Journal journal) {
    agxOSGSWIGPINVOKE.ExampleApplicationController_signalJournalRecord(swigCPtr, agx.Journal.getCPtr(journal));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool needSceneLoading() {
    // Returns the native flag as is; performSceneLoading is a separate native call and is not
    // triggered by this check.
    bool ret = agxOSGSWIGPINVOKE.ExampleApplicationController_needSceneLoading(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void performSceneLoading() {
    agxOSGSWIGPINVOKE.ExampleApplicationController_performSceneLoading(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateRemoteViewers(ExampleApplicationController.RenderFrame frame) {
    agxOSGSWIGPINVOKE.ExampleApplicationController_updateRemoteViewers(swigCPtr, ExampleApplicationController.RenderFrame.getCPtr(frame));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOrbitCamera(agxCollide.Geometry geometry, agx.Vec3 eye, agx.Vec3 center, agx.Vec3 up, int trackerMode) {
    // trackerMode is passed as a plain int with no range check here, and a null geometry becomes a
    // null pointer; eye, center and up go straight to the native call.
    agxOSGSWIGPINVOKE.ExampleApplicationController_setOrbitCamera(swigCPtr, agxCollide.Geometry.getCPtr(geometry), eye, center, up, trackerMode);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(string token, SWIGTYPE_p_agxNet__PortRangeRef portRange) {
    // The token is converted to UTF-8 bytes before the call, so non-ASCII characters reach native
    // code in that encoding; the portRange reference goes through its own getCPtr.
    agxOSGSWIGPINVOKE.ExampleApplicationController_init__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(token), SWIGTYPE_p_agxNet__PortRangeRef.getCPtr(portRange));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(string token) {
    agxOSGSWIGPINVOKE.ExampleApplicationController_init__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(token));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init() {
    // The overload without arguments calls its own native entry; no default token is supplied on
    // the managed side.
    agxOSGSWIGPINVOKE.ExampleApplicationController_init__SWIG_2(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initPlotCallbacks() {
    agxOSGSWIGPINVOKE.ExampleApplicationController_initPlotCallbacks(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initDjangoSocket(string address, string token) {
    // Both address and token are converted to UTF-8 bytes, as in init.
    agxOSGSWIGPINVOKE.ExampleApplicationController_initDjangoSocket(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(address), agx.agxSWIG.StringToUtf8Bytes(token));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initRemoteConnection() {
    agxOSGSWIGPINVOKE.ExampleApplicationController_initRemoteConnection(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agxNet__WebSocket__ControlChannel getControlChannel() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ExampleApplicationController_getControlChannel(swigCPtr);
    // The channel wrapper is created with ownership false; a zero pointer gives null instead of a
    // wrapper.
    SWIGTYPE_p_agxNet__WebSocket__ControlChannel ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxNet__WebSocket__ControlChannel(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native frame record with an image, a frame index and a date; it is the argument type of
  /// updateRemoteViewers.
  /// </summary>
  public class RenderFrame : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must free the native frame on disposal; cleared just before that
    /// release.
    /// </summary>
    protected bool swigCMemOwn;

    public RenderFrame(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ExampleApplicationController.RenderFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer releases an owned frame that was never disposed, passing false to mark the
    /// finalizer path.
    /// </summary>
    ~RenderFrame() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit dispose the finalizer has nothing left to do, so it is suppressed.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              this.unreference();
            }
            catch (System.AccessViolationException)
            {}
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Unlike the outer class, a frame that is not reference-counted is freed directly
            // through the native delete function.
            agxOSGSWIGPINVOKE.delete_ExampleApplicationController_RenderFrame(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    public SWIGTYPE_p_osg__ref_ptrT_osg__Image_t image {
      set {
        agxOSGSWIGPINVOKE.ExampleApplicationController_RenderFrame_image_set(swigCPtr, SWIGTYPE_p_osg__ref_ptrT_osg__Image_t.getCPtr(value));
        if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Each read builds a new wrapper over the pointer the native getter returns and marks it
        // as owned, so each result owns its own pointer.
        SWIGTYPE_p_osg__ref_ptrT_osg__Image_t ret = new SWIGTYPE_p_osg__ref_ptrT_osg__Image_t(agxOSGSWIGPINVOKE.ExampleApplicationController_RenderFrame_image_get(swigCPtr), true);
        if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Frame index as an unsigned 64-bit value; every read and write goes to the native field, and
    /// nothing is cached here.
    /// </summary>
    public ulong index {
      set {
        agxOSGSWIGPINVOKE.ExampleApplicationController_RenderFrame_index_set(swigCPtr, value);
        if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = agxOSGSWIGPINVOKE.ExampleApplicationController_RenderFrame_index_get(swigCPtr);
        if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_agx__DateRef date {
      set {
        agxOSGSWIGPINVOKE.ExampleApplicationController_RenderFrame_date_set(swigCPtr, SWIGTYPE_p_agx__DateRef.getCPtr(value));
        if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // As with image, each read returns a new wrapper that owns the returned native pointer.
        SWIGTYPE_p_agx__DateRef ret = new SWIGTYPE_p_agx__DateRef(agxOSGSWIGPINVOKE.ExampleApplicationController_RenderFrame_date_get(swigCPtr), true);
        if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native frame owned by this wrapper, so Dispose or the finalizer releases it.
    /// </summary>
    public RenderFrame() : this(agxOSGSWIGPINVOKE.new_ExampleApplicationController_RenderFrame(), true) {
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
}
