/*
 * Wraps a native byte multi-array message that pairs a MultiArrayLayout describing its shape with
 * a UInt8StdVector holding the values. Both members come back as non-owning wrappers over native
 * memory, so reading layout or data returns borrowed objects. The outer wrapper alone holds
 * ownership through swigCMemOwn and releases the native message once on Dispose or finalization.
 * Every accessor checks for a pending native exception after its call.
 */
using agx;
using System;

namespace valtaLix
{

    using System.Runtime.InteropServices;

    public class StdMsgsByteMultiArray : agx.CSBase, IDisposable
    {
        /// <summary>
        /// Native address of the message; it is zero after Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// True while this wrapper must release the native message.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer; with cMemoryOwn false, disposal leaves the native object
        /// alone.
        /// </summary>
        public StdMsgsByteMultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle rather than an exception.
        /// </summary>
        public static HandleRef getCPtr(StdMsgsByteMultiArray obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public override int GetHashCode()
        {
            return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs)
        {
            var compare = rhs as StdMsgsByteMultiArray;
            if (compare == null)
            {
                return base.Equals(rhs);
            }
            // Equality is by native address; for example, two wrappers made from one pointer are
            // equal and hash alike.
            return swigCPtr.Handle == compare.swigCPtr.Handle;
        }
        public static bool operator ==(StdMsgsByteMultiArray o1, StdMsgsByteMultiArray o2)
        {
            if ((object)o1 == null)
            {
                return (object)o2 == null;
            }
            return o1.Equals(o2);
        }
        public static bool operator !=(StdMsgsByteMultiArray o1, StdMsgsByteMultiArray o2)
        {
            return !(o1 == o2);
        }

        ~StdMsgsByteMultiArray()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Locked so that the ownership test and the release run together.
            lock (this)
            {
                if (!base.isReferencedClass())
                {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
                    {
                        // Ownership is cleared before delete so the native message is freed only
                        // once.
                        swigCMemOwn = false;
                        valtaLixSWIGPINVOKE.delete_StdMsgsByteMultiArray(swigCPtr);
                    }

                }
                else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    try
                    {
                        this.unreference();
                    }
                    catch ( AccessViolationException ) {}
                }
                // Runs regardless of ownership, so the wrapper is left holding only a zero handle.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public MultiArrayLayout layout
        {
            set
            {
                valtaLixSWIGPINVOKE.StdMsgsByteMultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsByteMultiArray_layout_get(swigCPtr);
                // The layout wrapper is borrowed; disposing it does not free the layout inside the
                // message.
                MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public UInt8StdVector data
        {
            set
            {
                // The vector's native pointer is handed to the native setter; a null vector
                // arrives there as a zero pointer.
                valtaLixSWIGPINVOKE.StdMsgsByteMultiArray_data_set(swigCPtr, UInt8StdVector.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsByteMultiArray_data_get(swigCPtr);
                // The returned vector is non-owning, and a zero pointer yields null.
                UInt8StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt8StdVector(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Creates and owns a new native message; pending native errors are rethrown.
        /// </summary>
        public StdMsgsByteMultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsByteMultiArray(), true)
        {
            if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
