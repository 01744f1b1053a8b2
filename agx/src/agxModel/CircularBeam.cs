/*
 * Wraps a native circular beam that derives from BeamModel, keeping two handles. swigCPtr serves
 * the CircularBeam calls here, and an upcast pointer is handed to BeamModel for inherited calls.
 * Each method forwards to agxModelSWIGPINVOKE and rethrows any pending native exception. The
 * swigCMemOwn flag lives in the base class. Dispose releases the object at this level first and
 * then lets BeamModel clear its own handle.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class CircularBeam : BeamModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, because the BeamModel part of the native
  /// object may sit at a different address than the CircularBeam pointer.
  /// </summary>
  public CircularBeam(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.CircularBeam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CircularBeam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are reset together, so the derived and base views keep pointing at the same
  /// native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.CircularBeam_SWIGUpcast(cPtr));
  }

	protected override void Dispose(bool disposing) {
		lock(this) {
			// Reference-counted beams are released by dropping a reference; any other owned beam
			// cannot be deleted from here and raises MethodAccessException.
			if(isReferencedClass()) {
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					try {
						unreference();
					} catch (AccessViolationException e) {
						// some languages does not allow us to throw exceptions from finalization!
					}
				}
			} else {
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					throw new MethodAccessException("C++ destructor does not have public access");
				}
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			// Base disposal runs after this level has cleared swigCMemOwn, so when this level
			// released the object, BeamModel sees it as not owned and does not release it a second
			// time.
			base.Dispose(disposing);
		}
	}

  public CircularBeam(double radius, BeamModelProperties properties) : this(agxModelSWIGPINVOKE.new_CircularBeam__SWIG_0(radius, BeamModelProperties.getCPtr(properties)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form, but no BeamModelProperties is passed to the native constructor.
  /// </summary>
  public CircularBeam(double radius) : this(agxModelSWIGPINVOKE.new_CircularBeam__SWIG_1(radius), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius() {
    double ret = agxModelSWIGPINVOKE.CircularBeam_getRadius(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.CircularBeam_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.CircularBeam_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.CircularBeam_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise a GeometryRef is taken from that type's object pool and
  /// rebound to the pointer with ownership, instead of a fresh wrapper being allocated.
  /// </summary>
  public override agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeam_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) {
        ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject( cPtr, true );
    }
    return ret;
  }

  public override string validate() {
    // The native result arrives as UTF-8 bytes and is decoded into a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.CircularBeam_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
