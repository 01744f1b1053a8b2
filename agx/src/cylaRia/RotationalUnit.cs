/*
 * Wraps a native rotational unit and exposes its angle, angular velocity, RPM, delivered torque,
 * inertia and direction through cylaRiaSWIGPINVOKE. It also overrides the pre-update, post-update
 * and serialization hooks from Unit. Each call passes the wrapper's handle and rethrows any native
 * exception left pending. getRotationalDimension returns a RotationalDimension wrapper that does
 * not own its native object, so disposing that wrapper does not release it. Dispose gives up
 * ownership once, under a lock, before the base Unit cleans up.
 */
namespace cylaRia {
public class RotationalUnit : Unit {
  /// <summary>
  /// Native pointer typed as this class; the base Unit holds the upcast one.
  /// </summary>
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;

  public RotationalUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new static global::System.Runtime.InteropServices.HandleRef getCPtr(RotationalUnit obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.RotationalUnit_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(global::System.AccessViolationException) {
            // Protected destructor is likely defined and has been called by C# finalizer
          }
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object that is not reference counted makes Dispose throw. Ownership is cleared
        // first, so only the first call throws, and the handle is reset on a later call.
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public RotationalUnit() : this(cylaRiaSWIGPINVOKE.new_RotationalUnit__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns the new native object; a native failure during construction is rethrown here before the
  /// wrapper can be used.
  /// </summary>
  public RotationalUnit(agx.RigidBody body, byte slot) : this(cylaRiaSWIGPINVOKE.new_RotationalUnit__SWIG_1(agx.RigidBody.getCPtr(body), slot), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getDeliveredTorque() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getDeliveredTorque(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngularVelocity() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getAngularVelocity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRPM() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getRPM(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike RotationalDimension.setAngularVelocityDamping, this method is not virtual, so a
  /// subclass cannot override it.
  /// </summary>
  public void setAngularVelocityDamping(double damping) {
    cylaRiaSWIGPINVOKE.RotationalUnit_setAngularVelocityDamping(swigCPtr, damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RotationalDimension getRotationalDimension() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.RotationalUnit_getRotationalDimension(swigCPtr);
    // Built with ownership false, so disposing the returned object leaves the native dimension
    // alive. A zero pointer gives null, and each call builds a new wrapper.
    RotationalDimension ret = (cPtr == global::System.IntPtr.Zero) ? null : new RotationalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, unlike RotationalDimension.setInertia, which returns a bool.
  /// </summary>
  public virtual void setInertia(double inertia) {
    cylaRiaSWIGPINVOKE.RotationalUnit_setInertia(swigCPtr, inertia);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getInertia() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getInertia(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.RotationalUnit_getDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no unit instance; the conversion itself runs on the native side.
  /// </summary>
  public static double convertAngularVelocityToRPM(double angVel) {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_convertAngularVelocityToRPM(angVel);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double convertRPMtoAngularVelocity(double rpm) {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_convertRPMtoAngularVelocity(rpm);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool is returned unchanged once the pending-exception check passes.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalUnit_preUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalUnit_postUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // Passes the stream's native pointer and returns the native bool result.
    bool ret = cylaRiaSWIGPINVOKE.RotationalUnit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalUnit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
