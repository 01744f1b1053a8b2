/*
 * Wraps a native actuator connector for managed callers, forwarding each query and the
 * store/restore serialization to native entry points through a held handle. After every native
 * call, any pending native exception is rethrown before the result is returned. Objects handed
 * back are non-owning wrappers. The native object is released on disposal only when this wrapper
 * owns it.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class ActuatorConnector : Connector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the pointer after the native upcast to its own type; `swigCPtr` keeps the
  /// derived pointer for calls specific to this class.
  /// </summary>
  public ActuatorConnector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ActuatorConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActuatorConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together so that the base and derived views refer to the same native
  /// object after reconfiguration.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ActuatorConnector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared under the lock before releasing, so a second dispose cannot release the
    // native object again.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // This throw skips the handle reset and base disposal that follow.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Actuator getActuator() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorConnector_getActuator__SWIG_0(swigCPtr);
    // Returns null for a zero pointer; a non-null result does not own the native actuator.
    Actuator ret = (cPtr == IntPtr.Zero) ? null : new Actuator(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getReverseOrder() {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConnector_getReverseOrder(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Side getRelativeIndex(Side index) {
    // The side is passed and returned as its integer value, and the native result is cast back to
    // `Side` without a range check.
    Side ret = (Side)cylaRiaSWIGPINVOKE.ActuatorConnector_getRelativeIndex(swigCPtr, (int)index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ActuatorConstraintImplementation getActuatorConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorConnector_getActuatorConstraint(swigCPtr);
    // The constraint is exposed only through an opaque pointer wrapper that does not own it.
    SWIGTYPE_p_ActuatorConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ActuatorConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // A null stream reaches the native side as a zero pointer through `getCPtr`.
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
