/*
 * Wraps a native constraint object so managed code can set and read its compliance, damping and
 * boundary friction compliance, and query its degree-of-freedom count. Every member forwards to
 * evmeTorSWIGPINVOKE using the stored native pointer, then rethrows any pending native error as a
 * managed exception. Building from an AreaDefinition creates a native object this wrapper owns.
 * The (IntPtr, bool) constructor adopts an existing pointer with the ownership it is given.
 */
namespace evmeTor {
    using agx;
    
    public class EyeNodeArea : Constraint {
        /// <summary>
        /// Native pointer used by this class's own calls; Dispose resets it to IntPtr.Zero.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// The base class receives the pointer returned by EyeNodeArea_SWIGUpcast, while this class
        /// keeps cPtr itself, so base members and this class's members each call native code with
        /// the pointer for their own level.
        /// </summary>
        public EyeNodeArea(global::System.IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.EyeNodeArea_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so native functions receive a
        /// null pointer instead of the call failing with a NullReferenceException.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(EyeNodeArea obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Both this class's pointer and the base class's upcast pointer are replaced together, so
        /// the two levels keep referring to the same native object.
        /// </summary>
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.EyeNodeArea_SWIGUpcast(cPtr));
        }

        /// <summary>
        /// Runs under lock(this) so two Dispose calls cannot both release the native object;
        /// swigCMemOwn is cleared before releasing, so a repeat call finds nothing to do. When
        /// isReferencedClass() is true, ownership is given up through unreference().
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                          unreference();
                        }
                        catch (global::System.AccessViolationException) {
                          // SWIG generated code might get exception when the object has been GC/finalized
                        }
                    }
                }
                else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    swigCMemOwn = false;
                    // swigCMemOwn is already cleared at this point, so a later Dispose call on the
                    // same object skips this branch instead of throwing again.
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
                // After this reset, getCPtr on this wrapper yields a null pointer; base.Dispose
                // then handles the base-level pointer.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Passes true as cMemoryOwn, so this wrapper owns the new native object and Dispose must
        /// release it. A null areaDefinition reaches native code as a null pointer through
        /// AreaDefinition.getCPtr.
        /// </summary>
        public EyeNodeArea(AreaDefinition areaDefinition) : this(evmeTorSWIGPINVOKE.new_EyeNodeArea(AreaDefinition.getCPtr(areaDefinition)), true) {
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void setCompliance(double compliance, long arg1) {
            evmeTorSWIGPINVOKE.EyeNodeArea_setCompliance__SWIG_0(swigCPtr, compliance, arg1);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Calls a separate native entry point from the two-argument override above; it does not
        /// forward to it with a filled-in arg1.
        /// </summary>
        public virtual void setCompliance(double compliance) {
            evmeTorSWIGPINVOKE.EyeNodeArea_setCompliance__SWIG_1(swigCPtr, compliance);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void setDamping(double damping, long arg1) {
            evmeTorSWIGPINVOKE.EyeNodeArea_setDamping__SWIG_0(swigCPtr, damping, arg1);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void setDamping(double damping) {
            evmeTorSWIGPINVOKE.EyeNodeArea_setDamping__SWIG_1(swigCPtr, damping);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each getter keeps the native result and checks for a pending native error before
        /// returning it, so on failure the call throws and the value is dropped.
        /// </summary>
        public override double getCompliance(ulong arg0) {
            double ret = evmeTorSWIGPINVOKE.EyeNodeArea_getCompliance(swigCPtr, arg0);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override double getDamping(ulong arg0) {
            double ret = evmeTorSWIGPINVOKE.EyeNodeArea_getDamping(swigCPtr, arg0);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void setBoundaryFrictionCompliance(double compliance) {
            evmeTorSWIGPINVOKE.EyeNodeArea_setBoundaryFrictionCompliance(swigCPtr, compliance);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual double getBoundaryFrictionCompliance() {
            double ret = evmeTorSWIGPINVOKE.EyeNodeArea_getBoundaryFrictionCompliance(swigCPtr);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override int getNumDOF() {
            int ret = evmeTorSWIGPINVOKE.EyeNodeArea_getNumDOF(swigCPtr);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
