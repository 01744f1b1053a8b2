/*
 * Manages a native range object described by a start distance, an end distance and a
 * nodes-per-unit-distance value, with set, get and reverse calls that all forward to
 * evmeTorSWIGPINVOKE. Identity follows the native pointer: Equals, == and GetHashCode all compare
 * or hash the handle, so separate wrappers around one native object are equal. The ownership flag
 * given at construction decides whether Dispose, whether called directly or from the finalizer,
 * releases the native object.
 */
namespace evmeTor {
    using agx;
    
    public class HighResolutionRange : CSBase, global::System.IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must release the native object; Dispose clears it before
        /// releasing, so the release happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Stores the pointer and ownership exactly as given; no native call is made, so there is
        /// no pending-exception check here.
        /// </summary>
        public HighResolutionRange(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(HighResolutionRange obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Hashes the native handle to match Equals. After Dispose the handle is IntPtr.Zero and
        /// the hash changes, so a wrapper disposed while in a hash-based collection is no longer
        /// found there.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }
        
        /// <summary>
        /// Objects that are not a HighResolutionRange fall back to base.Equals. Otherwise the
        /// handles decide: two wrappers built from the same IntPtr are equal, and two disposed
        /// wrappers are also equal, because both hold IntPtr.Zero.
        /// </summary>
        public override bool Equals(object rhs) {
            HighResolutionRange other = rhs as HighResolutionRange;
            if (other == null) {
                return base.Equals(rhs);
            }
            return (swigCPtr.Handle == other.swigCPtr.Handle);
        }
        
        /// <summary>
        /// Casting to object avoids re-entering this operator; null equals only null, and any other
        /// left operand goes through Equals.
        /// </summary>
        public static bool operator ==(HighResolutionRange o1, HighResolutionRange o2) {
            if ((object) o1 == null) return (object) o2 == null;
            return o1.Equals(o2);
        }
        
        public static bool operator !=(HighResolutionRange o1, HighResolutionRange o2) {
            return !(o1 == o2);
        }

        /// <summary>
        /// Runs only when Dispose() was never called, because Dispose() suppresses finalization
        /// after releasing.
        /// </summary>
        ~HighResolutionRange() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Locks so the finalizer and an explicit call cannot release twice. Release needs both
        /// ownership and a non-zero handle, otherwise only the handle is reset. Referenced classes
        /// go through unreference(), and all others go through delete_HighResolutionRange.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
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
                    evmeTorSWIGPINVOKE.delete_HighResolutionRange(swigCPtr);
                }
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Creates a fresh native object owned by this wrapper (cMemoryOwn true), so Dispose is the
        /// one to release it.
        /// </summary>
        public HighResolutionRange() : this(evmeTorSWIGPINVOKE.new_HighResolutionRange(), true) {
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Updates all three values in one native call; any native error is thrown here after that
        /// call returns.
        /// </summary>
        public void set(double startDistance, double endDistance, double nodesPerUnitDistance) {
            evmeTorSWIGPINVOKE.HighResolutionRange_set(swigCPtr, startDistance, endDistance, nodesPerUnitDistance);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isActive() {
            bool ret = evmeTorSWIGPINVOKE.HighResolutionRange_isActive(swigCPtr);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double getStartDistance() {
            double ret = evmeTorSWIGPINVOKE.HighResolutionRange_getStartDistance(swigCPtr);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double getEndDistance() {
            double ret = evmeTorSWIGPINVOKE.HighResolutionRange_getEndDistance(swigCPtr);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double getNodesPerUnitDistance() {
            double ret = evmeTorSWIGPINVOKE.HighResolutionRange_getNodesPerUnitDistance(swigCPtr);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setStartDistance(double startDistance) {
            evmeTorSWIGPINVOKE.HighResolutionRange_setStartDistance(swigCPtr, startDistance);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setEndDistance(double endDistance) {
            evmeTorSWIGPINVOKE.HighResolutionRange_setEndDistance(swigCPtr, endDistance);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setNodesPerUnitDistance(double nodesPerUnitDistance) {
            evmeTorSWIGPINVOKE.HighResolutionRange_setNodesPerUnitDistance(swigCPtr, nodesPerUnitDistance);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Changes the native object in place and returns nothing; read the distances again through
        /// the getters to see the result.
        /// </summary>
        public void reverse() {
            evmeTorSWIGPINVOKE.HighResolutionRange_reverse(swigCPtr);
            if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
