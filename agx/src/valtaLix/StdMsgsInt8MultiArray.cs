/*
 * Wraps a native message pairing a MultiArrayLayout with a vector of signed 8-bit values. Reading
 * layout or data returns a non-owning wrapper over the message's member, and writing passes
 * another wrapper's handle to native code. Each native call is checked for a pending native
 * exception, which is rethrown here. Dispose or the finalizer releases the native message only if
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsInt8MultiArray : agx.CSBase, System.IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Set once by the constructor and cleared by Dispose before the release, which makes any
        /// later Dispose a no-op.
        /// </summary>
        protected bool swigCMemOwn;

        public StdMsgsInt8MultiArray(IntPtr cPtr, bool cMemoryOwn) :base(false  )
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef( this, cPtr );
        }

        /// <summary>
        /// Static, so it can map a null wrapper to a zero handle instead of failing on a member
        /// access.
        /// </summary>
        public static HandleRef getCPtr(StdMsgsInt8MultiArray obj)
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
            if (rhs is StdMsgsInt8MultiArray) {
                return swigCPtr.Handle == (rhs as StdMsgsInt8MultiArray).swigCPtr.Handle;
            } else {
                return base.Equals(rhs);
            }
        }

        /// <summary>
        /// For example, o1 null and o2 null gives true, while o1 null and o2 not null gives false
        /// without calling Equals.
        /// </summary>
        public static bool operator ==(StdMsgsInt8MultiArray o1,StdMsgsInt8MultiArray o2) {
            if(((object)o1)==null) {
                return ((object)o2)==null;
            }
            return o1.Equals(o2);
        }

        public static bool operator !=(StdMsgsInt8MultiArray o1,StdMsgsInt8MultiArray o2) {            
            return !(o1==o2);
        }        

        ~StdMsgsInt8MultiArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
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
                  valtaLixSWIGPINVOKE.delete_StdMsgsInt8MultiArray(swigCPtr);
                }
              }
              // Clearing the handle afterward leaves later native calls from this wrapper with a
              // zero pointer.
              swigCPtr = new HandleRef(null,IntPtr.Zero);
          }
        }

        public MultiArrayLayout layout { 
			set {
				valtaLixSWIGPINVOKE.StdMsgsInt8MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
			} 
			get { 
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt8MultiArray_layout_get(swigCPtr);
				MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} 
		}

        public Int8StdVector data {
            set {
                // A null vector passes a zero handle; only the handle crosses over, not the C#
                // wrapper.
                valtaLixSWIGPINVOKE.StdMsgsInt8MultiArray_data_set(swigCPtr, Int8StdVector.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt8MultiArray_data_get(swigCPtr);
                // A zero pointer from native code gives null; otherwise the wrapper has ownership
                // false, so disposing it leaves this message's vector in place.
                Int8StdVector ret = (cPtr == IntPtr.Zero) ? null : new Int8StdVector(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// The constructor chain allocates and takes ownership of the native message before the
        /// pending-exception check below runs.
        /// </summary>
        public StdMsgsInt8MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsInt8MultiArray(), true) {
			if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

    }

}
