/*
 * Lets managed code receive a native callback that carries a SimulationController. On
 * construction, SwigDirectorConnect uses reflection to check whether a subclass overrides
 * callback. If so, it builds a delegate that the native side can call; the delegate wraps the raw
 * pointer in a non-owning SimulationController and dispatches to the override. A managed call to
 * callback goes to the explicit native entry when a subclass overrides it, and to the ordinary
 * native entry otherwise.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {
      public class CallbackWrapper : CallbackWrapperBase {
    private HandleRef swigCPtr;

    public CallbackWrapper(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(CallbackWrapper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.CallbackWrapper_SWIGUpcast(cPtr));
    }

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
    /// SwigDirectorConnect must run after the native object exists, because it passes swigCPtr to
    /// native code.
    /// </summary>
    public CallbackWrapper() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public delegate void SwigDelegateCallbackWrapper_0(IntPtr arg0);

    /// <summary>
    /// Overriding this in a subclass is what routes native callbacks into managed code; the check
    /// runs on every call.
    /// </summary>
    public virtual void callback(SimulationController arg0) {
      if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_callbackSwigExplicitCallbackWrapper(swigCPtr, SimulationController.getCPtr(arg0)); else agxSDKSWIGPINVOKE.CallbackWrapper_callback(swigCPtr, SimulationController.getCPtr(arg0));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Without an override, swigDelegate0 stays null and null is handed to director_connect.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCallbackWrapper_0(SwigDirectorMethodcallback);
      agxSDKSWIGPINVOKE.CallbackWrapper_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// Looks up callback with exactly methodTypes on the runtime type. The result is true only if
    /// the declaring type is a subclass of CallbackWrapper: a subclass overriding
    /// callback(SimulationController) yields true, while a plain CallbackWrapper yields false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper));
      return hasDerivedMethod;
    }

    /// <summary>
    /// A zero pointer becomes null; otherwise the wrapper does not own the native controller.
    /// </summary>
    private void SwigDirectorMethodcallback(IntPtr arg0) {
      callback((arg0 == IntPtr.Zero) ? null : new SimulationController(arg0, false));
    }

    /// <summary>
    /// Keeps the delegate reachable for as long as this wrapper is, since native code holds only a
    /// function pointer to it.
    /// </summary>
    private SwigDelegateCallbackWrapper_0 swigDelegate0;

    /// <summary>
    /// Parameter list used to find the override, so only callback(SimulationController) counts.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(SimulationController) };
  }

}
