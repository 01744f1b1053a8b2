/*
 * Wraps a native Value object for managed code: each method passes this wrapper's native handle to
 * an agxDataSWIGPINVOKE entry point, then checks SWIGPendingException.Pending and rethrows any
 * exception the native side left, so native failures surface right after the call returns. Handles
 * come from getCPtr, which turns a null wrapper into a zero handle. Values returned from native
 * calls are wrapped without ownership, and a zero pointer becomes null. The two public
 * constructors create a native Value and take ownership of it, and Dispose later gives that
 * ownership up.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class Value : agx.agxObject {
  /// <summary>
  /// Hides the base class handle: this one holds the pointer as a Value, while the base receives
  /// the upcast agxObject pointer, so each level passes the pointer type its own native calls
  /// expect.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag; swigCPtr keeps the
  /// unconverted pointer for Value calls.
  /// </summary>
  public Value(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.Value_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  // ReconfigureSwigPointer is called by C# subclasses in a constructor to reassign the swigCPtr
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are reset together so the Value view and the agxObject view keep referring to
    // the same native object.
    base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.Value_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        // Ownership is cleared before releasing, so a second Dispose, whether from the finalizer
        // or an explicit call, finds swigCMemOwn false and releases nothing more.
        // Reference-counted objects drop one reference, and an AccessViolationException from that
        // is swallowed.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException) {
            //Ignore as the destructor may be called at any time
          }
        }
      } else {
        // For a class without reference counting that this wrapper owns, the flag is cleared first
        // and then a MethodAccessException is thrown, so on that path the handle reset and base
        // Dispose below are not reached.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // With a zero handle, later calls through this wrapper pass IntPtr.Zero instead of the
      // released pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public SWIGTYPE_p_agx__Event1T_agxData__Value_p_t updateEvent {
    set {
      agxDataSWIGPINVOKE.Value_updateEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxData__Value_p_t.getCPtr(value));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.Value_updateEvent_get(swigCPtr);
      // The event object is wrapped without ownership, so disposing that wrapper leaves the native
      // event alone.
      SWIGTYPE_p_agx__Event1T_agxData__Value_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxData__Value_p_t(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The name crosses to native code as UTF-8 bytes; the new native Value goes through the (IntPtr,
  /// bool) constructor with ownership set to true.
  /// </summary>
  public Value(string name, Type type) : this(agxDataSWIGPINVOKE.new_Value__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), Type.getCPtr(type)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(Type type) : this(agxDataSWIGPINVOKE.new_Value__SWIG_1(Type.getCPtr(type)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Value other) {
    agxDataSWIGPINVOKE.Value_set__SWIG_0(swigCPtr, Value.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefaultValue() {
    agxDataSWIGPINVOKE.Value_setDefaultValue(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExpression(string expression) {
    agxDataSWIGPINVOKE.Value_setExpression(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(expression));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Type getType() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_getType__SWIG_0(swigCPtr);
    global::agxData.Type ret = (cPtr == IntPtr.Zero) ? null : new global::agxData.Type(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value getBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_getBinding__SWIG_0(swigCPtr);
    // Each call builds a fresh non-owning wrapper, so two results for the same binding are
    // different objects; compare them by their getCPtr handles rather than by reference.
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value getRootBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_getRootBinding__SWIG_0(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void bind(Value binding) {
    agxDataSWIGPINVOKE.Value_bind(swigCPtr, Value.getCPtr(binding));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unbind(bool removeAutoBindPath) {
    agxDataSWIGPINVOKE.Value_unbind__SWIG_0(swigCPtr, removeAutoBindPath);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unbind() {
    agxDataSWIGPINVOKE.Value_unbind__SWIG_1(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void rebind() {
    agxDataSWIGPINVOKE.Value_rebind(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxDataSWIGPINVOKE.Value_isValid(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void print() {
    agxDataSWIGPINVOKE.Value_print(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toString() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.Value_toString(swigCPtr));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTypeCompatible(Value other) {
    bool ret = agxDataSWIGPINVOKE.Value_isTypeCompatible(swigCPtr, Value.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value clone() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_clone(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, unlike the instance copy on ValueRef: either argument may be null, which getCPtr turns
  /// into a zero handle before the native copy runs.
  /// </summary>
  public static void copy(Value target, Value source) {
    agxDataSWIGPINVOKE.Value_copy(Value.getCPtr(target), Value.getCPtr(source));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle of the ValueRef itself, not the handle of the Value it points to.
  /// </summary>
  public void set(ValueRef other) {
    agxDataSWIGPINVOKE.Value_set__SWIG_3(swigCPtr, ValueRef.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
