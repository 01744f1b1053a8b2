/*
 * Wraps native constraint data that holds a three-component slack vector, read and written as a
 * Vec3 through agxSWIGPINVOKE. Construction upcasts the pointer for the ElementaryConstraintData
 * base. Disposal either unreferences or deletes the native object, then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Slack3ConstraintData : ElementaryConstraintData {
  private HandleRef swigCPtr;

  public Slack3ConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Slack3ConstraintData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Slack3ConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Slack3ConstraintData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Unlike the referenced path, an owned non-referenced object is deleted directly instead
          // of being unreferenced.
          agxSWIGPINVOKE.delete_Slack3ConstraintData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both constructors create a new native object owned by this wrapper; the second builds it from
  /// an attachment pair, which is passed as a zero handle if null.
  /// </summary>
  public Slack3ConstraintData() : this(agxSWIGPINVOKE.new_Slack3ConstraintData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Slack3ConstraintData(AttachmentPair ap) : this(agxSWIGPINVOKE.new_Slack3ConstraintData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getSlack() {
    Vec3 ret = agxSWIGPINVOKE.Slack3ConstraintData_getSlack(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSlack(Vec3 slack) {
    // The vector goes to the native setter unchecked on the .NET side; any native failure surfaces
    // only through the pending-exception check that follows.
    agxSWIGPINVOKE.Slack3ConstraintData_setSlack(swigCPtr, slack);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
