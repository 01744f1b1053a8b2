/*
 * Exposes a native set of thresholds for constraint merge-split, extending MergeSplitThresholds
 * with five limits named for relative speed, desired speed, lock angle, range angle and force
 * range. Each setter and getter forwards directly to the native object. After each call it checks
 * for a pending native exception, so a native error surfaces as a managed exception instead of a
 * value. resetToDefault overrides the base version. The default constructor creates a native
 * object that this wrapper owns.
 */
namespace agxSDK {

public class ConstraintMergeSplitThresholds : MergeSplitThresholds {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before it reaches the base constructor, because the base
  /// wrapper addresses the MergeSplitThresholds part of the object. swigCPtr keeps the derived
  /// pointer.
  /// </summary>
  public ConstraintMergeSplitThresholds(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintMergeSplitThresholds obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on this means two concurrent Dispose calls cannot both see ownership, so unreference
    // cannot run twice.
    lock(this) {
      {
        if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (global::System.AccessViolationException) {
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper (true), so Dispose drops the reference to it.
  /// </summary>
  public ConstraintMergeSplitThresholds() : this(agxSDKSWIGPINVOKE.new_ConstraintMergeSplitThresholds(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxRelativeSpeed(double value) {
    // No range check is made here; the value goes straight to the native object.
    agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxRelativeSpeed(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxRelativeSpeed() {
    // The result is read before the exception check and is discarded if a native exception is
    // pending.
    double ret = agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxRelativeSpeed(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxDesiredSpeedDiff(double value) {
    agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredSpeedDiff(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxDesiredSpeedDiff() {
    double ret = agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredSpeedDiff(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxDesiredLockAngleDiff(double value) {
    agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredLockAngleDiff(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxDesiredLockAngleDiff() {
    double ret = agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredLockAngleDiff(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxDesiredRangeAngleDiff(double value) {
    agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredRangeAngleDiff(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxDesiredRangeAngleDiff() {
    double ret = agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredRangeAngleDiff(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxDesiredForceRangeDiff(double value) {
    agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredForceRangeDiff(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxDesiredForceRangeDiff() {
    double ret = agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredForceRangeDiff(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void resetToDefault() {
    // Because this overrides the base reset, a call through a MergeSplitThresholds reference
    // dispatches here and reaches this class's native reset.
    agxSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_resetToDefault(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
