namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot1Data : ElementaryConstraintData {
  private HandleRef swigCPtr;

  public Dot1Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot1Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of failing
  /// with a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(Dot1Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Dot1Data_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // The invokation of unreference results in the C++ destructor eventually being called
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Dot1Data(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Dot1Data() : this(agxSWIGPINVOKE.new_Dot1Data__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum arguments are passed as their int values, so the native side sees the enum's
  /// underlying numbering.
  /// </summary>
  public Dot1Data(AttachmentPair ap, Attachment.Transformed dir1, Attachment.Transformed dir2) : this(agxSWIGPINVOKE.new_Dot1Data__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1, (int)dir2), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getDir1() {
    // The pending check runs after the call returns, so ret is discarded whenever the native side
    // reported an error.
    Vec3 ret = agxSWIGPINVOKE.Dot1Data_getDir1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDir2() {
    Vec3 ret = agxSWIGPINVOKE.Dot1Data_getDir2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
