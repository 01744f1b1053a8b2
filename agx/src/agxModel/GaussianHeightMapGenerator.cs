/*
 * Wraps a native Gaussian height map generator so managed code can configure it and read back
 * generated height data. Each instance keeps two views of one native pointer: swigCPtr for the
 * calls made here, and an upcast copy held by HeightMapGenerator. The constructors,
 * ReconfigureSwigPointer and Dispose keep these two views in step. After every native call the
 * pending-exception slot is checked, so a native error resurfaces as a managed exception right
 * after the call that raised it.
 */
using System;
using System.Runtime.InteropServices;
using agx;
using agxCollide;
using agxModel;

namespace agxModel
{
    public class GaussianHeightMapGenerator : HeightMapGenerator {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the pointer converted by GaussianHeightMapGenerator_SWIGUpcast,
        /// while swigCPtr keeps the unconverted one; cMemoryOwn decides whether Dispose releases
        /// the native object.
        /// </summary>
        public GaussianHeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.GaussianHeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(GaussianHeightMapGenerator obj) {
            // A null wrapper maps to a zero handle, so passing null on to a native call hands it a
            // null pointer instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.GaussianHeightMapGenerator_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Only an owning wrapper with a nonzero handle acts. On the isReferencedClass()
                // branch it drops its hold through unreference(); otherwise it throws, after
                // clearing swigCMemOwn so that a repeated Dispose skips the throw.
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

        public GaussianHeightMapGenerator()
          : this(agxModelSWIGPINVOKE.new_GaussianHeightMapGenerator__SWIG_0(), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public GaussianHeightMapGenerator(uint width, uint height, GaussianFunctionSettings settings)
          : this(agxModelSWIGPINVOKE.new_GaussianHeightMapGenerator__SWIG_1(width, height, GaussianFunctionSettings.getCPtr(settings)), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setSettings(GaussianFunctionSettings settings) {
          agxModelSWIGPINVOKE.GaussianHeightMapGenerator_setSettings(swigCPtr, GaussianFunctionSettings.getCPtr(settings));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public GaussianFunctionSettings getSettings() {
          // The settings wrapper is created with ownership, so disposing it releases the native
          // object it was handed.
          GaussianFunctionSettings ret = new GaussianFunctionSettings(agxModelSWIGPINVOKE.GaussianHeightMapGenerator_getSettings(swigCPtr), true);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setSeed(ulong seed) {
          agxModelSWIGPINVOKE.GaussianHeightMapGenerator_setSeed(swigCPtr, seed);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public RealMatrix generateHeightData() {
          // The returned matrix wrapper owns its native result, and disposing it releases that
          // matrix.
          RealMatrix ret = new RealMatrix(agxModelSWIGPINVOKE.GaussianHeightMapGenerator_generateHeightData(swigCPtr), true);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
