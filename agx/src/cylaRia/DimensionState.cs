/*
 * Wraps a native per-dimension state that exposes a value, two gradients, direction queries, a
 * mass property, load, damping and the rigid bodies it uses. Each accessor passes the handle to a
 * cylaRiaSWIGPINVOKE entry point and then rethrows any exception the native side left pending.
 * Returned bodies and dimensions are non-owning wrappers. Change notifications are registered per
 * PowerLine, and store and restore move the state through an agxStream.StorageStream. Managed
 * disposal releases owned objects only through unreference(); the direct-delete branch throws
 * instead.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class DimensionState : global::agx.Referenced {
  /// <summary>
  /// Handle typed as this class, kept apart from the base's upcast pointer. ReconfigureSwigPointer
  /// must replace both handles together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; cMemoryOwn decides whether Dispose may release the
  /// object.
  /// </summary>
  public DimensionState(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.DimensionState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DimensionState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.DimensionState_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock on the instance serializes disposal, so the ownership flag is checked and cleared by
  /// only one caller at a time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
unreference();
          }
          catch (System.AccessViolationException) {
            // contents already deleted
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // No native delete is available, so an owned object that is not a referenced class makes
          // Dispose throw. Ownership is cleared first, so a repeated Dispose skips this branch and
          // reaches the handle reset.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle before base.Dispose makes any later call pass a null pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual double getValue() {
    double ret = cylaRiaSWIGPINVOKE.DimensionState_getValue(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded without a managed range check; the same holds for setGradient and
  /// addLoad.
  /// </summary>
  public virtual void setValue(double value) {
    cylaRiaSWIGPINVOKE.DimensionState_setValue(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getGradient() {
    double ret = cylaRiaSWIGPINVOKE.DimensionState_getGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGradient(double value) {
    cylaRiaSWIGPINVOKE.DimensionState_setGradient(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getSecondGradient() {
    double ret = cylaRiaSWIGPINVOKE.DimensionState_getSecondGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getLocalDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.DimensionState_getLocalDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getWorldDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.DimensionState_getWorldDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.DimensionState_getDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DirectionReference getDirectionReference() {
    // The native int is cast to DirectionReference without a check that it names a defined member.
    DirectionReference ret = (DirectionReference)cylaRiaSWIGPINVOKE.DimensionState_getDirectionReference(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMassProperty() {
    double ret = cylaRiaSWIGPINVOKE.DimensionState_getMassProperty(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike setValue and setGradient, this setter returns the native call's bool result.
  /// </summary>
  public virtual bool setMassProperty(double massProperty) {
    bool ret = cylaRiaSWIGPINVOKE.DimensionState_setMassProperty(swigCPtr, massProperty);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addLoad(double load) {
    cylaRiaSWIGPINVOKE.DimensionState_addLoad(swigCPtr, load);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Damping crosses the boundary as a float, while the value and gradients use double.
  /// </summary>
  public virtual void setVelocityDamping(float damping) {
    cylaRiaSWIGPINVOKE.DimensionState_setVelocityDamping(swigCPtr, damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float getVelocityDamping() {
    float ret = cylaRiaSWIGPINVOKE.DimensionState_getVelocityDamping(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isExternalBody() {
    bool ret = cylaRiaSWIGPINVOKE.DimensionState_isExternalBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, unlike most accessors here, so a subclass cannot override it.
  /// </summary>
  public bool getAllowsPacking() {
    bool ret = cylaRiaSWIGPINVOKE.DimensionState_getAllowsPacking(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards to native code. getReservedBody then asks native code for the reserved body,
  /// which may be null.
  /// </summary>
  public virtual void reserveBody() {
    cylaRiaSWIGPINVOKE.DimensionState_reserveBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual agx.RigidBody getReservedBody() {
    // A zero pointer yields null. Otherwise a pooled RigidBody wrapper is rebound without
    // ownership, so disposing it does not release the body.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.DimensionState_getReservedBody__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.RigidBody getCurrentBody() {
    // Same pooled, non-owning pattern as getReservedBody, but queries the current body rather than
    // the reserved one.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.DimensionState_getCurrentBody__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PhysicalDimension getDimension() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.DimensionState_getDimension(swigCPtr);
    // The PhysicalDimension wrapper does not own its native object, and is null for a zero
    // pointer.
    PhysicalDimension ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registration and removal must be paired for the same tallatra.
  /// </summary>
  public virtual void addNotification(PowerLine powerLine) {
    // A null PowerLine is sent to native code as a zero handle.
    cylaRiaSWIGPINVOKE.DimensionState_addNotification(swigCPtr, PowerLine.getCPtr(powerLine));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNotification(PowerLine powerLine) {
    cylaRiaSWIGPINVOKE.DimensionState_removeNotification(swigCPtr, PowerLine.getCPtr(powerLine));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void postUpdate(double timeStep) {
    cylaRiaSWIGPINVOKE.DimensionState_postUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code reports success through the bool result. The parameter names carry a trailing
  /// underscore because out and in are C# keywords.
  /// </summary>
  public virtual bool store(agxStream.StorageStream out_) {
    bool ret = cylaRiaSWIGPINVOKE.DimensionState_store(swigCPtr, agxStream.StorageStream.getCPtr(out_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads through the stream into this existing native object rather than creating a new wrapper.
  /// </summary>
  public virtual bool restore(agxStream.StorageStream in_) {
    bool ret = cylaRiaSWIGPINVOKE.DimensionState_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
