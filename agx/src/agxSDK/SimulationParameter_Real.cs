/*
 * Double-valued simulation parameter that lets a managed subclass override getValue, setValue,
 * hasSetter, hasGetter and set(double) and have native code call those overrides. Its name
 * constructors create an owned native object and then call SwigDirectorConnect. That method checks
 * by reflection which of the five methods the runtime type overrides and hands the native object a
 * delegate for each one, with null for the others. Incoming native calls pass through the private
 * SwigDirectorMethod adapters into the virtual methods. Each public override re-runs the
 * reflection test to decide whether to call the explicit or the ordinary native entry point.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class SimulationParameter_Real : SimulationParameter {
    private HandleRef swigCPtr;
    /// <summary>
    /// Stored so the callbacks are not collected while native code holds function pointers to them;
    /// delegate n pairs with swigMethodTypes n.
    /// </summary>
    SwigDelegateSimulationParameter_Real_0 swigDelegate0;
    SwigDelegateSimulationParameter_Real_1 swigDelegate1;
    SwigDelegateSimulationParameter_Real_2 swigDelegate2;
    SwigDelegateSimulationParameter_Real_3 swigDelegate3;
    SwigDelegateSimulationParameter_Real_4 swigDelegate4;

    /// <summary>
    /// Used to wrap a pointer that already exists; it connects no delegates, unlike the
    /// constructors that take a name.
    /// </summary>
    public SimulationParameter_Real(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationParameter_Real_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SimulationParameter_Real obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationParameter_Real_SWIGUpcast(cPtr));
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
    /// Depends on swigCPtr already pointing at the created native object; null is passed for every
    /// method the subclass leaves alone.
    /// </summary>
    new private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("getValue", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateSimulationParameter_Real_0(SwigDirectorMethodgetValue);
      if (SwigDerivedClassHasMethod("setValue", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateSimulationParameter_Real_1(SwigDirectorMethodsetValue);
      if (SwigDerivedClassHasMethod("hasSetter", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateSimulationParameter_Real_2(SwigDirectorMethodhasSetter);
      if (SwigDerivedClassHasMethod("hasGetter", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateSimulationParameter_Real_3(SwigDirectorMethodhasGetter);
      if (SwigDerivedClassHasMethod("set", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateSimulationParameter_Real_4(SwigDirectorMethodset);
      agxSDKSWIGPINVOKE.SimulationParameter_Real_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
    }

    /// <summary>
    /// Resolves the method on the runtime type by name and parameter types and reports true only
    /// when it is declared below SimulationParameter_Real. An instance of SimulationParameter_Real
    /// itself gives false, because a type is not a subclass of itself. For class Q :
    /// SimulationParameter_Real that overrides getValue(), the declaring type is Q, so the result
    /// is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(SimulationParameter_Real));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodgetValue() {
      // A null Value from getValue reaches native code as a zero pointer.
      return agxData.Value.getCPtr(getValue()).Handle;
    }

    private void SwigDirectorMethodsetValue(IntPtr value) {
      // A zero pointer from native code becomes null; any other pointer is wrapped without taking
      // ownership.
      setValue((value == IntPtr.Zero) ? null : new agxData.Value(value, false));
    }

    private bool SwigDirectorMethodhasSetter() {
      return hasSetter();
    }

    private bool SwigDirectorMethodhasGetter() {
      return hasGetter();
    }

    private void SwigDirectorMethodset(double value) {
      set(value);
    }

    /// <summary>
    /// Creation is checked for a pending native exception before SwigDirectorConnect, so a failed
    /// constructor throws before any delegate is registered.
    /// </summary>
    public SimulationParameter_Real(string name, double initialValue) : this(agxSDKSWIGPINVOKE.new_SimulationParameter_Real__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), initialValue), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public SimulationParameter_Real(string name) : this(agxSDKSWIGPINVOKE.new_SimulationParameter_Real__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public virtual void set(double value) {
      // With an override present, the explicit entry point lets base.set inside that override
      // reach the native base implementation instead of looping back into the override.
      if (SwigDerivedClassHasMethod("set", swigMethodTypes4)) agxSDKSWIGPINVOKE.SimulationParameter_Real_setSwigExplicitSimulationParameter_Real(swigCPtr, value); else agxSDKSWIGPINVOKE.SimulationParameter_Real_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override agxData.Value getValue() {
      // The same routing as set applies here, and the returned Value is wrapped without ownership,
      // or is null for a zero pointer.
      IntPtr cPtr = SwigDerivedClassHasMethod("getValue", swigMethodTypes0) ? agxSDKSWIGPINVOKE.SimulationParameter_Real_getValueSwigExplicitSimulationParameter_Real(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_Real_getValue(swigCPtr);
      agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void setValue(agxData.Value value) {
      if (SwigDerivedClassHasMethod("setValue", swigMethodTypes1)) agxSDKSWIGPINVOKE.SimulationParameter_Real_setValueSwigExplicitSimulationParameter_Real(swigCPtr, agxData.Value.getCPtr(value)); else agxSDKSWIGPINVOKE.SimulationParameter_Real_setValue(swigCPtr, agxData.Value.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool hasSetter() {
      bool ret = SwigDerivedClassHasMethod("hasSetter", swigMethodTypes2) ? agxSDKSWIGPINVOKE.SimulationParameter_Real_hasSetterSwigExplicitSimulationParameter_Real(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_Real_hasSetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool hasGetter() {
      bool ret = SwigDerivedClassHasMethod("hasGetter", swigMethodTypes3) ? agxSDKSWIGPINVOKE.SimulationParameter_Real_hasGetterSwigExplicitSimulationParameter_Real(swigCPtr) : agxSDKSWIGPINVOKE.SimulationParameter_Real_hasGetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Exact parameter lists for GetMethod, so that a set overload with other parameter types is
    /// not mistaken for an override of set(double).
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(agxData.Value) };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(double) };
    public delegate IntPtr SwigDelegateSimulationParameter_Real_0();
    public delegate void SwigDelegateSimulationParameter_Real_1(IntPtr value);
    public delegate bool SwigDelegateSimulationParameter_Real_2();
    public delegate bool SwigDelegateSimulationParameter_Real_3();
    public delegate void SwigDelegateSimulationParameter_Real_4(double value);
  }

}
