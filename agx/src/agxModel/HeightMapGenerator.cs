/*
 * Wraps a native height-map generator that stores an unsigned width and height. It is created
 * either with native defaults or with a given size, and its getters and setters each forward to
 * agxModelSWIGPINVOKE with the stored handle, then rethrow any exception pending from native code.
 * As an agx.Referenced subclass, an owning instance gives up its native object in Dispose by
 * dropping a reference. For an owning instance whose type is not reference counted, Dispose
 * instead throws.
 */
namespace agxModel {
    using System;
    using System.Runtime.InteropServices;

    public class HeightMapGenerator : agx.Referenced {
        private HandleRef swigCPtr;

        /// <summary>
        /// Keeps the raw pointer for this type's calls while the base receives the upcast one.
        /// </summary>
        public HeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.HeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(HeightMapGenerator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.HeightMapGenerator_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // For reference-counted objects the owning wrapper only drops its reference; an
                // AccessViolationException from an object already destroyed natively is swallowed.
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
                    // When the object owns memory but is not reference counted, ownership is
                    // cleared and MethodAccessException is thrown, so the handle reset and
                    // base.Dispose below are not reached on that path.
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        throw new MethodAccessException("C++ destructor does not have public access");
                    }
                }

                swigCPtr = new HandleRef(null, IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        public HeightMapGenerator() : this(agxModelSWIGPINVOKE.new_HeightMapGenerator__SWIG_0(), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Width and height are uint, so negative sizes cannot be passed; the new native object is
        /// owned by this wrapper.
        /// </summary>
        public HeightMapGenerator(uint width, uint height) : this(agxModelSWIGPINVOKE.new_HeightMapGenerator__SWIG_1(width, height), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint getWidth() {
            uint ret = agxModelSWIGPINVOKE.HeightMapGenerator_getWidth(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setWidth(uint width) {
            agxModelSWIGPINVOKE.HeightMapGenerator_setWidth(swigCPtr, width);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint getHeight() {
            uint ret = agxModelSWIGPINVOKE.HeightMapGenerator_getHeight(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Pairs with getHeight; the name is the one exported by agxModelSWIGPINVOKE.
        /// </summary>
        public void setHeigth(uint height) {
            agxModelSWIGPINVOKE.HeightMapGenerator_setHeigth(swigCPtr, height);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
