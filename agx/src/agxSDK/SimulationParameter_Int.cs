/*
 * Integer-valued simulation parameter whose virtual getValue, setValue, hasSetter, hasGetter and
 * set can be overridden in a managed subclass and still be reached from native code. When it is
 * constructed by name, SwigDirectorConnect uses reflection to find which of these five methods a
 * subclass overrides. It registers a delegate with the native object for each override and passes
 * null for the rest. Native calls then arrive in the private SwigDirectorMethod adapters, which
 * turn pointers into wrappers and call the virtual method. The public overrides use the same
 * reflection test to choose between the explicit and the ordinary native entry point.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class SimulationParameter_Int : SimulationParameter {
    private HandleRef swigCPtr;
    /// <summary>
    /// The delegates are kept in fields so they stay reachable for as long as this wrapper does,
    /// because native code holds only function pointers to them; their numbering matches
    /// swigMethodTypes0 to swigMethodTypes4.
    /// </summary>
    SwigDelegateSimulationParameter_Int_0 swigDelegate0;
    SwigDelegateSimulationParameter_Int_1 swigDelegate1;
    SwigDelegateSimulationParameter_Int_2 swigDelegate2;
    SwigDelegateSimulationParameter_Int_3 swigDelegate3;
    SwigDelegateSimulationParameter_Int_4 swigDelegate4;

    /// <summary>
    /// Wraps an existing native pointer without calling SwigDirectorConnect; only the constructors
    /// that take a name register delegates.
    /// </summary>
    public SimulationParameter_Int(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationParameter_Int_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SimulationParameter_Int obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationParameter_Int_SWIGUpcast(cPtr));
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
    /// Must run after the native object exists and swigCPtr has been set, which is why both name
    /// constructors call it last; a method that is not overridden leaves its delegate null.
    /// </summary>
    new private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("getValue", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateSimulationParameter_Int_0(SwigDirectorMethodgetValue);
      if (SwigDerivedClassHasMethod("setValue", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateSimulationParameter_Int_1(SwigDirectorMethodsetValue);
      if (SwigDerivedClassHasMethod("hasSetter", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateSimulationParameter_Int_2(SwigDirectorMethodhasSetter);
      if (SwigDerivedClassHasMethod("hasGetter", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateSimulationParameter_Int_3(SwigDirectorMethodhasGetter);
      if (SwigDerivedClassHasMethod("set", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateSimulationParameter_Int_4(SwigDirectorMethodset);
      agxSDKSWIGPINVOKE.SimulationParameter_Int_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
    }

    /// <summary>
    /// Looks the method up by name and exact parameter types on the runtime type, then tests
    /// whether its declaring type is a strict subclass. For a plain SimulationParameter_Int the
    /// declaring type is SimulationParameter_Int itself, and IsSubclassOf of its own type is false.
    /// For a class P : SimulationParameter_Int that overrides set(int), the declaring type is P and
    /// the result is true. The lookup runs again on every call.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(SimulationParameter_Int));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodgetValue() {
      // Hands native code a raw pointer; a null from getValue becomes a zero pointer through
      // getCPtr.
      return agxData.Value.getCPtr(getValue()).Handle;
    }

    private void SwigDirectorMethodsetValue(IntPtr value) {
      // The incoming value is wrapped without ownership, so disposing that wrapper leaves the
      // native value untouched.
      setValue((value == IntPtr.Zero) ? null : new agxData.Value(value, false));
    }

    private bool SwigDirectorMethodhasSetter() {
      return hasSetter();
    }

    private bool SwigDirectorMethodhasGetter() {
      return hasGetter();
    }

    private void SwigDirectorMethodset(int value) {
      set(value);
    }

    /// <summary>
    /// The native object is created owned by this wrapper, and the pending-exception check runs
    /// before delegates are connected, so a failed creation throws before any registration.
    /// </summary>
    public SimulationParameter_Int(string name, int initialValue) : this(agxSDKSWIGPINVOKE.new_SimulationParameter_Int__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), initialValue), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public SimulationParameter_Int(string name) : this(agxSDKSWIGPINVOKE.new_SimulationParameter_Int__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public virtual void set(int value) {
      // When an override exists, the explicit entry point is used, so a base.set call from inside
      // that override reaches the native base implementation instead of being dispatched back to
      // the override.
      if (SwigDerivedClassHasMethod("set", swigMethodTypes4)) agxSDKSWIGPINVOKE.SimulationParameter_Int_setSwigExplicitSimulationParameter_Int(swigCPtr, value); else agxSDKSWIGPINVOKE.SimulationParameter_Int_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override agxData.Value getValue() {
      IntPtr cPtr = SwigDerivedClassHasMethod("getValue", swigMethodTypes0) ? agxSDKSWIGPINVOKE.SimulationParameter_Int_getValueSwigExplicitSimulationParameter_Int(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_Int_getValue(swigCPtr);
      agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void setValue(agxData.Value value) {
      if (SwigDerivedClassHasMethod("setValue", swigMethodTypes1)) agxSDKSWIGPINVOKE.SimulationParameter_Int_setValueSwigExplicitSimulationParameter_Int(swigCPtr, agxData.Value.getCPtr(value)); else agxSDKSWIGPINVOKE.SimulationParameter_Int_setValue(swigCPtr, agxData.Value.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool hasSetter() {
      bool ret = SwigDerivedClassHasMethod("hasSetter", swigMethodTypes2) ? agxSDKSWIGPINVOKE.SimulationParameter_Int_hasSetterSwigExplicitSimulationParameter_Int(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_Int_hasSetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool hasGetter() {
      bool ret = SwigDerivedClassHasMethod("hasGetter", swigMethodTypes3) ? agxSDKSWIGPINVOKE.SimulationParameter_Int_hasGetterSwigExplicitSimulationParameter_Int(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_Int_hasGetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameter signatures for the reflection lookups: index n belongs to swigDelegate n, and the
    /// empty arrays match the parameterless methods.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(agxData.Value) };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(int) };
    public delegate IntPtr SwigDelegateSimulationParameter_Int_0();
    public delegate void SwigDelegateSimulationParameter_Int_1(IntPtr value);
    public delegate bool SwigDelegateSimulationParameter_Int_2();
    public delegate bool SwigDelegateSimulationParameter_Int_3();
    public delegate void SwigDelegateSimulationParameter_Int_4(int value);
  }

}
