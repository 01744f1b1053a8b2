/*
 * Wraps a native message carrying one 64-bit integer, exposed as data. Each read or write is a
 * native call followed by a check that rethrows any pending native exception. Construction records
 * whether this wrapper owns the native object, and Dispose, which the finalizer also reaches,
 * releases it only in that case.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsInt64 : agx.CSBase, System.IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// A cMemoryOwn of true makes this wrapper responsible for deleting or unreferencing cPtr;
        /// false leaves that to whoever else holds it.
        /// </summary>
        public StdMsgsInt64(IntPtr cPtr, bool cMemoryOwn) :base(false  )
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef( this, cPtr );
        }

        /// <summary>
        /// Gives native calls the handle to pass, with a zero handle standing for a null wrapper.
        /// </summary>
        public static HandleRef getCPtr(StdMsgsInt64 obj)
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

        public override bool Equals(object rhs) {
            if (rhs is StdMsgsInt64) {
                return swigCPtr.Handle == (rhs as StdMsgsInt64).swigCPtr.Handle;
            } else {
                return base.Equals(rhs);
            }
        }

        public static bool operator ==(StdMsgsInt64 o1,StdMsgsInt64 o2) {
            if(((object)o1)==null) {
                return ((object)o2)==null;
            }
            return o1.Equals(o2);
        }

        public static bool operator !=(StdMsgsInt64 o1,StdMsgsInt64 o2) {            
            return !(o1==o2);
        }        

        ~StdMsgsInt64() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // The lock, together with clearing swigCMemOwn before the release, means repeated
          // Dispose calls release the native object at most once.
          lock(this) {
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
                  valtaLixSWIGPINVOKE.delete_StdMsgsInt64(swigCPtr);
                }
              }
              // After this, GetHashCode and Equals see a zero handle, so any two disposed wrappers
              // compare equal.
              swigCPtr = new HandleRef(null,IntPtr.Zero);
          }
        }

        public long data { 
			set {
				valtaLixSWIGPINVOKE.StdMsgsInt64_data_set(swigCPtr, value);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
			} 
			get { 
				long ret = valtaLixSWIGPINVOKE.StdMsgsInt64_data_get(swigCPtr);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} 
		}

        /// <summary>
        /// Allocates a native message and passes true, so this wrapper owns it; any native
        /// construction error is rethrown only after the handle is stored.
        /// </summary>
        public StdMsgsInt64() : this(valtaLixSWIGPINVOKE.new_StdMsgsInt64(), true) {
			if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

    }

}
