/*
 * Wraps a native oriented scale-box friction model. Each method passes swigCPtr to a native entry
 * point in agxSWIGPINVOKE, then rethrows any exception the native side left pending. Construction
 * gives the base class the upcast pointer and keeps the raw one here, so two handles address one
 * native object. ReconfigureSwigPointer and Dispose update both of them, this level first.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class OrientedScaleBoxFrictionModelImpl : ScaleBoxFrictionModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing the upcast pointer keeps the base class's handle valid for calls made through
  /// base-typed members.
  /// </summary>
  public OrientedScaleBoxFrictionModelImpl(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrientedScaleBoxFrictionModelImpl obj) {
    // The casts to Referenced make this a plain reference test, and a null object becomes a zero
    // handle.
    return ((Referenced)obj == (Referenced)null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is cleared before unreference, so the reference is dropped only once, and an
  /// access violation during that call is swallowed. An owned instance that is not
  /// reference-counted throws instead, because its native destructor is not public.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
    /// <summary>
    /// The new native instance is owned by this wrapper, and solveType crosses to native code as
    /// its int value.
    /// </summary>
    public OrientedScaleBoxFrictionModelImpl(Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(agxSWIGPINVOKE.new_OrientedScaleBoxFrictionModelImpl(Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  public Frame getReferenceFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_getReferenceFrame(swigCPtr);
    // The returned Frame does not own its native object, and a zero pointer yields null.
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReferenceFrame(Frame refFrame) {
    agxSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_setReferenceFrame(swigCPtr, Frame.getCPtr(refFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getPrimaryDirection() {
    Vec3 ret = agxSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_getPrimaryDirection(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPrimaryDirection(Vec3 primaryDirection) {
    agxSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_setPrimaryDirection(swigCPtr, primaryDirection);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes ret_u and ret_v through ref.
  /// </summary>
  public override void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    agxSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
