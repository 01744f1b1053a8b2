/*
 * Wraps a native message that pairs a MultiArrayLayout with a vector of 16-bit values, and routes
 * every property access through valtaLixSWIGPINVOKE. The constructor sets one native handle and an
 * ownership flag. Dispose or the finalizer releases the native object at most once. After each
 * native call, any exception the native side left pending is rethrown here.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsInt16MultiArray : agx.CSBase, System.IDisposable
    {
        /// <summary>
        /// The HandleRef names this wrapper as its owner, which keeps the wrapper from being
        /// collected while a native call that uses the pointer is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must release the native object; it is cleared before the
        /// release, so a second Dispose or the finalizer skips it.
        /// </summary>
        protected bool swigCMemOwn;

        public StdMsgsInt16MultiArray(IntPtr cPtr, bool cMemoryOwn) :base(false  )
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef( this, cPtr );
        }

        public static HandleRef getCPtr(StdMsgsInt16MultiArray obj)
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
        /// Equality is by native address, so two separate wrappers around one pointer are equal,
        /// and two disposed wrappers both hold zero and also compare equal.
        /// </summary>
        public override bool Equals(object rhs) {
            if (rhs is StdMsgsInt16MultiArray) {
                return swigCPtr.Handle == (rhs as StdMsgsInt16MultiArray).swigCPtr.Handle;
            } else {
                return base.Equals(rhs);
            }
        }

        public static bool operator ==(StdMsgsInt16MultiArray o1,StdMsgsInt16MultiArray o2) {
            if(((object)o1)==null) {
                return ((object)o2)==null;
            }
            return o1.Equals(o2);
        }

        public static bool operator !=(StdMsgsInt16MultiArray o1,StdMsgsInt16MultiArray o2) {            
            return !(o1==o2);
        }        

        ~StdMsgsInt16MultiArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // The lock serializes concurrent Dispose calls, so the ownership check and the clearing
          // of the flag happen together.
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
                  valtaLixSWIGPINVOKE.delete_StdMsgsInt16MultiArray(swigCPtr);
                }
              }
              swigCPtr = new HandleRef(null,IntPtr.Zero);
          }
        }

        public MultiArrayLayout layout { 
			set {
				valtaLixSWIGPINVOKE.StdMsgsInt16MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
			} 
			get { 
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt16MultiArray_layout_get(swigCPtr);
				// The wrapper is built with ownership false, so disposing it leaves the layout
				// inside this message alive; a zero pointer from native code yields null.
				MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} 
		}

        public Int16StdVector data {
            set {
                valtaLixSWIGPINVOKE.StdMsgsInt16MultiArray_data_set(swigCPtr, Int16StdVector.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt16MultiArray_data_get(swigCPtr);
                Int16StdVector ret = (cPtr == IntPtr.Zero) ? null : new Int16StdVector(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Creates a new native message and passes true, so this wrapper deletes or unreferences
        /// that message on Dispose.
        /// </summary>
        public StdMsgsInt16MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsInt16MultiArray(), true) {
			if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

    }

}
