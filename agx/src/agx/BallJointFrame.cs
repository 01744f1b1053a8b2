/*
 * Wraps a native ball joint frame that holds a center point. `BallJoint` constructors accept it
 * through `getCPtr`. Both constructors create the native object with ownership, and the center
 * accessors forward to native calls and rethrow any pending native exception.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;

  public class BallJointFrame : ConstraintFrame {
    /// <summary>
    /// Hides the base pointer field and holds the pointer typed as this class, while the base keeps
    /// the upcast one.
    /// </summary>
    private new HandleRef swigCPtr;

    public BallJointFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BallJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BallJointFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.BallJointFrame_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Unlike `BallJoint`, an owned object that is not reference counted is deleted directly rather
    /// than causing a throw. The ownership flag is cleared first, so a repeated `Dispose` does not
    /// delete twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (this.isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException)  {
              //This can happen during shutdown. Don't print
              //stack trace when this happens. It is normal.
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_BallJointFrame(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }

        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The native default constructor decides the initial center.
    /// </summary>
    public BallJointFrame() : this(agxSWIGPINVOKE.new_BallJointFrame__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public BallJointFrame(Vec3 center) : this(agxSWIGPINVOKE.new_BallJointFrame__SWIG_1(center), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public void setCenter(Vec3 center) {
      agxSWIGPINVOKE.BallJointFrame_setCenter(swigCPtr, center);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public Vec3 getCenter() {
      // Reads the center from the native frame on every call; no value is cached in this wrapper.
      Vec3 ret = agxSWIGPINVOKE.BallJointFrame_getCenter(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  }
  
}
