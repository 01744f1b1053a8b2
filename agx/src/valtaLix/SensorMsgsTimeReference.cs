/*
 * Wraps a native time-reference message, exposing a header, a time_ref time value and a source
 * string to managed code through valtaLixSWIGPINVOKE. The two nested values come back as
 * non-owning wrapper objects, while source is marshalled as a managed string on each read.
 * Lifetime follows the ownership flag: a wrapper made by the parameterless constructor owns its
 * native object, and disposal releases it once. Each accessor checks for a pending native
 * exception right after its call, so the error reaches the caller of that property.
 */
using agx;
using System;

namespace valtaLix
{

    using System.Runtime.InteropServices;

    public class SensorMsgsTimeReference : agx.CSBase, IDisposable
    {
        /// <summary>
        /// Native address used by every accessor; it becomes zero after Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// True only when this wrapper must free or unreference the native object.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps a pointer created elsewhere; pass true only if this wrapper should release it.
        /// </summary>
        public SensorMsgsTimeReference(IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null becomes a zero handle, letting native setters receive an empty pointer.
        /// </summary>
        public static HandleRef getCPtr(SensorMsgsTimeReference obj)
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
            var compare = rhs as SensorMsgsTimeReference;
            if (compare == null)
            {
                return base.Equals(rhs);
            }
            // Compares native addresses, so separate wrappers over one object are equal;
            // GetHashCode uses the same address to stay consistent.
            return swigCPtr.Handle == compare.swigCPtr.Handle;
        }
        public static bool operator ==(SensorMsgsTimeReference o1, SensorMsgsTimeReference o2)
        {
            if ((object)o1 == null)
            {
                return (object)o2 == null;
            }
            return o1.Equals(o2);
        }
        public static bool operator !=(SensorMsgsTimeReference o1, SensorMsgsTimeReference o2)
        {
            return !(o1 == o2);
        }

        ~SensorMsgsTimeReference()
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
            // Lock held across the check and the release so two calls on this instance cannot both
            // pass the ownership test.
            lock (this)
            {
                if (!base.isReferencedClass())
                {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
                    {
                        // Ownership is cleared before delete, so a later Dispose sees false and
                        // does nothing.
                        swigCMemOwn = false;
                        valtaLixSWIGPINVOKE.delete_SensorMsgsTimeReference(swigCPtr);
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
                // The handle is zeroed whether or not anything was released.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public StdMsgsHeader header
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsTimeReference_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsTimeReference_header_get(swigCPtr);
                // The returned header does not own its memory; disposing it only zeroes that
                // wrapper.
                StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public BuiltinInterfacesTime time_ref
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsTimeReference_time_ref_set(swigCPtr, BuiltinInterfacesTime.getCPtr(value));
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsTimeReference_time_ref_get(swigCPtr);
                // Same non-owning pattern as header: a zero pointer gives null, otherwise a
                // borrowed BuiltinInterfacesTime.
                BuiltinInterfacesTime ret = (cPtr == IntPtr.Zero) ? null : new BuiltinInterfacesTime(cPtr, false);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public string source
        {
            set
            {
                valtaLixSWIGPINVOKE.SensorMsgsTimeReference_source_set(swigCPtr, value);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                // Each read produces a fresh managed string from the native value, so editing it
                // has no effect on the message; write source back to change it.
                string ret = valtaLixSWIGPINVOKE.SensorMsgsTimeReference_source_get(swigCPtr);
                if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Allocates the native message and takes ownership; native errors are thrown after the
        /// pointer is stored.
        /// </summary>
        public SensorMsgsTimeReference() : this(valtaLixSWIGPINVOKE.new_SensorMsgsTimeReference(), true)
        {
            if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
