/*
 * Wraps a native connector that adds one operation, reading a pressure; it is the base of
 * RotationalFlowConnector and, through it, Pump. It is built only from an existing native pointer.
 * Dispose releases an owned reference-counted object, or throws if it owns any other kind.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class PressureConnector : cylaRia.Connector {
  private HandleRef swigCPtr;

  public PressureConnector(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.PressureConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(PressureConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.PressureConnector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This method is virtual, so a subclass wrapper can route the call to its own native entry
  /// point, as RotationalFlowConnector does.
  /// </summary>
  public virtual double getPressure() {
    double ret = valsaLorSWIGPINVOKE.PressureConnector_getPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
