/*
 * Wraps a native message holding one signed 8-bit value, which is read and written through
 * valtaLixSWIGPINVOKE. After each call, any exception left pending by native code is rethrown. A
 * handle and an ownership flag, fixed at construction, decide whether Dispose or the finalizer
 * releases the native object, and the release happens at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsInt8 : agx.CSBase, System.IDisposable
    {
        /// <summary>
        /// Kept as a HandleRef so the wrapper cannot be collected while a native call using this
        /// pointer is running.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public StdMsgsInt8(IntPtr cPtr, bool cMemoryOwn) :base(false  )
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef( this, cPtr );
        }

        public static HandleRef getCPtr(StdMsgsInt8 obj)
        {
            return (obj == null)?new HandleRef(null,IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef( this, cPtr );
        }

        /// <summary>
        /// The hash and equality both come from the native address, so they stay consistent with
        /// each other.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs) {
            if (rhs is StdMsgsInt8) {
                return swigCPtr.Handle == (rhs as StdMsgsInt8).swigCPtr.Handle;
            } else {
                return base.Equals(rhs);
            }
        }

        public static bool operator ==(StdMsgsInt8 o1,StdMsgsInt8 o2) {
            if(((object)o1)==null) {
                return ((object)o2)==null;
            }
            return o1.Equals(o2);
        }

        public static bool operator !=(StdMsgsInt8 o1,StdMsgsInt8 o2) {            
            return !(o1==o2);
        }        

        ~StdMsgsInt8() {
            Dispose(false);
        }

        /// <summary>
        /// Releases the native object now and skips finalization, since nothing remains for the
        /// finalizer to free.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // The lock serializes concurrent Dispose calls on this wrapper, so the ownership check
          // and the clearing of the flag happen together.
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
                  valtaLixSWIGPINVOKE.delete_StdMsgsInt8(swigCPtr);
                }
              }
              swigCPtr = new HandleRef(null,IntPtr.Zero);
          }
        }

        public sbyte data { 
			set {
				// sbyte covers the signed 8-bit range, -128 to 127, so no conversion happens on
				// this side.
				valtaLixSWIGPINVOKE.StdMsgsInt8_data_set(swigCPtr, value);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
			} 
			get { 
				sbyte ret = valtaLixSWIGPINVOKE.StdMsgsInt8_data_get(swigCPtr);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} 
		}

        public StdMsgsInt8() : this(valtaLixSWIGPINVOKE.new_StdMsgsInt8(), true) {
			if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

    }

}
