/*
 * Wraps a native callback object that takes a SimulationController and a string, and lets a C#
 * subclass override callback so native calls reach managed code. The parameterless constructor
 * creates the native object and rethrows any pending native exception. It then connects the
 * director: if a subclass overrides callback, a delegate to SwigDirectorMethodcallback is
 * registered natively. Native calls are then turned back into managed arguments and dispatched
 * virtually. Dispose drops the native reference under a lock on this instance.
 */
namespace agxSDK {

public class CallbackWrapper_String : CallbackWrapperBase {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the whole of each native call, so finalization
  /// cannot release the native object partway through a call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public CallbackWrapper_String(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_String_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CallbackWrapper_String obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.CallbackWrapper_String_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      {
        // A reference-counted native object is released by dropping this wrapper's reference.
        // Ownership is cleared first so a repeated Dispose does nothing, and an access violation
        // raised by unreference is swallowed.
        if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (global::System.AccessViolationException) {
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }
  }

  public CallbackWrapper_String() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper_String(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void callback(SimulationController arg0, string arg1) {
    // When a subclass overrides callback, the explicit native base implementation is called. This
    // way a base.callback call made from the override does not dispatch back into the override and
    // recurse.
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_String_callbackSwigExplicitCallbackWrapper_String(swigCPtr, SimulationController.getCPtr(arg0), agx.agxSWIG.StringToUtf8Bytes(arg1)); else agxSDKSWIGPINVOKE.CallbackWrapper_String_callback(swigCPtr, SimulationController.getCPtr(arg0), agx.agxSWIG.StringToUtf8Bytes(arg1));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCallbackWrapper_String_0(SwigDirectorMethodcallback);
    agxSDKSWIGPINVOKE.CallbackWrapper_String_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper_String));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodcallback(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    // The controller is wrapped without ownership (false), so disposing that wrapper does not
    // release the native controller. A zero pointer becomes null.
    callback((arg0 == global::System.IntPtr.Zero) ? null : new SimulationController(arg0, false), agx.agxSWIG.Utf8BytesToString(arg1));
  }

  private SwigDelegateCallbackWrapper_String_0 swigDelegate0;

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(SimulationController), typeof(string) };
  public delegate void SwigDelegateCallbackWrapper_String_0(global::System.IntPtr arg0, global::System.IntPtr arg1);
}

}
