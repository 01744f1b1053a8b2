/*
 * Defines seven opaque handle types that let managed code hold native pointers to render objects
 * it cannot look inside. Each class only stores a HandleRef and has no members that read or change
 * the native object. None has a Dispose method or finalizer, so none frees native memory. Pointers
 * come in through the IntPtr constructor and go out through the static getCPtr, whose result is
 * what gets passed to native calls.
 */
namespace garriTix
{
    using System;
    using System.Runtime.InteropServices;

    public class SWIGTYPE_p_Renderable
    {
        /// <summary>
        /// Pairing the pointer with its wrapper in a HandleRef keeps the wrapper from being
        /// collected while a native call that received the handle is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// The futureUse flag is ignored, and the pointer is stored as given, including
        /// IntPtr.Zero.
        /// </summary>
        public SWIGTYPE_p_Renderable(IntPtr cPtr, bool futureUse) => swigCPtr = new HandleRef(this, cPtr);
        /// <summary>
        /// Builds a wrapper whose handle holds a null pointer and no owning object.
        /// </summary>
        public SWIGTYPE_p_Renderable() => swigCPtr = new HandleRef(null, IntPtr.Zero);
        /// <summary>
        /// A null wrapper maps to a zero handle, so callers can pass null to mean a null native
        /// pointer; for example, getCPtr(null).Handle is IntPtr.Zero, while a non-null wrapper
        /// returns its stored handle unchanged.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_Renderable obj) => (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public class SWIGTYPE_p_RigidBodyBatchRenderProxy
    {
        private HandleRef swigCPtr;
        public SWIGTYPE_p_RigidBodyBatchRenderProxy(IntPtr cPtr, bool futureUse) => swigCPtr = new HandleRef(this, cPtr);
        public SWIGTYPE_p_RigidBodyBatchRenderProxy() => swigCPtr = new HandleRef(null, IntPtr.Zero);
        public static HandleRef getCPtr(SWIGTYPE_p_RigidBodyBatchRenderProxy obj) => (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public class SWIGTYPE_p_WireRenderProxy
    {
        private HandleRef swigCPtr;
        public SWIGTYPE_p_WireRenderProxy(IntPtr cPtr, bool futureUse) => swigCPtr = new HandleRef(this, cPtr);
        public SWIGTYPE_p_WireRenderProxy() => swigCPtr = new HandleRef(null, IntPtr.Zero);
        public static HandleRef getCPtr(SWIGTYPE_p_WireRenderProxy obj) => (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public class SWIGTYPE_p_garriTix__TruncatedConeProxy
    {
        private HandleRef swigCPtr;
        public SWIGTYPE_p_garriTix__TruncatedConeProxy(IntPtr cPtr, bool futureUse) => swigCPtr = new HandleRef(this, cPtr);
        public SWIGTYPE_p_garriTix__TruncatedConeProxy() => swigCPtr = new HandleRef(null, IntPtr.Zero);
        public static HandleRef getCPtr(SWIGTYPE_p_garriTix__TruncatedConeProxy obj) => (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public class SWIGTYPE_p_ContactsProxy
    {
        private HandleRef swigCPtr;
        public SWIGTYPE_p_ContactsProxy(IntPtr cPtr, bool futureUse) => swigCPtr = new HandleRef(this, cPtr);
        public SWIGTYPE_p_ContactsProxy() => swigCPtr = new HandleRef(null, IntPtr.Zero);
        public static HandleRef getCPtr(SWIGTYPE_p_ContactsProxy obj) => (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public class SWIGTYPE_p_garriTix__SphereProxy
    {
        private HandleRef swigCPtr;
        public SWIGTYPE_p_garriTix__SphereProxy(IntPtr cPtr, bool futureUse) => swigCPtr = new HandleRef(this, cPtr);
        public SWIGTYPE_p_garriTix__SphereProxy() => swigCPtr = new HandleRef(null, IntPtr.Zero);
        public static HandleRef getCPtr(SWIGTYPE_p_garriTix__SphereProxy obj) => (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public class SWIGTYPE_p_garriTix__TextProxy
    {
        private HandleRef swigCPtr;
        public SWIGTYPE_p_garriTix__TextProxy(IntPtr cPtr, bool futureUse) => swigCPtr = new HandleRef(this, cPtr);
        public SWIGTYPE_p_garriTix__TextProxy() => swigCPtr = new HandleRef(null, IntPtr.Zero);
        public static HandleRef getCPtr(SWIGTYPE_p_garriTix__TextProxy obj) => (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
