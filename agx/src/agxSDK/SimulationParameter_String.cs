/*
 * String-valued simulation parameter whose getValue, setValue, hasSetter, hasGetter and
 * set(string) can be overridden by a managed subclass and called back from native code. Strings
 * cross the boundary as UTF-8 bytes: the constructors and set encode them, and the set callback
 * decodes the incoming pointer. After a name constructor creates the native object,
 * SwigDirectorConnect uses reflection to find which of the five methods are overridden and
 * registers delegates for just those. Native calls enter through the SwigDirectorMethod adapters,
 * and each public override chooses its native entry point with the same reflection test.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class SimulationParameter_String : SimulationParameter {
    private HandleRef swigCPtr;
    /// <summary>
    /// Held as fields so the callbacks stay alive for as long as this wrapper while native code
    /// keeps function pointers to them; the suffix n matches swigMethodTypes n.
    /// </summary>
    SwigDelegateSimulationParameter_String_0 swigDelegate0;
    SwigDelegateSimulationParameter_String_1 swigDelegate1;
    SwigDelegateSimulationParameter_String_2 swigDelegate2;
    SwigDelegateSimulationParameter_String_3 swigDelegate3;
    SwigDelegateSimulationParameter_String_4 swigDelegate4;

    /// <summary>
    /// Wraps a native pointer that already exists; no delegates are connected through this
    /// constructor.
    /// </summary>
    public SimulationParameter_String(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationParameter_String_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SimulationParameter_String obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationParameter_String_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock (this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Runs only after swigCPtr refers to the newly created native object; each unoverridden method
    /// is registered as a null delegate.
    /// </summary>
    new private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("getValue", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateSimulationParameter_String_0(SwigDirectorMethodgetValue);
      if (SwigDerivedClassHasMethod("setValue", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateSimulationParameter_String_1(SwigDirectorMethodsetValue);
      if (SwigDerivedClassHasMethod("hasSetter", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateSimulationParameter_String_2(SwigDirectorMethodhasSetter);
      if (SwigDerivedClassHasMethod("hasGetter", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateSimulationParameter_String_3(SwigDirectorMethodhasGetter);
      if (SwigDerivedClassHasMethod("set", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateSimulationParameter_String_4(SwigDirectorMethodset);
      agxSDKSWIGPINVOKE.SimulationParameter_String_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
    }

    /// <summary>
    /// Finds the method on the runtime type by name and parameter types and returns true only if it
    /// is declared in a subclass of SimulationParameter_String. A plain instance gives false. For
    /// class S : SimulationParameter_String that overrides set(string), the result is true.
    /// Reflection runs on every call.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(SimulationParameter_String));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodgetValue() {
      // A null Value from getValue is passed to native code as a zero pointer.
      return agxData.Value.getCPtr(getValue()).Handle;
    }

    private void SwigDirectorMethodsetValue(IntPtr value) {
      // The value from native code is wrapped without ownership, and a zero pointer becomes null.
      setValue((value == IntPtr.Zero) ? null : new agxData.Value(value, false));
    }

    private bool SwigDirectorMethodhasSetter() {
      return hasSetter();
    }

    private bool SwigDirectorMethodhasGetter() {
      return hasGetter();
    }

    /// <summary>
    /// The native side passes the string as a pointer to UTF-8 bytes, which is decoded into a
    /// managed string before the virtual set is called.
    /// </summary>
    private void SwigDirectorMethodset(IntPtr value) {
      set(agx.agxSWIG.Utf8BytesToString(value));
    }

    /// <summary>
    /// Both the name and the initial value are encoded as UTF-8, and the native object is owned by
    /// this wrapper.
    /// </summary>
    public SimulationParameter_String(string name, string initialValue) : this(agxSDKSWIGPINVOKE.new_SimulationParameter_String__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(initialValue)), true) {
      // Checked before SwigDirectorConnect so that a failed creation throws before any delegate
      // registration.
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public SimulationParameter_String(string name) : this(agxSDKSWIGPINVOKE.new_SimulationParameter_String__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public virtual void set(string value) {
      // The argument is encoded as UTF-8 on both branches; when an override exists, the explicit
      // entry point keeps base.set inside the override from being dispatched back to it.
      if (SwigDerivedClassHasMethod("set", swigMethodTypes4)) agxSDKSWIGPINVOKE.SimulationParameter_String_setSwigExplicitSimulationParameter_String(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(value)); else agxSDKSWIGPINVOKE.SimulationParameter_String_set(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override agxData.Value getValue() {
      IntPtr cPtr = SwigDerivedClassHasMethod("getValue", swigMethodTypes0) ? agxSDKSWIGPINVOKE.SimulationParameter_String_getValueSwigExplicitSimulationParameter_String(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_String_getValue(swigCPtr);
      agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void setValue(agxData.Value value) {
      if (SwigDerivedClassHasMethod("setValue", swigMethodTypes1)) agxSDKSWIGPINVOKE.SimulationParameter_String_setValueSwigExplicitSimulationParameter_String(swigCPtr, agxData.Value.getCPtr(value)); else agxSDKSWIGPINVOKE.SimulationParameter_String_setValue(swigCPtr, agxData.Value.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool hasSetter() {
      bool ret = SwigDerivedClassHasMethod("hasSetter", swigMethodTypes2) ? agxSDKSWIGPINVOKE.SimulationParameter_String_hasSetterSwigExplicitSimulationParameter_String(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_String_hasSetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool hasGetter() {
      bool ret = SwigDerivedClassHasMethod("hasGetter", swigMethodTypes3) ? agxSDKSWIGPINVOKE.SimulationParameter_String_hasGetterSwigExplicitSimulationParameter_String(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_String_hasGetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(agxData.Value) };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    /// <summary>
    /// Signature entry 4 is string because it is matched against the managed set(string) by
    /// reflection, while delegate 4 takes an IntPtr since the value arrives from native code as
    /// UTF-8 bytes.
    /// </summary>
    private static Type[] swigMethodTypes4 = new Type[] { typeof(string) };
    public delegate IntPtr SwigDelegateSimulationParameter_String_0();
    public delegate void SwigDelegateSimulationParameter_String_1(IntPtr value);
    public delegate bool SwigDelegateSimulationParameter_String_2();
    public delegate bool SwigDelegateSimulationParameter_String_3();
    public delegate void SwigDelegateSimulationParameter_String_4(IntPtr value);
  }

}
