/*
 * Wraps a native filter that decides whether geometries, a geometry contact or a geometry pair
 * match, based on one or two geometries fixed when the filter is constructed. Each match overload
 * passes its arguments' handles to the native side, where a null argument becomes a zero handle,
 * then rethrows any pending native exception. Construction, pointer handling and disposal follow
 * the same pattern as the other wrappers: a separate derived handle plus an upcast base handle,
 * released once under a lock.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class GeometryFilter : ExecuteFilter {
  private new HandleRef swigCPtr;

  public GeometryFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.GeometryFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.GeometryFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException){}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owns the new native filter. Either geometry may be null, in which case a zero handle is passed
  /// to the native constructor.
  /// </summary>
  public GeometryFilter(agxCollide.Geometry t1, agxCollide.Geometry t2) : this(agxSDKSWIGPINVOKE.new_GeometryFilter__SWIG_0(agxCollide.Geometry.getCPtr(t1), agxCollide.Geometry.getCPtr(t2)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryFilter(agxCollide.Geometry t1) : this(agxSDKSWIGPINVOKE.new_GeometryFilter__SWIG_1(agxCollide.Geometry.getCPtr(t1)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads differ only in input form; all are answered by the native filter through
  /// this wrapper's handle.
  /// </summary>
  public override bool match(agxCollide.Geometry arg0, agxCollide.Geometry arg1) {
    bool ret = agxSDKSWIGPINVOKE.GeometryFilter_match__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(arg0), agxCollide.Geometry.getCPtr(arg1));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.GeometryContact gc) {
    bool ret = agxSDKSWIGPINVOKE.GeometryFilter_match__SWIG_1_0(swigCPtr, agxCollide.GeometryContact.getCPtr(gc));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.GeometryPair geometryPair) {
    bool ret = agxSDKSWIGPINVOKE.GeometryFilter_match__SWIG_1_1(swigCPtr, agxCollide.GeometryPair.getCPtr(geometryPair));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

#pragma warning restore 1591
}
