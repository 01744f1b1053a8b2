/*
 * Gives managed access to a native temperature message, exposing its header, temperature and
 * variance through calls into valtaLixSWIGPINVOKE. Instances either own their native object, when
 * made by the parameterless constructor, or borrow one, when built from a pointer with cMemoryOwn
 * false. Disposal deletes or unreferences the native object only for owning wrappers and then
 * zeroes the handle. After each native call the pending-exception slot is checked, so native
 * errors surface on the same property access.
 */
using agx;
using System;

namespace valtaLix
{

    using System.Runtime.InteropServices;

    public class SensorMsgsTemperature : agx.CSBase, IDisposable
    {
        /// <summary>
        /// Address of the native temperature message; every accessor passes it to native code.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Ownership flag; while true, disposal is responsible for releasing the native object.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Stores the pointer as given and does not validate it; a zero pointer is accepted.
        /// </summary>
        public SensorMsgsTemperature(IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, which native setters receive as an absent object.
        /// </summary>
        public static HandleRef getCPtr(SensorMsgsTemperature obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Swaps in a new native address but leaves swigCMemOwn and the old object untouched.
        /// </summary>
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
            var compare = rhs as SensorMsgsTemperature;
            if (compare == null)
            {
                return base.Equals(rhs);
            }
            // Identity is the native address. For example, a wrapper from the header getter and
            // another built over that same pointer compare equal.
            return swigCPtr.Handle == compare.swigCPtr.Handle;
        }
        public static bool operator ==(SensorMsgsTemperature o1, SensorMsgsTemperature o2)
        {
            // The object casts avoid calling this operator recursively while testing for null.
            if ((object)o1 == null)
            {
                return (object)o2 == null;
            }
            return o1.Equals(o2);
        }
        public static bool operator !=(SensorMsgsTemperature o1, SensorMsgsTemperature o2)
        {
            return !(o1 == o2);
        }

        ~SensorMsgsTemperature()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Disposal has already run, so the finalizer is suppressed and does not repeat it.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                // Objects outside the referenced-class scheme are deleted outright; the else
                // branch releases a reference instead.
                if (!base.isReferencedClass())
                {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
                    {
                        // Cleared first so a second Dispose call cannot delete the same object
                        // again.
                        swigCMemOwn = false;
                        valtaLixSWIGPINVOKE.delete_SensorMsgsTemperature(swigCPtr);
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
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public StdMsgsHeader header
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsTemperature_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsTemperature_header_get(swigCPtr);
                // The header is wrapped without ownership, so its lifetime stays with the native
                // side.
                StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public double temperature
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsTemperature_temperature_set(swigCPtr, value);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                double ret = valtaLixSWIGPINVOKE.SensorMsgsTemperature_temperature_get(swigCPtr);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public double variance
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsTemperature_variance_set(swigCPtr, value);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                double ret = valtaLixSWIGPINVOKE.SensorMsgsTemperature_variance_get(swigCPtr);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Builds a native message and owns it; a pending native error is rethrown here.
        /// </summary>
        public SensorMsgsTemperature() : this(valtaLixSWIGPINVOKE.new_SensorMsgsTemperature(), true)
        {
            if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
