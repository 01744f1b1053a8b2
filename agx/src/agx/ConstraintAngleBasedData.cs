namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConstraintAngleBasedData : ElementaryConstraintData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while swigCPtr keeps the raw one for this class's own native
  /// calls.
  /// </summary>
  public ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintAngleBasedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConstraintAngleBasedData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;

          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // This can happen while destruction if references are null, something is wrong here.
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Ownership is cleared before the delete, so a second Dispose does not delete the object
        // again.
        agxSWIGPINVOKE.delete_ConstraintAngleBasedData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors pass true as cMemoryOwn, so this wrapper's Dispose is responsible for
  /// releasing the native object.
  /// </summary>
  public ConstraintAngleBasedData() : this(agxSWIGPINVOKE.new_ConstraintAngleBasedData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null ap or angle reach native code as zero handles through their getCPtr methods.
  /// </summary>
  public ConstraintAngleBasedData(AttachmentPair ap, Angle angle) : this(agxSWIGPINVOKE.new_ConstraintAngleBasedData__SWIG_1(AttachmentPair.getCPtr(ap), Angle.getCPtr(angle)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Angle getAngle() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintAngleBasedData_getAngle(swigCPtr);
    // The returned Angle is created without ownership, so disposing it does not release this
    // data's angle.
    Angle ret = (cPtr == IntPtr.Zero) ? null : new Angle(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDir1() {
    // The Vec3 is returned directly from the native call, with no pointer check or wrapper
    // construction as in getAngle.
    Vec3 ret = agxSWIGPINVOKE.ConstraintAngleBasedData_getDir1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDir2() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintAngleBasedData_getDir2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
