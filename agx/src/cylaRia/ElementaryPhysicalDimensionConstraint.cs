/*
 * Wraps a native elementary constraint built on agx.ElementaryConstraint1 that holds a Connector.
 * It has no public default constructor, so instances come only from native pointers. It exposes
 * getViolation, a settable Connector and a virtual validity check that subclasses can replace.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class ElementaryPhysicalDimensionConstraint : agx.ElementaryConstraint1 {
  private HandleRef swigCPtr;

  public ElementaryPhysicalDimensionConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryPhysicalDimensionConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_SWIGUpcast(cPtr));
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
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// arg0 is passed by reference, so the native side can write a value back into the caller's
  /// variable, and the ulong it returns is passed through unchanged.
  /// </summary>
  public override ulong getViolation(ref double arg0, ulong arg1) {
    ulong ret = cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_getViolation(swigCPtr, ref arg0, arg1);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConnector(Connector connector) {
    // A null connector is sent as a zero pointer.
    cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_setConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Connector getConnector() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_getConnector__SWIG_0(swigCPtr);
    // The wrapper does not own the connector, and a new wrapper is built on each call. A zero
    // pointer yields null.
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so subclasses such as ElementaryHolonomicGearConstraint can route the check to their
  /// own native function.
  /// </summary>
  public virtual bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
