/*
 * Holds a native reference to a Value and forwards calls through it: most methods pass this
 * wrapper's handle to an agxDataSWIGPINVOKE entry point and then rethrow any exception the native
 * side left pending. Unlike Value, this class keeps its own handle and ownership flag and is
 * released through IDisposable or its finalizer, both of which end in Dispose(bool). Equality and
 * hashing are computed from the address of the Value returned by get, not from this wrapper's own
 * handle. Pointers coming back from native calls are wrapped without ownership, with zero mapped
 * to null except in __ref__.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class ValueRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of this ValueRef; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructors call this with ownership true, while the Assign methods call it with
  /// false for the reference they return.
  /// </summary>
  public ValueRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which is what the native calls receive for a null
  /// argument.
  /// </summary>
  public static HandleRef getCPtr(ValueRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  // ReconfigureSwigPointer is called by C# subclasses in a constructor to reassign the swigCPtr
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// get builds a new Value wrapper on every call. An empty reference makes get return null, which
  /// getCPtr maps to IntPtr.Zero, so all empty references hash to the same value.
  /// </summary>
  public override int GetHashCode() {
    // Hashing the address of the Value the handle points to keeps GetHashCode consistent with
    // Equals. Two wrappers of one native Value hash alike.
    return Value.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Example: two empty references both resolve through get to null and then to IntPtr.Zero, so
  /// they compare equal.
  /// </summary>
  public override bool Equals(Object rhs) {
    ValueRef other_ = rhs as ValueRef;
    // Two ValueRef wrappers are equal only when their native handles point to the same Value.
    // Anything else falls back to reference equality.
    if (other_ != null)
      return Value.getCPtr(get()).Handle == Value.getCPtr(other_.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object bypass this operator, so the null test does not recurse. Null on the left
  /// equals only null on the right; otherwise the result comes from Equals.
  /// </summary>
  public static bool operator ==(ValueRef o1, ValueRef o2) {
    return ((object)o1 == null) ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator !=(ValueRef o1, ValueRef o2) {
	  return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path: it passes false, but Dispose(bool) releases the native object in the same way
  /// whichever flag it receives.
  /// </summary>
  ~ValueRef() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the release stops the finalizer from running Dispose a second
  /// time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer, and clearing swigCMemOwn before
  /// the release makes the release happen at most once per wrapper. Reference-counted objects drop
  /// a reference; other objects are deleted through delete_ValueRef.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException) {
            //Ignore as the destructor may be called at any time
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_ValueRef(swigCPtr);
        }
      }
      // Later calls through this wrapper then send a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The default constructor and the two below each create a new native ValueRef and own it.
  /// </summary>
  public ValueRef() : this(agxDataSWIGPINVOKE.new_ValueRef__SWIG_0(), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ValueRef(Value ptr) : this(agxDataSWIGPINVOKE.new_ValueRef__SWIG_1(Value.getCPtr(ptr)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native ValueRef from the handle of rp; this wrapper owns the new object, not the
  /// one behind rp.
  /// </summary>
  public ValueRef(ValueRef rp) : this(agxDataSWIGPINVOKE.new_ValueRef__SWIG_2(ValueRef.getCPtr(rp)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer returned by the native assignment without ownership, so disposing
  /// it releases nothing; this wrapper keeps its own ownership flag unchanged.
  /// </summary>
  public ValueRef Assign(ValueRef rp) {
    ValueRef ret = new ValueRef(agxDataSWIGPINVOKE.ValueRef_Assign__SWIG_0(swigCPtr, ValueRef.getCPtr(rp)), false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ValueRef Assign(Value ptr) {
    ValueRef ret = new ValueRef(agxDataSWIGPINVOKE.ValueRef_Assign__SWIG_1(swigCPtr, Value.getCPtr(ptr)), false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided natively and is separate from Equals and GetHashCode.
  /// </summary>
  public bool LessThan(ValueRef rp) {
    bool ret = agxDataSWIGPINVOKE.ValueRef_LessThan(swigCPtr, ValueRef.getCPtr(rp));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps the returned pointer without a zero check, so it yields a
  /// Value wrapper even when that pointer is zero.
  /// </summary>
  public Value __ref__() {
    Value ret = new Value(agxDataSWIGPINVOKE.ValueRef___ref__(swigCPtr), false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value __deref__() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef___deref__(swigCPtr);
    global::agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new global::agxData.Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by Equals and GetHashCode; a zero native pointer becomes null.
  /// </summary>
  public Value get() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_get(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_Not(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_isValid(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like get, the returned Value is wrapped without ownership.
  /// </summary>
  public Value release() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_release(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxDataSWIGPINVOKE.ValueRef_forceClear(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ValueRef rp) {
    // Exchanges native contents only. The two managed wrappers keep their own handle addresses, but
    // Equals follows the Values they point to, so its results can change.
    agxDataSWIGPINVOKE.ValueRef_swap(swigCPtr, ValueRef.getCPtr(rp));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Event1T_agxData__Value_p_t updateEvent {
    set {
      agxDataSWIGPINVOKE.ValueRef_updateEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxData__Value_p_t.getCPtr(value));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_updateEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxData__Value_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxData__Value_p_t(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void set(Value other) {
    agxDataSWIGPINVOKE.ValueRef_set__SWIG_0(swigCPtr, Value.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle of the other reference itself, not the handle of the Value it holds.
  /// </summary>
  public void set(ValueRef other) {
    agxDataSWIGPINVOKE.ValueRef_set__SWIG_3(swigCPtr, ValueRef.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefaultValue() {
    agxDataSWIGPINVOKE.ValueRef_setDefaultValue(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExpression(string expression) {
    agxDataSWIGPINVOKE.ValueRef_setExpression(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(expression));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Type getType() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getType__SWIG_0(swigCPtr);
    global::agxData.Type ret = (cPtr == IntPtr.Zero) ? null : new global::agxData.Type(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value getBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getBinding__SWIG_0(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value getRootBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getRootBinding__SWIG_0(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void bind(Value binding) {
    agxDataSWIGPINVOKE.ValueRef_bind(swigCPtr, Value.getCPtr(binding));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unbind(bool removeAutoBindPath) {
    agxDataSWIGPINVOKE.ValueRef_unbind__SWIG_0(swigCPtr, removeAutoBindPath);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unbind() {
    agxDataSWIGPINVOKE.ValueRef_unbind__SWIG_1(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not an override, because ValueRef derives from CSBase rather than from agxObject.
  /// </summary>
  public void rebind() {
    agxDataSWIGPINVOKE.ValueRef_rebind(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void print() {
    agxDataSWIGPINVOKE.ValueRef_print(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toString() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.ValueRef_toString(swigCPtr));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTypeCompatible(Value other) {
    bool ret = agxDataSWIGPINVOKE.ValueRef_isTypeCompatible(swigCPtr, Value.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value clone() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_clone(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance method, unlike the static Value.copy: this reference's own handle goes first,
  /// followed by the target and source handles.
  /// </summary>
  public void copy(Value target, Value source) {
    agxDataSWIGPINVOKE.ValueRef_copy(swigCPtr, Value.getCPtr(target), Value.getCPtr(source));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    agxDataSWIGPINVOKE.ValueRef_setEnableRebind(swigCPtr, flag);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRebind() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_getEnableRebind(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bind path and the result both cross the native boundary as UTF-8 bytes.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.ValueRef_generateName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.ValueRef_getName(swigCPtr));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxDataSWIGPINVOKE.ValueRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.ValueRef_getImplementationName(swigCPtr));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.ValueRef_fullName(swigCPtr));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.ValueRef_fullPath__SWIG_0(swigCPtr));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null root is passed to the native call as a zero handle.
  /// </summary>
  public string fullPath(agx.agxObject root) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.ValueRef_fullPath__SWIG_1(swigCPtr, agx.agxObject.getCPtr(root)));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = agxDataSWIGPINVOKE.ValueRef_getId(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the other context and sibling accessors wrap agxObject pointers without ownership and
  /// return null for a zero pointer.
  /// </summary>
  public agx.agxObject getContext() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getContext__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.agxObject getRootContext() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getRootContext__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParent(agx.agxObject node) {
    bool ret = agxDataSWIGPINVOKE.ValueRef_hasParent(swigCPtr, agx.agxObject.getCPtr(node));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.agxObject getNextSibling() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getNextSibling__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUnique() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_isUnique(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void printSubtree() {
    agxDataSWIGPINVOKE.ValueRef_printSubtree(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContext(agx.agxObject context) {
    agxDataSWIGPINVOKE.ValueRef_setContext(swigCPtr, agx.agxObject.getCPtr(context));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(uint id) {
    agxDataSWIGPINVOKE.ValueRef_setId(swigCPtr, id);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference(IntPtr ptr) {
    agxDataSWIGPINVOKE.ValueRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxDataSWIGPINVOKE.ValueRef_reference__SWIG_1(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxDataSWIGPINVOKE.ValueRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this overload for an owned, reference-counted wrapper after clearing
  /// swigCMemOwn, and it catches any AccessViolationException raised here.
  /// </summary>
  public void unreference() {
    agxDataSWIGPINVOKE.ValueRef_unreference__SWIG_1(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on every call rather than cached in the wrapper.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxDataSWIGPINVOKE.ValueRef_getReferenceCount(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
