/*
 * Wraps a native rotational dimension so callers can read and set its angular velocity, inertia
 * and damping, and read its torques and power, through static entry points on cylaRiaSWIGPINVOKE.
 * The wrapper holds its own handle to the native object, and the base PhysicalDimension holds an
 * upcast pointer to the same object; construction and reconfiguration keep the two in step. Every
 * call passes the handle, then checks SWIGPendingException and rethrows any error raised on the
 * native side before it returns. Dispose gives up native ownership once, under a lock, and clears
 * the handle before the base class runs its own cleanup.
 */
namespace cylaRia {
public class RotationalDimension : PhysicalDimension {
  /// <summary>
  /// Native pointer typed as this class; it hides the base field, which holds the upcast pointer.
  /// HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object. The base receives the pointer
  /// returned by RotationalDimension_SWIGUpcast rather than the raw cPtr, so each level of the
  /// hierarchy stores a pointer of its own type.
  /// </summary>
  public RotationalDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new static global::System.Runtime.InteropServices.HandleRef getCPtr(RotationalDimension obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer instead
    // of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer at this level and, through the upcast, at the base level, so the two
  /// fields never refer to different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.RotationalDimension_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls run one after another. Clearing swigCMemOwn before
    // the release means a second call sees no ownership and skips it.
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
        // An owned object that is not reference counted makes Dispose throw here instead of
        // releasing it. Ownership is cleared first, so a repeated Dispose passes this check and
        // goes on to reset the handle.
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      }
      // Zeroing the handle before base.Dispose makes any later call on this wrapper pass a null
      // pointer.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public RotationalDimension(Unit unit) : this(cylaRiaSWIGPINVOKE.new_RotationalDimension__SWIG_0(Unit.getCPtr(unit)), true) {
    // Each constructor passes true for ownership, so disposing this wrapper releases the new
    // native object. A native error during construction is rethrown here as a managed exception.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RotationalDimension(Unit unit, agx.RigidBody body, byte slot) : this(cylaRiaSWIGPINVOKE.new_RotationalDimension__SWIG_1(Unit.getCPtr(unit), agx.RigidBody.getCPtr(body), slot), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum reaches the native call as its underlying int value.
  /// </summary>
  public RotationalDimension(Unit unit, agx.RigidBody body, agx.Vec3 direction, DirectionReference directionReference, bool externalBody) : this(cylaRiaSWIGPINVOKE.new_RotationalDimension__SWIG_2(Unit.getCPtr(unit), agx.RigidBody.getCPtr(body), direction, (int)directionReference, externalBody), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RotationalDimension(Unit unit, agx.RigidBody body, agx.Vec3 direction, DirectionReference directionReference) : this(cylaRiaSWIGPINVOKE.new_RotationalDimension__SWIG_3(Unit.getCPtr(unit), agx.RigidBody.getCPtr(body), direction, (int)directionReference), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void renderDebug() {
    cylaRiaSWIGPINVOKE.RotationalDimension_renderDebug(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(double arg0) {
    cylaRiaSWIGPINVOKE.RotationalDimension_setAngularVelocity(swigCPtr, arg0);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAngularVelocity() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getAngularVelocity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getOutputLoad() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getOutputLoad(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOutputTorque() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getOutputTorque(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInputTorque() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getInputTorque(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPowerIn() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getPowerIn(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getPowerOut(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getMassProperty() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getMassProperty(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInertia() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getInertia(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setInertia(double value) {
    // The result is read before the pending-exception check, so a native error throws instead of
    // returning a value.
    bool ret = cylaRiaSWIGPINVOKE.RotationalDimension_setInertia(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAngularVelocityDamping(double damping) {
    cylaRiaSWIGPINVOKE.RotationalDimension_setAngularVelocityDamping(swigCPtr, damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool store(agxStream.StorageStream out_) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalDimension_store(swigCPtr, agxStream.StorageStream.getCPtr(out_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream in_) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalDimension_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getTypeName() {
    string ret = cylaRiaSWIGPINVOKE.RotationalDimension_getTypeName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance or handle. The new modifier hides the base class method of the
  /// same name.
  /// </summary>
  public static new string getStaticTypeName() {
    string ret = cylaRiaSWIGPINVOKE.RotationalDimension_getStaticTypeName();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new int getStaticType() {
    int ret = cylaRiaSWIGPINVOKE.RotationalDimension_getStaticType();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
