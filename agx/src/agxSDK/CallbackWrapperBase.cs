/*
 * Wraps the native CallbackWrapperBase, a referenced object from which the callback wrapper
 * classes derive. The agx.Referenced base receives the pointer converted by
 * CallbackWrapperBase_SWIGUpcast, while this class keeps the original pointer. Dispose clears this
 * layer's handle before passing control to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {
      public class CallbackWrapperBase : agx.Referenced {
    private HandleRef swigCPtr;

    public CallbackWrapperBase(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapperBase_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(CallbackWrapperBase obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.CallbackWrapperBase_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Ownership is given up once by clearing swigCMemOwn before unreference(), so a second Dispose
    /// does not release again.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) { }
          }
        } else
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates the native object, takes ownership of it, and rethrows any pending native exception.
    /// </summary>
    public CallbackWrapperBase() : this(agxSDKSWIGPINVOKE.new_CallbackWrapperBase(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
