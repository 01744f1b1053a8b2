namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot11Dot1Data : ElementaryConstraint1 {
  private HandleRef swigCPtr;

  public Dot11Dot1Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot11Dot1Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot11Dot1Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new, so calling it through a base-typed reference updates only the
  /// base pointer and leaves this class's swigCPtr unchanged.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Dot11Dot1Data_SWIGUpcast(cPtr));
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
          // Reached only when the object is not reference counted and this wrapper owns it;
          // ownership is cleared first, so a repeated Dispose cannot delete twice.
          agxSWIGPINVOKE.delete_Dot11Dot1Data(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Dot11Dot1Data(Dot1Data data, bool enable) : this(agxSWIGPINVOKE.new_Dot11Dot1Data(Dot1Data.getCPtr(data), enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this class's own pointer to the native call; getCPtr turns a null pair into a zero
  /// handle.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.Dot11Dot1Data_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
