/*
 * Wraps a native rectangular beam cross-section as a BeamModel subclass. It keeps its own typed
 * handle and gives the base class an upcast pointer to the same object, so base-class calls and
 * these overrides reach the same native instance. Every query forwards to a native call and
 * rethrows pending native errors, and getSegmentGeometry hands its result out through a pooled
 * GeometryRef.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
  public class RectangularBeam : BeamModel {
    /// <summary>
    /// Handle typed for this class; the base class stores a separate upcast handle to the same
    /// object.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The pointer is upcast before it reaches BeamModel, and the cMemoryOwn flag is handed to the
    /// base constructor.
    /// </summary>
    public RectangularBeam(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.RectangularBeam_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new static HandleRef getCPtr(RectangularBeam obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates both handles together, so base-class calls never keep using a previous object while
    /// this class uses the new one.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.RectangularBeam_SWIGUpcast(cPtr));
    }
  
    /// <summary>
    /// A referenced class is released through unreference. An owned class that is not referenced
    /// has its flag cleared and a MethodAccessException thrown, so the handle reset and
    /// base.Dispose below do not run on that path.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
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
        // Zeroes this class's handle before base.Dispose handles the upcast one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public RectangularBeam(double width, double height, BeamModelProperties properties) : this(agxModelSWIGPINVOKE.new_RectangularBeam__SWIG_0(width, height, BeamModelProperties.getCPtr(properties)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RectangularBeam(double width, double height) : this(agxModelSWIGPINVOKE.new_RectangularBeam__SWIG_1(width, height), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getWidth() {
      double ret = agxModelSWIGPINVOKE.RectangularBeam_getWidth(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getHeight() {
      double ret = agxModelSWIGPINVOKE.RectangularBeam_getHeight(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override agx.Vec3 calculateMomentOfInertia() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.RectangularBeam_calculateMomentOfInertia(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override double getCrossSectionArea() {
      double ret = agxModelSWIGPINVOKE.RectangularBeam_getCrossSectionArea(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override agx.Vec2 getMaxHeightWidth() {
      agx.Vec2 ret = agxModelSWIGPINVOKE.RectangularBeam_getMaxHeightWidth(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pending errors are checked before any wrapper is built. A zero pointer returns null;
    /// otherwise a pooled GeometryRef is reused and reconfigured to own the returned pointer.
    /// </summary>
    public override agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
      IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeam_getSegmentGeometry(swigCPtr, segmentLength);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.GeometryRef ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public override string validate() {
      // The native result arrives as UTF-8 bytes and is decoded to a managed string.
      string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.RectangularBeam_validate(swigCPtr));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
