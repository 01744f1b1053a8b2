/*
 * Wraps a native execute filter for managed use. Its matches method tests two property containers,
 * and its match overrides test two geometries, a geometry contact or a geometry pair. Each
 * forwards to its own native overload and rethrows any exception left pending. Disposal follows
 * the same reference-counting rule as the other wrappers.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class PropertyFilter : agxSDK.ExecuteFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to the filter base type; this class keeps the raw pointer for
  /// its own calls.
  /// </summary>
  public PropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.PropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.PropertyFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are unreferenced; an owned object that is not reference counted
      // cannot be destroyed from here, and Dispose throws.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) { }
        }
      } else { // !isReferencedClass()
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual bool matches(agx.PropertyContainer c1, agx.PropertyContainer c2) {
    // Null containers reach the native side as zero handles through getCPtr.
    bool ret = agxSDKSWIGPINVOKE.PropertyFilter_matches(swigCPtr, agx.PropertyContainer.getCPtr(c1), agx.PropertyContainer.getCPtr(c2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.Geometry geo0, agxCollide.Geometry geo1) {
    bool ret = agxSDKSWIGPINVOKE.PropertyFilter_match__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geo0), agxCollide.Geometry.getCPtr(geo1));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.GeometryContact gc) {
    bool ret = agxSDKSWIGPINVOKE.PropertyFilter_match__SWIG_1_0(swigCPtr, agxCollide.GeometryContact.getCPtr(gc));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.GeometryPair geometryPair) {
    bool ret = agxSDKSWIGPINVOKE.PropertyFilter_match__SWIG_1_1(swigCPtr, agxCollide.GeometryPair.getCPtr(geometryPair));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
