namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot2SlackData : Dot2Data {
  private HandleRef swigCPtr;

  public Dot2SlackData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot2SlackData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so a null wrapper can still be passed to native code, where it arrives as a zero
  /// handle.
  /// </summary>
  public static HandleRef getCPtr(Dot2SlackData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Dot2SlackData_SWIGUpcast(cPtr));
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
          agxSWIGPINVOKE.delete_Dot2SlackData(swigCPtr);
        }
      }
      // swigCMemOwn is a single inherited field that is already cleared here, so Dot2Data's
      // Dispose only resets its own pointer and does not release the object again.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Dot2SlackData() : this(agxSWIGPINVOKE.new_Dot2SlackData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Dot2SlackData(AttachmentPair ap, Attachment.Transformed dir) : this(agxSWIGPINVOKE.new_Dot2SlackData__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSlack() {
    double ret = agxSWIGPINVOKE.Dot2SlackData_getSlack(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSlack(double slack) {
    agxSWIGPINVOKE.Dot2SlackData_setSlack(swigCPtr, slack);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
