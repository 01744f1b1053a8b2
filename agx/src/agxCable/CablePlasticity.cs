/*
 * Wraps a native cable plasticity component for managed code. Each method passes the held native
 * handle to a matching native function, with Direction converted to its int value, and then
 * rethrows any exception the native side left pending. When this wrapper owns the native object,
 * disposal releases it through reference counting.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class CablePlasticity : agxSDK.LinkedStructureComponent {
  /// <summary>
  /// Handle typed for this class. The base class keeps its own handle to the upcast pointer, so
  /// both must change together, as ReconfigureSwigPointer does.
  /// </summary>
  internal new HandleRef swigCPtr;

  public CablePlasticity(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.CablePlasticity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CablePlasticity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.CablePlasticity_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // For a reference-counted native object, ownership is cleared before unreference so a second
      // Dispose does not release it again. An access violation from unreference is caught so the
      // handle is still cleared and the base is still disposed.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          // An owned object that is not reference counted cannot be destroyed from here, so
          // disposal throws. The ownership flag is cleared first, so a repeated call does not
          // throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public CablePlasticity() : this(agxCableSWIGPINVOKE.new_CablePlasticity__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setYieldPoint(double yieldPoint, Direction direction) {
    agxCableSWIGPINVOKE.CablePlasticity_setYieldPoint(swigCPtr, yieldPoint, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYieldPoint(Direction direction) {
    double ret = agxCableSWIGPINVOKE.CablePlasticity_getYieldPoint(swigCPtr, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CablePlasticity(SWIGTYPE_p_a_agxCable__ALL_DIRECTIONS__double yieldPoints, SWIGTYPE_p_agx__VectorT_agxCable__DeformationData_t deformations) : this(agxCableSWIGPINVOKE.new_CablePlasticity__SWIG_1(SWIGTYPE_p_a_agxCable__ALL_DIRECTIONS__double.getCPtr(yieldPoints), SWIGTYPE_p_agx__VectorT_agxCable__DeformationData_t.getCPtr(deformations)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onPreStep() {
    agxCableSWIGPINVOKE.CablePlasticity_onPreStep(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onPostStep() {
    agxCableSWIGPINVOKE.CablePlasticity_onPostStep(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
