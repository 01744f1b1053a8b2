/*
 * Wraps a native ConeLimitData, the data object that ConeLimit and ConeLimit1ConeLimitData take in
 * their constructors. It can be created empty or from an AttachmentPair and a ConeLimitAngle, and
 * its cone limit value is read and written as a Vec2. Owned instances that are not
 * reference-counted are deleted in Dispose through delete_ConeLimitData.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConeLimitData : ConstraintAngleBasedData {
  private HandleRef swigCPtr;

  public ConeLimitData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConeLimitData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConeLimitData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConeLimitData_SWIGUpcast(cPtr));
  }
  

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
        unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConeLimitData(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The empty and two-argument constructors reach different native entry points, and both give
  /// this wrapper ownership.
  /// </summary>
  public ConeLimitData() : this(agxSWIGPINVOKE.new_ConeLimitData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments go by handle, so a null for either sends a zero pointer.
  /// </summary>
  public ConeLimitData(AttachmentPair ap, ConeLimitAngle angle) : this(agxSWIGPINVOKE.new_ConeLimitData__SWIG_1(AttachmentPair.getCPtr(ap), ConeLimitAngle.getCPtr(angle)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor rethrows a recorded native exception after its call.
  /// </summary>
  public void setConeLimitValue(Vec2 limit) {
    agxSWIGPINVOKE.ConeLimitData_setConeLimitValue(swigCPtr, limit);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2 getConeLimitValue() {
    Vec2 ret = agxSWIGPINVOKE.ConeLimitData_getConeLimitValue(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
