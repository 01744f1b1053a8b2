/*
 * Lets managed code receive a native callback that carries a SimulationController and a double.
 * Construction ends with SwigDirectorConnect, which uses reflection to learn whether a subclass
 * overrides callback. Only then does it register a delegate; when native code calls the delegate,
 * it wraps the pointer without ownership and passes the double on unchanged. A managed call to
 * callback uses the explicit native entry when a subclass overrides it, and the ordinary native
 * entry otherwise.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {
      public class CallbackWrapper_Real : CallbackWrapperBase {
    private HandleRef swigCPtr;

    public CallbackWrapper_Real(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_Real_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(CallbackWrapper_Real obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.CallbackWrapper_Real_SWIGUpcast(cPtr));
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
    /// SwigDirectorConnect comes after native creation because it hands swigCPtr to native code.
    /// </summary>
    public CallbackWrapper_Real() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper_Real(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public delegate void SwigDelegateCallbackWrapper_Real_0(IntPtr arg0, double arg1);

    /// <summary>
    /// The override check runs on every call; arg1 reaches native code as the same double.
    /// </summary>
    public virtual void callback(SimulationController arg0, double arg1) {
      if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_Real_callbackSwigExplicitCallbackWrapper_Real(swigCPtr, SimulationController.getCPtr(arg0), arg1); else agxSDKSWIGPINVOKE.CallbackWrapper_Real_callback(swigCPtr, SimulationController.getCPtr(arg0), arg1);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// If no subclass overrides callback, swigDelegate0 stays null and null is passed to
    /// director_connect.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCallbackWrapper_Real_0(SwigDirectorMethodcallback);
      agxSDKSWIGPINVOKE.CallbackWrapper_Real_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// True only when callback(SimulationController, double) is declared in a subclass of
    /// CallbackWrapper_Real. A subclass overriding it yields true; a plain CallbackWrapper_Real
    /// yields false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper_Real));
      return hasDerivedMethod;
    }

    /// <summary>
    /// A zero pointer becomes null; otherwise the controller wrapper is created with ownership
    /// false.
    /// </summary>
    private void SwigDirectorMethodcallback(IntPtr arg0, double arg1) {
      callback((arg0 == IntPtr.Zero) ? null : new SimulationController(arg0, false), arg1);
    }

    /// <summary>
    /// The field keeps the delegate reachable as long as this wrapper lives, since native code
    /// holds only a function pointer to it.
    /// </summary>
    private SwigDelegateCallbackWrapper_Real_0 swigDelegate0;

    /// <summary>
    /// Exact parameter list used for the override lookup, so an overload taking other types does
    /// not count.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(SimulationController), typeof(double) };
  }

}
