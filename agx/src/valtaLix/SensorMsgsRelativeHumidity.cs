/*
 * Wraps a native relative-humidity message so managed code can read and write its header,
 * relative_humidity and variance fields through valtaLixSWIGPINVOKE calls. The wrapper keeps the
 * native address in swigCPtr and an ownership flag in swigCMemOwn. Only an owning wrapper releases
 * the native object, whether through Dispose or the finalizer. Each accessor makes its native call
 * and then checks SWIGPendingException, so an error recorded on the native side is thrown as a
 * managed exception from that same call.
 */
using agx;
using System;

namespace valtaLix
{

    using System.Runtime.InteropServices;

    public class SensorMsgsRelativeHumidity : agx.CSBase, IDisposable
    {
        /// <summary>
        /// Native address of the wrapped object; Dispose replaces it with a zero handle.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Set when this wrapper must release the native object; cleared just before release so the
        /// release runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose frees it, so pass
        /// false for memory that something else owns.
        /// </summary>
        public SensorMsgsRelativeHumidity(IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so callers such as the header setter can pass null
        /// without a null-reference error.
        /// </summary>
        public static HandleRef getCPtr(SensorMsgsRelativeHumidity obj)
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

        /// <summary>
        /// Equality follows the native address: two wrappers built from the same pointer compare
        /// equal even though they are distinct managed objects, and GetHashCode agrees. An argument
        /// of any other type defers to base.Equals.
        /// </summary>
        public override bool Equals(object rhs)
        {
            var compare = rhs as SensorMsgsRelativeHumidity;
            if (compare == null)
            {
                return base.Equals(rhs);
            }
            return swigCPtr.Handle == compare.swigCPtr.Handle;
        }
        public static bool operator ==(SensorMsgsRelativeHumidity o1, SensorMsgsRelativeHumidity o2)
        {
            if ((object)o1 == null)
            {
                return (object)o2 == null;
            }
            return o1.Equals(o2);
        }
        public static bool operator !=(SensorMsgsRelativeHumidity o1, SensorMsgsRelativeHumidity o2)
        {
            return !(o1 == o2);
        }

        ~SensorMsgsRelativeHumidity()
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
            // Serializes disposal on this instance so the ownership test and the release happen as
            // one step.
            lock (this)
            {
                if (!base.isReferencedClass())
                {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
                    {
                        // Ownership is dropped before the delete call, so a repeated Dispose finds
                        // it false and skips the native release.
                        swigCMemOwn = false;
                        valtaLixSWIGPINVOKE.delete_SensorMsgsRelativeHumidity(swigCPtr);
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
                // Runs in every branch, including for non-owning wrappers, so afterwards the
                // wrapper holds only a zero handle.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public StdMsgsHeader header
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsRelativeHumidity_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsRelativeHumidity_header_get(swigCPtr);
                // The header wrapper is created non-owning, so disposing it never frees native
                // memory; a zero pointer becomes null.
                StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public double relative_humidity
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsRelativeHumidity_relative_humidity_set(swigCPtr, value);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                double ret = valtaLixSWIGPINVOKE.SensorMsgsRelativeHumidity_relative_humidity_get(swigCPtr);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public double variance
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsRelativeHumidity_variance_set(swigCPtr, value);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                double ret = valtaLixSWIGPINVOKE.SensorMsgsRelativeHumidity_variance_get(swigCPtr);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Creates a new native message and takes ownership of it; any native failure is rethrown
        /// once the pointer is stored.
        /// </summary>
        public SensorMsgsRelativeHumidity() : this(valtaLixSWIGPINVOKE.new_SensorMsgsRelativeHumidity(), true)
        {
            if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
