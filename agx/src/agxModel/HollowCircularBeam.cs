/*
 * Models a BeamModel cross-section shaped as a hollow circle, defined by an outer radius and a
 * wall thickness, optionally with BeamModelProperties. The BeamModel queries it overrides (moment
 * of inertia, cross-section area, maximum height and width, segment geometry and validation) are
 * all computed natively: each passes this wrapper's handle to agxModelSWIGPINVOKE. After every
 * native call a pending exception is rethrown before any result is used. Native ownership and
 * release follow the same pattern as the other wrappers: a reference-counted object is
 * unreferenced, any other owning instance makes Dispose throw.
 */
namespace agxModel {
    using System;
    using System.Runtime.InteropServices;

    public class HollowCircularBeam : BeamModel {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer upcast to BeamModel; this class keeps the original for its
        /// own native calls.
        /// </summary>
        public HollowCircularBeam(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.HollowCircularBeam_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(HollowCircularBeam obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.HollowCircularBeam_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Reference-counted instances drop one reference; an access violation from an
                // already destroyed native object is ignored.
                if(isReferencedClass()) {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;

                        try {
                            #pragma warning disable CA1416
                            unreference();
                        } catch (System.AccessViolationException) {
                            // Ignore if already destroyed by the library.
                        }
                    }
                } else {
                    // An owning, non-reference-counted instance throws MethodAccessException here
                    // after clearing ownership, skipping the handle reset and base.Dispose.
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        throw new MethodAccessException("C++ destructor does not have public access");
                    }
                }

                swigCPtr = new HandleRef(null, IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// properties goes through BeamModelProperties.getCPtr, so a null argument reaches native
        /// code as a zero pointer; the two-argument constructor below omits properties entirely.
        /// </summary>
        public HollowCircularBeam(double radius, double thickness, BeamModelProperties properties) : this(agxModelSWIGPINVOKE.new_HollowCircularBeam__SWIG_0(radius, thickness, BeamModelProperties.getCPtr(properties)), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public HollowCircularBeam(double radius, double thickness) : this(agxModelSWIGPINVOKE.new_HollowCircularBeam__SWIG_1(radius, thickness), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public double getRadius() {
            double ret = agxModelSWIGPINVOKE.HollowCircularBeam_getRadius(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double getThickness() {
            double ret = agxModelSWIGPINVOKE.HollowCircularBeam_getThickness(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The hollow radius is derived natively from the stored radius and thickness rather than
        /// stored here.
        /// </summary>
        public double getHollowRadius() {
            double ret = agxModelSWIGPINVOKE.HollowCircularBeam_getHollowRadius(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The Vec3 comes back by value from the native call, so it does not depend on this wrapper
        /// staying alive.
        /// </summary>
        public override agx.Vec3 calculateMomentOfInertia() {
            agx.Vec3 ret = agxModelSWIGPINVOKE.HollowCircularBeam_calculateMomentOfInertia(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override double getCrossSectionArea() {
            double ret = agxModelSWIGPINVOKE.HollowCircularBeam_getCrossSectionArea(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override agx.Vec2 getMaxHeightWidth() {
            agx.Vec2 ret = agxModelSWIGPINVOKE.HollowCircularBeam_getMaxHeightWidth(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The pending exception is checked before a pool item is taken, so a failing call never
        /// draws from the pool; a zero pointer yields null.
        /// </summary>
        public override agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
            IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeam_getSegmentGeometry(swigCPtr, segmentLength);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            agxCollide.GeometryRef ret = null;
            if (cPtr != IntPtr.Zero) {
                ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
                // Ownership true hands release of the native geometry to the returned GeometryRef.
                ret.ReconfigurePooledObject(cPtr, true);
            }
            return ret;
        }

        public override string validate() {
            // The native call returns UTF-8 bytes, which agx.agxSWIG.Utf8BytesToString decodes
            // into the returned string.
            string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.HollowCircularBeam_validate(swigCPtr));
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
