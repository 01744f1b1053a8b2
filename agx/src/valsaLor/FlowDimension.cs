/*
 * Exposes a native physical dimension tied to a flow unit, giving access to that unit, its input
 * and output flow connectors, loads, power and dimension state. It is built either from a unit
 * alone or from a unit, a rigid body and a byte slot. Each getter that returns a native object
 * wraps it with ownership false, so disposing the wrapper leaves the native object alive, and a
 * zero pointer gives null. Every call here rethrows any exception the native side left pending.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class FlowDimension : cylaRia.PhysicalDimension {
  /// <summary>
  /// Hides the PhysicalDimension handle so calls here pass the pointer typed as a flow dimension.
  /// </summary>
  internal new HandleRef swigCPtr;

  public FlowDimension(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.FlowDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This handle and the base's upcast handle are updated together so they keep pointing at one
  /// native dimension.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.FlowDimension_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The owned flag is cleared before unreferencing, so a second call does nothing. An owned object
  /// that is not reference counted throws MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
            /* Avoid C# destructor when native destructor is not accessible */
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// FlowUnit.getCPtr turns a null unit into a zero pointer before the native constructor sees it.
  /// </summary>
  public FlowDimension(FlowUnit unit) : this(valsaLorSWIGPINVOKE.new_FlowDimension__SWIG_0(FlowUnit.getCPtr(unit)), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The slot is a byte, so only values 0 to 255 can be passed; the body goes across as its native
  /// pointer.
  /// </summary>
  public FlowDimension(FlowUnit unit, agx.RigidBody body, byte slot) : this(valsaLorSWIGPINVOKE.new_FlowDimension__SWIG_1(FlowUnit.getCPtr(unit), agx.RigidBody.getCPtr(body), slot), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes a new non-owning wrapper, so repeated calls return distinct C# objects even
  /// for the same native pointer.
  /// </summary>
  public FlowConnector getFlowConnector(cylaRia.Side side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getFlowConnector__SWIG_0(swigCPtr, (int)side);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowConnector getInputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getInputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowConnector getOutputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getOutputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always built as a plain FlowUnit, so a C# cast to CheckValve or
  /// ConstantFlowValve on it fails even if the native unit is one.
  /// </summary>
  public FlowUnit getFlowUnit() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getFlowUnit__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getOutputLoad() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getOutputLoad(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getInputLoad() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getInputLoad(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPowerOut() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getPowerOut(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPowerIn() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getPowerIn(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: needs no instance, unlike getTypeName, which asks the native object it wraps.
  /// </summary>
  public static string getStaticTypeName() {
    string ret = valsaLorSWIGPINVOKE.FlowDimension_getStaticTypeName();
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getTypeName() {
    string ret = valsaLorSWIGPINVOKE.FlowDimension_getTypeName(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static type identifier as an int, returned as the native side reports it.
  /// </summary>
  public static int getStaticType() {
    int ret = valsaLorSWIGPINVOKE.FlowDimension_getStaticType();
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The state wrapper is non-owning; disposing it does not free the native state.
  /// </summary>
  public SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t getFlowState() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getFlowState__SWIG_0(swigCPtr);
    SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a byte, so the index ranges from 0 to 255.
  /// </summary>
  public byte getElementIndex() {
    byte ret = valsaLorSWIGPINVOKE.FlowDimension_getElementIndex(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
