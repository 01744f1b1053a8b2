/*
 * Wraps a native translational unit whose position, velocity, delivered force and world direction
 * managed code can read and whose mass and velocity damping it can set. It exposes the
 * TranslationalDimension the unit holds through a wrapper that does not own it, runs a per-step
 * preUpdate with a time step, and stores or restores state. Each method forwards through swigCPtr
 * and rethrows any exception the native side left pending before returning. The instance keeps its
 * own handle while Unit holds an upcast copy of the same pointer.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalUnit : Unit {
  private HandleRef swigCPtr;

  /// <summary>
  /// Also used by TranslationalActuator.getInputRod with ownership false, so such wrappers never
  /// release the rod.
  /// </summary>
  public TranslationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Replacing only one handle would leave Unit and this class pointing at different objects.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.TranslationalUnit_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Ownership is dropped before unreference, so a second Dispose is a no-op for the native
    // object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native unit with default settings.
  /// </summary>
  public TranslationalUnit() : this(cylaRiaSWIGPINVOKE.new_TranslationalUnit(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so a subclass wrapper can override it; the value is read from the native unit.
  /// </summary>
  public virtual double getDeliveredForce() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalUnit_getDeliveredForce(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TranslationalDimension getTranslationalDimension() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.TranslationalUnit_getTranslationalDimension(swigCPtr);
    // A zero pointer gives null; the non-owning wrapper means disposing it leaves the unit's
    // dimension in place.
    TranslationalDimension ret = (cPtr == IntPtr.Zero) ? null : new TranslationalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPosition() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalUnit_getPosition(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVelocity() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalUnit_getVelocity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setVelocityDamping and setMass write straight to the native unit; no value is kept in this
  /// wrapper.
  /// </summary>
  public void setVelocityDamping(double damping) {
    cylaRiaSWIGPINVOKE.TranslationalUnit_setVelocityDamping(swigCPtr, damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMass(double mass) {
    cylaRiaSWIGPINVOKE.TranslationalUnit_setMass(swigCPtr, mass);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual agx.Vec3 getWorldDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.TranslationalUnit_getWorldDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    // Overrides Unit's per-step hook with the native translational version for this timeStep and
    // returns its bool result.
    bool ret = cylaRiaSWIGPINVOKE.TranslationalUnit_preUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // A null stream is passed as a zero pointer; the native store result is returned unless an
    // exception is pending.
    bool ret = cylaRiaSWIGPINVOKE.TranslationalUnit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalUnit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
