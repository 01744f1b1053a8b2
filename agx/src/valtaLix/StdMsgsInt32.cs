/*
 * Wraps a native message holding a single 32-bit integer, and reads and writes it through
 * valtaLixSWIGPINVOKE. After each call, any exception the native side left pending is rethrown.
 * The ownership set at construction decides whether Dispose or the finalizer releases the native
 * object, which happens at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsInt32 : agx.CSBase, System.IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public StdMsgsInt32(IntPtr cPtr, bool cMemoryOwn) :base(false  )
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef( this, cPtr );
        }

        public static HandleRef getCPtr(StdMsgsInt32 obj)
        {
            return (obj == null)?new HandleRef(null,IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Replaces the held pointer without changing swigCMemOwn and without releasing the object
        /// held before.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef( this, cPtr );
        }

        /// <summary>
        /// Hashes the native address, which matches Equals because Equals also compares addresses.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs) {
            if (rhs is StdMsgsInt32) {
                return swigCPtr.Handle == (rhs as StdMsgsInt32).swigCPtr.Handle;
            } else {
                return base.Equals(rhs);
            }
        }

        /// <summary>
        /// Casting to object avoids re-entering this operator; a null left side is equal only to a
        /// null right side.
        /// </summary>
        public static bool operator ==(StdMsgsInt32 o1,StdMsgsInt32 o2) {
            if(((object)o1)==null) {
                return ((object)o2)==null;
            }
            return o1.Equals(o2);
        }

        public static bool operator !=(StdMsgsInt32 o1,StdMsgsInt32 o2) {            
            return !(o1==o2);
        }        

        ~StdMsgsInt32() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          lock(this) {
              // Referenced objects are released with unreference rather than deleted; in both
              // branches the flag is cleared first, so the release runs once.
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
                  valtaLixSWIGPINVOKE.delete_StdMsgsInt32(swigCPtr);
                }
              }
              // The handle is reset even when nothing was released, so later calls on this wrapper
              // pass a zero handle.
              swigCPtr = new HandleRef(null,IntPtr.Zero);
          }
        }

        public int data { 
			set {
				// The int crosses to native code as a plain value, with no wrapper or ownership
				// involved.
				valtaLixSWIGPINVOKE.StdMsgsInt32_data_set(swigCPtr, value);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
			} 
			get { 
				int ret = valtaLixSWIGPINVOKE.StdMsgsInt32_data_get(swigCPtr);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} 
		}

        public StdMsgsInt32() : this(valtaLixSWIGPINVOKE.new_StdMsgsInt32(), true) {
			if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

    }

}
