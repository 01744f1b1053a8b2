/*
 * Exposes a native actuator body unit to managed code by holding a handle to the native object and
 * forwarding each call across the interop layer. Every method hands `swigCPtr` to a matching
 * `cylaRiaSWIGPINVOKE` entry point, then rethrows any exception the native side left pending
 * before returning. Returned native objects are wrapped without taking ownership, so they are not
 * released when this unit is disposed. Disposal releases the native object only if this wrapper
 * owns it.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class ActuatorBodyUnit : Unit {
  /// <summary>
  /// Pointer to the native object typed as this class; the base class keeps its own upcast copy,
  /// and the two must point at the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast to its own type, which may differ
  /// from `cPtr`, while this class keeps the original.
  /// </summary>
  public ActuatorBodyUnit(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ActuatorBodyUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActuatorBodyUnit obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides rather than overrides the base method, and updates both the derived handle and the
  /// base's upcast handle so pooled reuse leaves them consistent.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ActuatorBodyUnit_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locked so concurrent disposals cannot both see ownership and release the same native object
    // twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Ownership is cleared before dropping the native reference, so a repeated call skips
            // this branch; an access violation raised here is caught so the handle reset and base
            // disposal still run.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // When the native object is not reference-counted and this wrapper owns it, the
          // exception leaves the block early, so the handle reset and base disposal below do not
          // run.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native unit is owned by this wrapper (`true`), and the side enum crosses the boundary
  /// as its integer value.
  /// </summary>
  public ActuatorBodyUnit(Actuator actuator, agx.Constraint constraint, Side actuatorSide) : this(cylaRiaSWIGPINVOKE.new_ActuatorBodyUnit__SWIG_0(Actuator.getCPtr(actuator), agx.Constraint.getCPtr(constraint), (int)actuatorSide), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Actuator getActuator() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getActuator__SWIG_0(swigCPtr);
    // A zero pointer maps to null; otherwise the wrapper does not own the actuator, so disposing
    // it leaves the native actuator alive.
    Actuator ret = (cPtr == IntPtr.Zero) ? null : new Actuator(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInputAndOutput() {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_isInputAndOutput(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getRigidBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      // Instead of allocating a new wrapper, one is taken from the `agx.RigidBody` pool and
      // pointed at the native body without ownership.
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SWIGTYPE_p_cylaRia__ActuatorRotationalDimension getRotationalDimension() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getRotationalDimension(swigCPtr);
    SWIGTYPE_p_cylaRia__ActuatorRotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cylaRia__ActuatorRotationalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_cylaRia__ActuatorTranslationalDimension getTranslationalDimension() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getTranslationalDimension(swigCPtr);
    SWIGTYPE_p_cylaRia__ActuatorTranslationalDimension ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cylaRia__ActuatorTranslationalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native unit without an actuator, constraint or side.
  /// </summary>
  public ActuatorBodyUnit() : this(cylaRiaSWIGPINVOKE.new_ActuatorBodyUnit__SWIG_1(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
