/*
 * Managed handle for a native tire assembly that exposes two radius queries. The base Assembly
 * keeps the upcast pointer, and construction, pointer reset and disposal follow the same ownership
 * scheme as the other tire wrappers here.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Tire : agxSDK.Assembly {
  private HandleRef swigCPtr;

  public Tire(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Tire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this handle and the base's upcast handle together, so both levels refer to one native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
	swigCPtr = new HandleRef(this, cPtr);
	base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Tire_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Only a reference-counted native object can be released here; an owned object that is not
  /// reference-counted makes Dispose throw instead.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public double getRadius() {
    double ret = agxModelSWIGPINVOKE.Tire_getRadius(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, unlike getRadius, so a derived wrapper can send it to its own native function.
  /// </summary>
  public virtual double getLoadedRadius() {
    double ret = agxModelSWIGPINVOKE.Tire_getLoadedRadius(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
