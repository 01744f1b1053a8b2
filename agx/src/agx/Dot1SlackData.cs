namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot1SlackData : Dot1Data {
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn false, Dispose neither unreferences nor deletes the native object and only
  /// resets the pointers.
  /// </summary>
  public Dot1SlackData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot1SlackData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot1SlackData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Dot1SlackData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing ownership and releasing the
    // object twice.
    lock(this) {
    if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation raised by unreference is swallowed, so disposal still resets the
          // pointer and disposes the base.
          try {
            // The invokation of unreference results in the C++ destructor eventually being called
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Dot1SlackData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Dot1SlackData() : this(agxSWIGPINVOKE.new_Dot1SlackData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Dot1SlackData(AttachmentPair ap, Attachment.Transformed dir1, Attachment.Transformed dir2) : this(agxSWIGPINVOKE.new_Dot1SlackData__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1, (int)dir2), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSlack(double slack) {
    // The value is not checked here; any error the native side reports surfaces through the
    // pending-exception check that follows.
    agxSWIGPINVOKE.Dot1SlackData_setSlack(swigCPtr, slack);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSlack() {
    double ret = agxSWIGPINVOKE.Dot1SlackData_getSlack(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
