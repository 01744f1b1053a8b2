/*
 * Wraps the native data behind a Swing constraint. It holds its own native pointer and, through
 * the base class, the same object seen as ElementaryConstraintData. Each getter forwards to a
 * native function and rethrows any exception left pending by that call before returning. Disposal
 * first gives up this layer's ownership, either by unreferencing or by deleting the native object.
 * It then clears the pointer and calls the base class, so both views are reset together.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SwingData : ElementaryConstraintData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the pointer returned by SwingData_SWIGUpcast while this class keeps cPtr
  /// as given, so the two must always be updated together, as ReconfigureSwigPointer does.
  /// </summary>
  public SwingData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SwingData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SwingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SwingData_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is not declared here, so it is the base class's field. It is cleared before the
  /// release so this method releases the native object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_SwingData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Called after this layer's pointer is zeroed, so the base resets its upcast view inside the
      // same lock.
      base.Dispose(disposing);
    }
  }

  public SwingData() : this(agxSWIGPINVOKE.new_SwingData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Attachment.Transformed value reaches native code as its int enum value.
  /// </summary>
  public SwingData(AttachmentPair ap, Attachment.Transformed dir1U, Attachment.Transformed dir1V, Attachment.Transformed dir1N, Attachment.Transformed dir2N) : this(agxSWIGPINVOKE.new_SwingData__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1U, (int)dir1V, (int)dir1N, (int)dir2N), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter follows the same steps: native read, pending-exception check, then return.
  /// </summary>
  public Vec3 getDir1U() {
    Vec3 ret = agxSWIGPINVOKE.SwingData_getDir1U(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDir1V() {
    Vec3 ret = agxSWIGPINVOKE.SwingData_getDir1V(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDir1N() {
    Vec3 ret = agxSWIGPINVOKE.SwingData_getDir1N(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDir2N() {
    Vec3 ret = agxSWIGPINVOKE.SwingData_getDir2N(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getSwingAxis() {
    Vec3 ret = agxSWIGPINVOKE.SwingData_getSwingAxis(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a double straight from the native object, with no conversion done here.
  /// </summary>
  public double getSwingAngle() {
    double ret = agxSWIGPINVOKE.SwingData_getSwingAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
