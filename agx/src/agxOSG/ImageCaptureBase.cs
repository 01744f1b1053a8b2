/*
 * Managed wrapper around a native image-capture object. Each public method passes the handle in
 * swigCPtr to an agxOSGSWIGPINVOKE entry point, then rethrows any exception the native call left
 * pending. Frame rate, image limit, resolution, simulation link and sync flag are setters and
 * getters on the native side, and startCapture and stopCapture switch capture on and off. apply
 * and writeImage are virtual methods that take render info, or an image and an index. The nested
 * DrawCallback wraps a second native object that points back at a capture, and the swigCMemOwn
 * flag decides what Dispose releases for both wrappers.
 */
namespace agxOSG
{

using System;
using System.Runtime.InteropServices;

public class ImageCaptureBase : agx.Referenced {
  /// <summary>
  /// Handle to this type's own native pointer, kept alongside the upcast pointer that the
  /// constructor hands to the agx.Referenced base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether disposing this wrapper should release the native object; getters such
  /// as DrawCallback.getImageCapture pass false.
  /// </summary>
  public ImageCaptureBase(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.ImageCaptureBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageCaptureBase obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on the same wrapper, so ownership is checked
    // and cleared by one caller at a time.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is dropped before unreference, so a repeated Dispose finds swigCMemOwn
            // false and releases nothing more.
            swigCMemOwn = false;
            try {
              // An access violation raised by unreference is swallowed, so disposal goes on to
              // zero the handle and call base.Dispose.
              unreference();
            } catch (System.AccessViolationException ) {
            }
          }
        }
      } else if (swigCMemOwn) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned but not reference counted: the native destructor can't be called from here, so
          // ownership is dropped and an exception is thrown.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // With the handle zeroed, later getCPtr calls return a null pointer rather than the released
      // one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public void setFps(double fps) {
    agxOSGSWIGPINVOKE.ImageCaptureBase_setFps(swigCPtr, fps);
    // Every native call is followed by this check, which turns an exception recorded on the native
    // side into a managed throw.
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFps() {
    double ret = agxOSGSWIGPINVOKE.ImageCaptureBase_getFps(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxImages(int i) {
    agxOSGSWIGPINVOKE.ImageCaptureBase_setMaxImages(swigCPtr, i);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload with an explicit first image number; the parameterless overload leaves the starting
  /// number to native code.
  /// </summary>
  public virtual void startCapture(int startImageNumber) {
    agxOSGSWIGPINVOKE.ImageCaptureBase_startCapture__SWIG_0(swigCPtr, startImageNumber);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startCapture() {
    agxOSGSWIGPINVOKE.ImageCaptureBase_startCapture__SWIG_1(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool stopCapture() {
    // The flag is returned exactly as the native stopCapture reports it.
    bool ret = agxOSGSWIGPINVOKE.ImageCaptureBase_stopCapture(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getCaptureStarted() {
    bool ret = agxOSGSWIGPINVOKE.ImageCaptureBase_getCaptureStarted(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ImageCaptureBase_getSimulation(swigCPtr);
    // The wrapper doesn't own the simulation (false), so disposing it leaves the native simulation
    // alive; each call builds a fresh wrapper, and a zero pointer gives null.
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSimulation(agxSDK.Simulation simulation) {
    // A null simulation is sent as a zero handle through Simulation.getCPtr.
    agxOSGSWIGPINVOKE.ImageCaptureBase_setSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImageResolution(ulong width, ulong height) {
    agxOSGSWIGPINVOKE.ImageCaptureBase_setImageResolution(swigCPtr, width, height);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Vec2TT_unsigned_long_t getImageResolution() {
    // Unlike the other getters, this wrapper owns its native value (true), so disposing it frees
    // the returned width and height pair.
    SWIGTYPE_p_agx__Vec2TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec2TT_unsigned_long_t(agxOSGSWIGPINVOKE.ImageCaptureBase_getImageResolution(swigCPtr), true);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getImageNum() {
    int ret = agxOSGSWIGPINVOKE.ImageCaptureBase_getImageNum(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ImageCaptureBase.DrawCallback getDrawCallback() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ImageCaptureBase_getDrawCallback(swigCPtr);
    // Non-owning wrapper around the capture's callback; a zero pointer yields null.
    ImageCaptureBase.DrawCallback ret = (cPtr == IntPtr.Zero) ? null : new ImageCaptureBase.DrawCallback(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSyncWithSimulation(bool enableSync) {
    agxOSGSWIGPINVOKE.ImageCaptureBase_setEnableSyncWithSimulation(swigCPtr, enableSync);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSyncWithSimulation() {
    bool ret = agxOSGSWIGPINVOKE.ImageCaptureBase_getEnableSyncWithSimulation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetTime() {
    agxOSGSWIGPINVOKE.ImageCaptureBase_resetTime(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so a derived wrapper can override it; this version only forwards renderInfo's handle
  /// to native code.
  /// </summary>
  public virtual void apply(SWIGTYPE_p_osg__RenderInfo renderInfo) {
    agxOSGSWIGPINVOKE.ImageCaptureBase_apply(swigCPtr, SWIGTYPE_p_osg__RenderInfo.getCPtr(renderInfo));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void writeImage(SWIGTYPE_p_osg__Image image, uint index) {
    agxOSGSWIGPINVOKE.ImageCaptureBase_writeImage(swigCPtr, SWIGTYPE_p_osg__Image.getCPtr(image), index);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not derived from agx.Referenced, so it keeps its own swigCMemOwn flag and finaliser.
  /// </summary>
  public class DrawCallback : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DrawCallback(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ImageCaptureBase.DrawCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DrawCallback() {
      // The finaliser releases native memory only if this wrapper still owns it.
      Dispose(false);
    }

    public new void Dispose() {
      Dispose(true);
      // After explicit disposal the finaliser has nothing left to do, so it is suppressed.
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                // A reference-counted callback gives up this wrapper's reference instead of being
                // deleted.
                unreference();
              } catch (System.AccessViolationException ) {
              }
              return;
            }
          }
        } else if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // A callback that is owned and not reference counted is destroyed directly on the
            // native side.
            agxOSGSWIGPINVOKE.delete_ImageCaptureBase_DrawCallback(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates a native callback bound to capture and owns it (true); a null capture is passed as a
    /// zero handle. The pending-exception check runs after the chained constructor has stored the
    /// pointer.
    /// </summary>
    public DrawCallback(ImageCaptureBase capture) : this(agxOSGSWIGPINVOKE.new_ImageCaptureBase_DrawCallback(ImageCaptureBase.getCPtr(capture)), true) {
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ImageCaptureBase getImageCapture() {
      IntPtr cPtr = agxOSGSWIGPINVOKE.ImageCaptureBase_DrawCallback_getImageCapture(swigCPtr);
      // Non-owning wrapper around the capture the callback refers to; a zero pointer gives null.
      ImageCaptureBase ret = (cPtr == IntPtr.Zero) ? null : new ImageCaptureBase(cPtr, false);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setImageCapture(ImageCaptureBase ic) {
      // Passing null binds the callback to a zero handle.
      agxOSGSWIGPINVOKE.ImageCaptureBase_DrawCallback_setImageCapture(swigCPtr, ImageCaptureBase.getCPtr(ic));
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
