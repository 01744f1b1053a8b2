/*
 * Wraps a native TwistData, which extends QuatLockData. It is built either empty or from an
 * attachment pair plus two Attachment.Transformed choices, and getDir1 and getDir2 read back the
 * two directions as Vec3. Dispose releases an owned native object, by unreference for
 * reference-counted classes or by delete_TwistData otherwise. It then zeroes this handle and
 * disposes the QuatLockData level.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TwistData : QuatLockData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by TwistData_SWIGUpcast, and it keeps the ownership flag.
  /// </summary>
  public TwistData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TwistData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TwistData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base also gets an upcast pointer, keeping both levels on the same native object.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.TwistData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException)
          {}
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Ownership was cleared on the line above, so the base Dispose that follows sees it
          // false and does not release again.
          agxSWIGPINVOKE.delete_TwistData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public TwistData() : this(agxSWIGPINVOKE.new_TwistData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both direction enums are passed to the native constructor as their int values.
  /// </summary>
  public TwistData(AttachmentPair ap, Attachment.Transformed dir1, Attachment.Transformed dir2) : this(agxSWIGPINVOKE.new_TwistData__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1, (int)dir2), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getDir1() {
    // Returns the Vec3 exactly as the native call produced it.
    Vec3 ret = agxSWIGPINVOKE.TwistData_getDir1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDir2() {
    Vec3 ret = agxSWIGPINVOKE.TwistData_getDir2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
