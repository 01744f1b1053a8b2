/*
 * Wraps a native message combining a MultiArrayLayout with a vector of 64-bit integers. Both are
 * exposed as properties that return non-owning wrappers over the message's own members. Each
 * native call through valtaLixSWIGPINVOKE is followed by a pending-exception check. The ownership
 * fixed at construction decides whether Dispose or the finalizer frees the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsInt64MultiArray : agx.CSBase, System.IDisposable
    {
        /// <summary>
        /// Pairs the native address with this wrapper, so the wrapper stays reachable during each
        /// call that uses it.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Stores the pointer and the ownership flag as given; nothing here checks that cPtr is
        /// nonzero.
        /// </summary>
        public StdMsgsInt64MultiArray(IntPtr cPtr, bool cMemoryOwn) :base(false  )
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef( this, cPtr );
        }

        public static HandleRef getCPtr(StdMsgsInt64MultiArray obj)
        {
            return (obj == null)?new HandleRef(null,IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef( this, cPtr );
        }

        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native address; an object of another type
        /// falls through to the base comparison.
        /// </summary>
        public override bool Equals(object rhs) {
            if (rhs is StdMsgsInt64MultiArray) {
                return swigCPtr.Handle == (rhs as StdMsgsInt64MultiArray).swigCPtr.Handle;
            } else {
                return base.Equals(rhs);
            }
        }

        public static bool operator ==(StdMsgsInt64MultiArray o1,StdMsgsInt64MultiArray o2) {
            if(((object)o1)==null) {
                return ((object)o2)==null;
            }
            return o1.Equals(o2);
        }

        public static bool operator !=(StdMsgsInt64MultiArray o1,StdMsgsInt64MultiArray o2) {            
            return !(o1==o2);
        }        

        ~StdMsgsInt64MultiArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          lock(this) {
              // Referenced objects drop a reference through unreference, and others are deleted
              // outright; in both branches the flag is cleared first, so no path releases twice.
              if (this.isReferencedClass()) {
                if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    swigCMemOwn = false;
                    try {
                        unreference();
                    } catch (System.AccessViolationException) {                        
                    }                    
                }
              } else {
                if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    swigCMemOwn = false;
                  valtaLixSWIGPINVOKE.delete_StdMsgsInt64MultiArray(swigCPtr);
                }
              }
              swigCPtr = new HandleRef(null,IntPtr.Zero);
          }
        }

        public MultiArrayLayout layout { 
			set {
				// Hands the layout's handle, or zero for null, to native code together with this
				// message's handle.
				valtaLixSWIGPINVOKE.StdMsgsInt64MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
			} 
			get { 
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt64MultiArray_layout_get(swigCPtr);
				// Each read builds a fresh wrapper with ownership false, so disposing it leaves
				// this message's layout in place, and two such reads compare equal by address.
				MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} 
		}

        public Int64StdVector data {
            set {
                valtaLixSWIGPINVOKE.StdMsgsInt64MultiArray_data_set(swigCPtr, Int64StdVector.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt64MultiArray_data_get(swigCPtr);
                Int64StdVector ret = (cPtr == IntPtr.Zero) ? null : new Int64StdVector(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// This wrapper owns the message it allocates, so Dispose frees it.
        /// </summary>
        public StdMsgsInt64MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsInt64MultiArray(), true) {
			if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

    }

}
