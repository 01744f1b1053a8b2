/*
 * Lets managed code receive a native callback that carries a SimulationController and a bool.
 * Construction calls SwigDirectorConnect, which uses reflection to see whether a subclass
 * overrides callback. Only then does it register a delegate that native code calls; the delegate
 * wraps the pointer without ownership and forwards the bool unchanged to the override. A managed
 * call to callback picks the explicit native entry when overridden and the ordinary one otherwise.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {
      public class CallbackWrapper_Bool : CallbackWrapperBase {
    private HandleRef swigCPtr;

    public CallbackWrapper_Bool(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_Bool_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(CallbackWrapper_Bool obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.CallbackWrapper_Bool_SWIGUpcast(cPtr));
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
    /// SwigDirectorConnect runs last because it needs the native object and swigCPtr to exist.
    /// </summary>
    public CallbackWrapper_Bool() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper_Bool(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public delegate void SwigDelegateCallbackWrapper_Bool_0(IntPtr arg0, bool arg1);

    /// <summary>
    /// The override check repeats on every call, and arg1 is passed to native code unchanged.
    /// </summary>
    public virtual void callback(SimulationController arg0, bool arg1) {
      if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_Bool_callbackSwigExplicitCallbackWrapper_Bool(swigCPtr, SimulationController.getCPtr(arg0), arg1); else agxSDKSWIGPINVOKE.CallbackWrapper_Bool_callback(swigCPtr, SimulationController.getCPtr(arg0), arg1);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// With no override, swigDelegate0 remains null and null is registered with the native side.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCallbackWrapper_Bool_0(SwigDirectorMethodcallback);
      agxSDKSWIGPINVOKE.CallbackWrapper_Bool_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// True only when the callback with exactly these parameter types is declared in a subclass of
    /// CallbackWrapper_Bool. An override of callback(SimulationController, bool) yields true; a
    /// plain CallbackWrapper_Bool yields false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper_Bool));
      return hasDerivedMethod;
    }

    /// <summary>
    /// A zero pointer becomes null; otherwise the SimulationController wrapper does not own the
    /// native object.
    /// </summary>
    private void SwigDirectorMethodcallback(IntPtr arg0, bool arg1) {
      callback((arg0 == IntPtr.Zero) ? null : new SimulationController(arg0, false), arg1);
    }

    /// <summary>
    /// Keeping the delegate in a field keeps it alive with this wrapper while native code may still
    /// call it.
    /// </summary>
    private SwigDelegateCallbackWrapper_Bool_0 swigDelegate0;

    /// <summary>
    /// Exact signature used for the override lookup; an overload with other parameter types does
    /// not count.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(SimulationController), typeof(bool) };
  }

}
