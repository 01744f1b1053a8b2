/*
 * Wraps a native message holding one byte in data, reading and writing it through
 * valtaLixSWIGPINVOKE. A wrapper built with ownership frees its native object once, either when
 * disposed or when finalized. Each accessor checks for a pending native exception after its call,
 * so failures surface at that access.
 */
using agx;
using System;

namespace valtaLix
{

    using System.Runtime.InteropServices;

    public class StdMsgsByte : agx.CSBase, IDisposable
    {
        /// <summary>
        /// Address of the native object; after Dispose it holds zero.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Ownership flag; only an owning wrapper releases the native object.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps a pointer without checking it; ownership comes from cMemoryOwn.
        /// </summary>
        public StdMsgsByte(IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper.
        /// </summary>
        public static HandleRef getCPtr(StdMsgsByte obj)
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
            var compare = rhs as StdMsgsByte;
            if (compare == null)
            {
                return base.Equals(rhs);
            }
            // Two wrappers over the same native address are equal, and their hash codes match as
            // well.
            return swigCPtr.Handle == compare.swigCPtr.Handle;
        }
        public static bool operator ==(StdMsgsByte o1, StdMsgsByte o2)
        {
            if ((object)o1 == null)
            {
                return (object)o2 == null;
            }
            return o1.Equals(o2);
        }
        public static bool operator !=(StdMsgsByte o1, StdMsgsByte o2)
        {
            return !(o1 == o2);
        }

        ~StdMsgsByte()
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
            // Serializes disposal on this instance so the ownership check and the release cannot
            // interleave.
            lock (this)
            {
                if (!base.isReferencedClass())
                {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
                    {
                        // Clearing the flag first makes any repeated Dispose a no-op.
                        swigCMemOwn = false;
                        valtaLixSWIGPINVOKE.delete_StdMsgsByte(swigCPtr);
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
                // The handle is zeroed even when this wrapper owned nothing.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public byte data
        {
            set
            {
                // The byte is passed straight through; every value from 0 to 255 is accepted on
                // the managed side.
                valtaLixSWIGPINVOKE.StdMsgsByte_data_set(swigCPtr, value);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                byte ret = valtaLixSWIGPINVOKE.StdMsgsByte_data_get(swigCPtr);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Allocates an owned native message and rethrows any native error.
        /// </summary>
        public StdMsgsByte() : this(valtaLixSWIGPINVOKE.new_StdMsgsByte(), true)
        {
            if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
