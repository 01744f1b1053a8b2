/*
 * Wraps a native actuator constraint and gives access to the ActuatorConnector it uses.
 * Construction, release and the handle kept alongside the base class's converted handle follow the
 * same pattern as the other constraint wrappers. When the object is not a referenced class, the
 * native delete_ElementaryActuatorConstraint call is used.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class ElementaryActuatorConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  private HandleRef swigCPtr;

  public ElementaryActuatorConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryActuatorConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryActuatorConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ElementaryActuatorConstraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
         unreference();
         } catch (System.AccessViolationException) {
         }
        }
      } else {
        if (swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ElementaryActuatorConstraint(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ElementaryActuatorConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryActuatorConstraint(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ActuatorConnector getActuatorConnector() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ElementaryActuatorConstraint_getActuatorConnector(swigCPtr);
    // The returned wrapper is created with ownership false, so disposing it never deletes the
    // connector. A zero pointer yields null, and each call builds a new wrapper.
    ActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new ActuatorConnector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
