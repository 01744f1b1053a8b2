/*
 * Wraps a native hinge frame that holds a center point and an axis, used when a Hinge is built
 * from a HingeFrame. It follows the same layered-handle pattern as the constraint wrappers, with a
 * raw pointer here and an upcast one in ConstraintFrame. Setters and the axis getter forward to
 * native functions and rethrow pending native exceptions.
 */
namespace agx {
using global::System;
using global::System.Runtime.InteropServices;
using agxStream;

public class HingeFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  public HingeFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.HingeFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HingeFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.HingeFrame_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; try{unreference();}catch(AccessViolationException){}}
      } else {
        // Frames that are not reference-counted are deleted natively when this wrapper owns them.
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; agxSWIGPINVOKE.delete_HingeFrame(swigCPtr); }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public HingeFrame() : this(agxSWIGPINVOKE.new_HingeFrame__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes center and axis to the native constructor; the resulting frame is owned by this
  /// wrapper.
  /// </summary>
  public HingeFrame(Vec3 center, Vec3 axis) : this(agxSWIGPINVOKE.new_HingeFrame__SWIG_1(center, axis), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxis(Vec3 axis) {
    agxSWIGPINVOKE.HingeFrame_setAxis(swigCPtr, axis);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCenter(Vec3 center) {
    agxSWIGPINVOKE.HingeFrame_setCenter(swigCPtr, center);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets center and axis in one native call.
  /// </summary>
  public void setHinge(Vec3 center, Vec3 axis) {
    agxSWIGPINVOKE.HingeFrame_setHinge(swigCPtr, center, axis);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getAxis() {
    // Returns the axis as a Vec3 value produced by the native call.
    Vec3 ret = agxSWIGPINVOKE.HingeFrame_getAxis(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
