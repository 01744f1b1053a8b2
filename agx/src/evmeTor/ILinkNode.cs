/*
 * Wraps a native wire connecting node and, nested inside it, a native ConnectionProperties object
 * that holds bend and twist stiffness plus a readable bend damping. The outer class only manages
 * pointers and lifetime. It keeps its own pointer, hands the upcast pointer to WireConnectingNode,
 * and on Dispose releases its native object before passing control to the base.
 * ConnectionProperties is a separate IDisposable wrapper with pointer-based equality. It is
 * created either with no arguments or from a bend and twist stiffness pair, and each accessor
 * forwards to evmeTorSWIGPINVOKE and rethrows any pending native error.
 */
namespace evmeTor {
    using agx;
    
    public class ILinkNode : WireConnectingNode {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// WireConnectingNode is given the pointer from ILinkNode_SWIGUpcast, while this class
        /// keeps cPtr, so each level calls native code with its own pointer; cMemoryOwn is passed
        /// to the base and read back as swigCMemOwn in Dispose.
        /// </summary>
        public ILinkNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.ILinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(ILinkNode obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Replaces this class's pointer and the base's upcast pointer together, so the two levels
        /// never refer to different native objects.
        /// </summary>
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.ILinkNode_SWIGUpcast(cPtr));
        }

        /// <summary>
        /// Under lock(this), ownership is cleared before release, so only the first call releases.
        /// If isReferencedClass() is true, ownership is given up through unreference(); otherwise
        /// the native node is deleted through delete_ILinkNode.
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
                    evmeTorSWIGPINVOKE.delete_ILinkNode(swigCPtr);
                }
                // The handle is reset before base.Dispose, so after disposal getCPtr on this
                // wrapper yields a null pointer.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Holds its own pointer and ownership flag, separate from any ILinkNode instance, so
        /// disposing a node does not dispose a ConnectionProperties object, and the reverse is also
        /// true.
        /// </summary>
        public class ConnectionProperties : CSBase, global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            /// <summary>
            /// True only while this wrapper must release its native object; cleared in Dispose
            /// before releasing.
            /// </summary>
            protected bool swigCMemOwn;
            
            public ConnectionProperties(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConnectionProperties obj) {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            public override int GetHashCode() {
                return swigCPtr.Handle.GetHashCode();
            }
            
            /// <summary>
            /// Two ConnectionProperties wrappers are equal when they hold the same native handle;
            /// anything that is not a ConnectionProperties falls back to base.Equals.
            /// </summary>
            public override bool Equals(object rhs) {
                ConnectionProperties other = rhs as ConnectionProperties;
                if (other == null) {
                    return base.Equals(rhs);
                }
                return (swigCPtr.Handle == other.swigCPtr.Handle);
            }
            
            /// <summary>
            /// The object casts keep null checks from re-entering this operator; null == null is
            /// true, and null compared with any wrapper is false.
            /// </summary>
            public static bool operator ==(ConnectionProperties o1, ConnectionProperties o2) {
                if ((object) o1 == null) return (object) o2 == null;
                return o1.Equals(o2);
            }
            
            public static bool operator !=(ConnectionProperties o1, ConnectionProperties o2) {
                return !(o1 == o2);
            }

            /// <summary>
            /// Reached only if Dispose() was never called, because Dispose() calls
            /// GC.SuppressFinalize after releasing.
            /// </summary>
            ~ConnectionProperties() {
              Dispose(false);
            }

            public void Dispose() {
              Dispose(true);
              global::System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Needs both ownership and a non-zero handle before releasing. Referenced classes call
            /// unreference(), others call delete_ILinkNode_ConnectionProperties, and in every case
            /// the handle ends as IntPtr.Zero.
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
                        evmeTorSWIGPINVOKE.delete_ILinkNode_ConnectionProperties(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
            
            /// <summary>
            /// Uses the native no-argument constructor and takes ownership (true), so Dispose
            /// releases the new object.
            /// </summary>
            public ConnectionProperties() : this(evmeTorSWIGPINVOKE.new_ILinkNode_ConnectionProperties__SWIG_0(), true) {
                if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            
            /// <summary>
            /// Sends both stiffness values to the native two-argument constructor in one call; if
            /// native construction reports an error, it is thrown here after the wrapper has taken
            /// ownership.
            /// </summary>
            public ConnectionProperties(double bendStiffness, double twistStiffness) : this(evmeTorSWIGPINVOKE.new_ILinkNode_ConnectionProperties__SWIG_1(bendStiffness, twistStiffness), true) {
                if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            
            /// <summary>
            /// The value goes straight to the native object; a native error surfaces here as a
            /// managed exception after the call returns.
            /// </summary>
            public void setBendStiffness(double bendStiffness) {
                evmeTorSWIGPINVOKE.ILinkNode_ConnectionProperties_setBendStiffness(swigCPtr, bendStiffness);
                if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            
            public double getBendStiffness() {
                double ret = evmeTorSWIGPINVOKE.ILinkNode_ConnectionProperties_getBendStiffness(swigCPtr);
                if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            
            public void setTwistStiffness(double twistStiffness) {
                evmeTorSWIGPINVOKE.ILinkNode_ConnectionProperties_setTwistStiffness(swigCPtr, twistStiffness);
                if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            
            public double getTwistStiffness() {
                double ret = evmeTorSWIGPINVOKE.ILinkNode_ConnectionProperties_getTwistStiffness(swigCPtr);
                if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            
            /// <summary>
            /// The value comes from the native object; a pending native error is thrown instead of
            /// returning it.
            /// </summary>
            public double getBendDamping() {
                double ret = evmeTorSWIGPINVOKE.ILinkNode_ConnectionProperties_getBendDamping(swigCPtr);
                if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }
    }
}
