namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot21Dot2Data : ElementaryConstraint1 {
  private HandleRef swigCPtr;

  public Dot21Dot2Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot21Dot2Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot21Dot2Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The own pointer is replaced before the base is updated, and the base receives the upcast form,
  /// matching what the constructor does.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Dot21Dot2Data_SWIGUpcast(cPtr));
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
          agxSWIGPINVOKE.delete_Dot21Dot2Data(swigCPtr);
        }
      }
      // After the release, the handle is cleared, so later calls through this class's methods pass
      // a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes the wrapper owner of the new native object, so Dispose releases it.
  /// </summary>
  public Dot21Dot2Data(Dot2Data data, bool enable) : this(agxSWIGPINVOKE.new_Dot21Dot2Data(Dot2Data.getCPtr(data), enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.Dot21Dot2Data_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
