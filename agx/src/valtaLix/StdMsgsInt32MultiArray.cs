/*
 * Wraps a native message pairing a MultiArrayLayout with a vector of 32-bit integers. The layout
 * and data properties each call into valtaLixSWIGPINVOKE and then rethrow any pending native
 * exception. The handle and the ownership flag come from the constructor. Dispose, which the
 * finalizer also reaches, releases the native object only when that flag is set and the handle is
 * nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsInt32MultiArray : agx.CSBase, System.IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public StdMsgsInt32MultiArray(IntPtr cPtr, bool cMemoryOwn) :base(false  )
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef( this, cPtr );
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, and that zero handle is what the layout and data
        /// setters pass on when given null.
        /// </summary>
        public static HandleRef getCPtr(StdMsgsInt32MultiArray obj)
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
        /// Two instances built as new StdMsgsInt32MultiArray(p, false) on the same pointer p are
        /// distinct C# objects, yet this returns true because both handles hold p.
        /// </summary>
        public override bool Equals(object rhs) {
            if (rhs is StdMsgsInt32MultiArray) {
                return swigCPtr.Handle == (rhs as StdMsgsInt32MultiArray).swigCPtr.Handle;
            } else {
                return base.Equals(rhs);
            }
        }

        public static bool operator ==(StdMsgsInt32MultiArray o1,StdMsgsInt32MultiArray o2) {
            if(((object)o1)==null) {
                return ((object)o2)==null;
            }
            return o1.Equals(o2);
        }

        public static bool operator !=(StdMsgsInt32MultiArray o1,StdMsgsInt32MultiArray o2) {            
            return !(o1==o2);
        }        

        ~StdMsgsInt32MultiArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after an explicit release keeps the finalizer from running
            // Dispose(false) later.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          lock(this) {
              // isReferencedClass is inherited from agx.CSBase; when it holds, the native side is
              // unreferenced instead of deleted.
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
                  valtaLixSWIGPINVOKE.delete_StdMsgsInt32MultiArray(swigCPtr);
                }
              }
              swigCPtr = new HandleRef(null,IntPtr.Zero);
          }
        }

        public MultiArrayLayout layout { 
			set {
				// Passes this message's handle and the given layout's handle (zero when value is
				// null) to the native setter.
				valtaLixSWIGPINVOKE.StdMsgsInt32MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
			} 
			get { 
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt32MultiArray_layout_get(swigCPtr);
				MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
				if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} 
		}

        public Int32StdVector data {
            set {
                valtaLixSWIGPINVOKE.StdMsgsInt32MultiArray_data_set(swigCPtr, Int32StdVector.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsInt32MultiArray_data_get(swigCPtr);
                // Returns a non-owning view of the vector inside this message, so disposing it
                // does not free that vector; null comes back only when native code returns a zero
                // pointer.
                Int32StdVector ret = (cPtr == IntPtr.Zero) ? null : new Int32StdVector(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
                    throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public StdMsgsInt32MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsInt32MultiArray(), true) {
			if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

    }

}
