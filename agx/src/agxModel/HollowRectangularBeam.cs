/*
 * Wraps a native hollow rectangular beam as a BeamModel, keeping its own pointer next to the
 * upcast pointer that BeamModel holds, and forwards dimension and section queries through
 * agxModelSWIGPINVOKE. The constructors create owned native beams, with or without explicit
 * properties. The overridden members replace the BeamModel versions with the rectangular-section
 * native calls, each rethrowing any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class HollowRectangularBeam : BeamModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its BeamModel subobject, which need not equal cPtr,
  /// so both pointers are kept.
  /// </summary>
  public HollowRectangularBeam(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.HollowRectangularBeam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HollowRectangularBeam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are moved together; updating only this one would leave BeamModel calls aimed at
  /// the old object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.HollowRectangularBeam_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is the field inherited from BeamModel, so it is already false when base.Dispose
  /// runs after this level's release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
        unreference();
        }
        catch (System.AccessViolationException ) {
        }
      }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object that is not reference-counted has no public native destructor, so
        // disposal throws instead; the throw exits before the handle is zeroed and before
        // base.Dispose runs.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native beam owned by this wrapper; width, height and thickness are passed to native
  /// code with no check here.
  /// </summary>
  public HollowRectangularBeam(double width, double height, double thickness, BeamModelProperties properties) : this(agxModelSWIGPINVOKE.new_HollowRectangularBeam__SWIG_0(width, height, thickness, BeamModelProperties.getCPtr(properties)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above but without a properties object.
  /// </summary>
  public HollowRectangularBeam(double width, double height, double thickness) : this(agxModelSWIGPINVOKE.new_HollowRectangularBeam__SWIG_1(width, height, thickness), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWidth() {
    double ret = agxModelSWIGPINVOKE.HollowRectangularBeam_getWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHollowWidth() {
    double ret = agxModelSWIGPINVOKE.HollowRectangularBeam_getHollowWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = agxModelSWIGPINVOKE.HollowRectangularBeam_getHeight(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHollowHeight() {
    double ret = agxModelSWIGPINVOKE.HollowRectangularBeam_getHollowHeight(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThickness() {
    double ret = agxModelSWIGPINVOKE.HollowRectangularBeam_getThickness(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As overrides, these dispatch to the rectangular-section native entry points even when called
  /// through a BeamModel reference.
  /// </summary>
  public override agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.HollowRectangularBeam_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.HollowRectangularBeam_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.HollowRectangularBeam_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry is an owned, pooled GeometryRef; the exception check runs before pooling, and a
  /// zero pointer yields null.
  /// </summary>
  public override agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowRectangularBeam_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = global::agxCollide.GeometryRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public override string validate() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.HollowRectangularBeam_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
