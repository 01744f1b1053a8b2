namespace agx {
using System;
using System.Runtime.InteropServices;

public class BasicControllerConstraint1ConstraintAngleBasedData : ElementaryConstraint1 {
  private HandleRef swigCPtr;

  public BasicControllerConstraint1ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BasicControllerConstraint1ConstraintAngleBasedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides rather than overrides the base method, so both this handle and the base's upcast handle
  /// are repointed only when the call is made through this type.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// Clearing swigCMemOwn before base.Dispose keeps the base from releasing the same native object
  /// again. An access violation during unreference is swallowed so that disposal still finishes and
  /// the handle is zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_BasicControllerConstraint1ConstraintAngleBasedData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    } //end lock
  }

  public BasicControllerConstraint1ConstraintAngleBasedData(ConstraintAngleBasedData data, bool enable) : this(agxSWIGPINVOKE.new_BasicControllerConstraint1ConstraintAngleBasedData(ConstraintAngleBasedData.getCPtr(data), enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setAttachmentPair(AttachmentPair ap) {
    // A null ap reaches the native call as a zero handle through AttachmentPair.getCPtr.
    agxSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
