/*
 * Wraps a native beam model with a generic cross-section and implements the BeamModel overrides by
 * forwarding each one to that object. Construction optionally takes BeamModelProperties. Each
 * query for inertia, area, maximum height and width, segment geometry or validation makes one
 * native call and then rethrows any pending native error. swigCPtr holds this class's pointer and
 * BeamModel holds the upcast one. On its normal path Dispose zeros swigCPtr before handing off to
 * BeamModel.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using agx;
using agxCollide;
using agxModel;

namespace agxModel
{
    public class GenericBeamModel : BeamModel {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer after GenericBeamModel_SWIGUpcast; swigCPtr keeps the
        /// original for the calls in this class.
        /// </summary>
        public GenericBeamModel(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.GenericBeamModel_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(GenericBeamModel obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.GenericBeamModel_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Nothing happens unless this wrapper owns a nonzero handle. The unreference()
                // branch ignores an AccessViolationException from a target that is already gone,
                // and the other branch throws once, because swigCMemOwn is cleared first.
                if (isReferencedClass())
                {
                  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                    swigCMemOwn = false;
                    try { unreference(); }
                    catch(AccessViolationException) // unfortunately the referenced object may already been deleted.
                    { } // just ignore the exception since it would not add any value
                  }
                }
                else
                {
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
        /// A null properties argument reaches the native constructor as a null pointer through
        /// BeamModelProperties.getCPtr.
        /// </summary>
        public GenericBeamModel(BeamModelProperties properties)
          : this(agxModelSWIGPINVOKE.new_GenericBeamModel__SWIG_0(BeamModelProperties.getCPtr(properties)), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public GenericBeamModel()
          : this(agxModelSWIGPINVOKE.new_GenericBeamModel__SWIG_1(), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override Vec3 calculateMomentOfInertia() {
          Vec3 ret = agxModelSWIGPINVOKE.GenericBeamModel_calculateMomentOfInertia(swigCPtr);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override double getCrossSectionArea() {
          double ret = agxModelSWIGPINVOKE.GenericBeamModel_getCrossSectionArea(swigCPtr);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override Vec2 getMaxHeightWidth() {
          Vec2 ret = agxModelSWIGPINVOKE.GenericBeamModel_getMaxHeightWidth(swigCPtr);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// A zero native result yields null. Otherwise a GeometryRef is taken from its object pool
        /// and rebound to the pointer with ownership, so the caller gets a recycled wrapper that
        /// now owns this geometry.
        /// </summary>
        public override GeometryRef getSegmentGeometry(double segmentLength) {
          IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModel_getSegmentGeometry(swigCPtr, segmentLength);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          GeometryRef ret = null;
          if (cPtr != IntPtr.Zero) {
            ret = GeometryRef.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, true);
          }
          return ret;
        }

        public override string validate() {
          // The native side returns UTF-8 bytes, which agxSWIG.Utf8BytesToString decodes into the
          // managed string.
          string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.GenericBeamModel_validate(swigCPtr));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
