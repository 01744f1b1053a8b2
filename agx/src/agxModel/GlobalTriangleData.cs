/*
 * Wraps a native GlobalTriangleData object so managed code can read and replace its vertex-index
 * pointer and its vector of clipped TriangleData. Both constructors pass the pointer, upcast by
 * GlobalTriangleData_SWIGUpcast, to the TriangleData base, and keep the raw pointer here for calls
 * made by this type. Every accessor calls agxModelSWIGPINVOKE with that handle, then rethrows any
 * exception the native call left pending. Dispose releases native memory under a lock, through
 * unreference or delete_GlobalTriangleData, and only while this wrapper owns it.
 */
namespace agxModel {
    using System;
    using System.Runtime.InteropServices;

    public class GlobalTriangleData : TriangleData {
        /// <summary>
        /// Native pointer as this type sees it, while the base class keeps the upcast one;
        /// HandleRef keeps this wrapper alive for the length of each native call.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn decides whether Dispose later releases the native object; false wraps memory
        /// owned elsewhere.
        /// </summary>
        public GlobalTriangleData(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.GlobalTriangleData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(GlobalTriangleData obj) {
            // A null wrapper maps to a zero handle, so the native side receives a null pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            // The derived and base pointers are replaced together so they keep addressing the same
            // native object.
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.GlobalTriangleData_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                if(isReferencedClass()) {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        // Clearing ownership before releasing makes a second Dispose call skip the
                        // release.
                        swigCMemOwn = false;

                        try {
                            #pragma warning disable CA1416
                            unreference();
                        } catch (System.AccessViolationException) {
                            // Ignore if already destroyed by the library.
                        }
                    }
                } else {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        agxModelSWIGPINVOKE.delete_GlobalTriangleData(swigCPtr);
                    }
                }

                // After release the handle is zeroed, so getCPtr yields a null pointer for a
                // disposed wrapper.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        public SWIGTYPE_p_unsigned_long vertexIndices {
            set {
                agxModelSWIGPINVOKE.GlobalTriangleData_vertexIndices_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
                if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                IntPtr cPtr = agxModelSWIGPINVOKE.GlobalTriangleData_vertexIndices_get(swigCPtr);
                // The wrapper is built with cMemoryOwn false, so disposing it leaves the native
                // index data alone.
                SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
                if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t clipped {
            set {
                agxModelSWIGPINVOKE.GlobalTriangleData_clipped_set(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t.getCPtr(value));
                if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                IntPtr cPtr = agxModelSWIGPINVOKE.GlobalTriangleData_clipped_get(swigCPtr);
                SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t(cPtr, false);
                if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Takes ownership (true) of the freshly created native object, so Dispose will delete it.
        /// </summary>
        public GlobalTriangleData() : this(agxModelSWIGPINVOKE.new_GlobalTriangleData(), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
