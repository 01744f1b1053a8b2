/*
 * Wraps a native ConeLimit, adding to its ConeLimit1ConeLimitData base ways to set and read the
 * limit angles, read the current angle and test whether the limit is active. Each call forwards
 * the swigCPtr handle through agxSWIGPINVOKE and afterwards rethrows any recorded native
 * exception. safeCast turns an ElementaryConstraint wrapper into a non-owning ConeLimit wrapper,
 * or into null when the native cast yields zero.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConeLimit : ConeLimit1ConeLimitData {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the pointer as given for this class's own calls; the base receives the
  /// ConeLimit_SWIGUpcast result.
  /// </summary>
  public ConeLimit(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConeLimit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConeLimit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConeLimit_SWIGUpcast(cPtr));
  }
  

  protected override void Dispose(bool disposing) {
    lock(this) {
      // An owned instance that is not reference-counted is not released here; instead the flag is
      // cleared and a MethodAccessException is thrown.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
        unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native limit is owned by this wrapper; data is passed by handle, so a null data sends
  /// a zero pointer.
  /// </summary>
  public ConeLimit(ConeLimitData data) : this(agxSWIGPINVOKE.new_ConeLimit(ConeLimitData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads reach three separate native functions, taking either a Vec2, two doubles or a
  /// single cone angle.
  /// </summary>
  public void setLimitAngles(Vec2 limit) {
    agxSWIGPINVOKE.ConeLimit_setLimitAngles__SWIG_0(swigCPtr, limit);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLimitAngles(double a1, double a2) {
    agxSWIGPINVOKE.ConeLimit_setLimitAngles__SWIG_1(swigCPtr, a1, a2);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLimitAngles(double coneAngle) {
    agxSWIGPINVOKE.ConeLimit_setLimitAngles__SWIG_2(swigCPtr, coneAngle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2 getLimitAngles() {
    Vec2 ret = agxSWIGPINVOKE.ConeLimit_getLimitAngles(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentAngle() {
    double ret = agxSWIGPINVOKE.ConeLimit_getCurrentAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isActive() {
    bool ret = agxSWIGPINVOKE.ConeLimit_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument sends a zero handle, and a zero result gives null rather than a wrapper.
  /// </summary>
  public static ConeLimit safeCast(ElementaryConstraint coneLimit) {
    IntPtr cPtr = agxSWIGPINVOKE.ConeLimit_safeCast(ElementaryConstraint.getCPtr(coneLimit));
    ConeLimit ret = (cPtr == IntPtr.Zero) ? null : new ConeLimit(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
