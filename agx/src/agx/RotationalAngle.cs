/*
 * Wraps a native rotational angle measured about one axis and exposes its winding number, last
 * angle and current-angle calculation as direct native calls. Each wrapper keeps its own derived
 * pointer and hands the upcast pointer to the Angle base, and ReconfigureSwigPointer updates both
 * together. safeCast turns a general Angle into this type and returns null when the native cast
 * yields a zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RotationalAngle : Angle {
  private HandleRef swigCPtr;

  public RotationalAngle(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RotationalAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public static HandleRef getCPtr(RotationalAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.RotationalAngle_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Reference-counted objects drop one reference. For any other owned object this throws after
  /// clearing ownership, and the handle reset and base Dispose that follow are then skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try{unreference(); } catch(AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static RotationalAngle safeCast(Angle angle) {
    IntPtr cPtr = agxSWIGPINVOKE.RotationalAngle_safeCast(Angle.getCPtr(angle));
    // The wrapper is created without ownership, so disposing it releases nothing on the native
    // side.
    RotationalAngle ret = (cPtr == IntPtr.Zero) ? null : new RotationalAngle(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The axis enum is passed as its integer value, and the new native object is owned by this
  /// wrapper.
  /// </summary>
  public RotationalAngle(Angle.Axis axis, double initialAngle) : this(agxSWIGPINVOKE.new_RotationalAngle__SWIG_0((int)axis, initialAngle), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RotationalAngle(Angle.Axis axis) : this(agxSWIGPINVOKE.new_RotationalAngle__SWIG_1((int)axis), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the Angle hook; a null ap reaches native code as a null pointer.
  /// </summary>
  public override void transform(AttachmentPair ap) {
    agxSWIGPINVOKE.RotationalAngle_transform(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The winding number and last angle getters and setters go straight to native state. Nothing is
  /// cached on the managed side, so a set is seen by the next get.
  /// </summary>
  public long getWindingNumber() {
    long ret = agxSWIGPINVOKE.RotationalAngle_getWindingNumber(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWindingNumber(long windingNumber) {
    agxSWIGPINVOKE.RotationalAngle_setWindingNumber(swigCPtr, windingNumber);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLastAngle() {
    double ret = agxSWIGPINVOKE.RotationalAngle_getLastAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLastAngle(double lastAngle) {
    agxSWIGPINVOKE.RotationalAngle_setLastAngle(swigCPtr, lastAngle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double calculateCurrentAngle(AttachmentPair ap) {
    double ret = agxSWIGPINVOKE.RotationalAngle_calculateCurrentAngle(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Store and restore both pass the stream's native pointer, so a null stream becomes a null
  /// pointer.
  /// </summary>
  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.RotationalAngle_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.RotationalAngle_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
