namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot2Data : ElementaryConstraintData {
  private HandleRef swigCPtr;

  public Dot2Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot2Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot2Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Dot2Data_SWIGUpcast(cPtr));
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
          agxSWIGPINVOKE.delete_Dot2Data(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Dot2Data() : this(agxSWIGPINVOKE.new_Dot2Data__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The body value goes to native code unchanged; only the direction enum is converted to int.
  /// </summary>
  public Dot2Data(AttachmentPair ap, Attachment.Transformed dir, long body) : this(agxSWIGPINVOKE.new_Dot2Data__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir, body), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Dot2Data(AttachmentPair ap, Attachment.Transformed dir) : this(agxSWIGPINVOKE.new_Dot2Data__SWIG_2(AttachmentPair.getCPtr(ap), (int)dir), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so subclasses may replace it; this version returns the native value unchanged.
  /// </summary>
  public virtual long getReferenceBody() {
    long ret = agxSWIGPINVOKE.Dot2Data_getReferenceBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the direction as a Vec3; if the native side reports an error during the call, that
  /// error is thrown instead.
  /// </summary>
  public Vec3 getDir() {
    Vec3 ret = agxSWIGPINVOKE.Dot2Data_getDir(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
