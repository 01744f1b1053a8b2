/*
 * Wraps a native reference object behind a HandleRef so that managed code can read and change its
 * target, name, path, context, id and reference count through agxSWIGPINVOKE calls. Each wrapper
 * method passes swigCPtr to its native call, then checks SWIGPendingException and rethrows
 * anything the native side recorded, so a native error surfaces as a managed exception right after
 * that call. swigCMemOwn decides whether this wrapper releases the native object: the public
 * constructors set it, and Dispose or the finalizer release it once. Equality and hashing compare
 * the address of the target returned by get(), not the wrapper's own address.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;
public class ObjectRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; HandleRef keeps this wrapper reachable while the address
  /// is in a native call, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it before releasing, so
  /// a second Dispose finds it false and releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing address; pass true only when this wrapper should release it on Dispose, as
  /// the public constructors do for native objects they have just created.
  /// </summary>
  public ObjectRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null address instead of this
  /// method dereferencing null.
  /// </summary>
  public static HandleRef getCPtr(ObjectRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native address without changing ownership; Equals and
  /// GetHashCode then follow the object the new address points to.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the target's address from get(), so two wrappers over the same target hash alike, as
  /// Equals requires.
  /// </summary>
  public override int GetHashCode() {
    return agxObject.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Any object that is not an ObjectRef falls back to base equality; two ObjectRefs are equal when
  /// get() yields the same native address, even if the wrappers themselves are different objects.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    ObjectRef tObj = rhs as ObjectRef;
    if (tObj == null) return base.Equals(rhs);
    return agxObject.getCPtr(get()).Handle == agxObject.getCPtr(tObj.get()).Handle;
  }

  public static bool operator==(ObjectRef o1, ObjectRef o2) {
    // Two nulls compare equal and null against a wrapper compares unequal; otherwise Equals
    // decides.
    return o1 is null ? o2 is null : o1.Equals(o2);
  }

  public static bool operator!=(ObjectRef o1, ObjectRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Dispose(bool) does not branch on its argument, so finalization takes the same release path as
  /// an explicit Dispose.
  /// </summary>
  ~ObjectRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once released, the finalizer is suppressed and never runs a second Dispose.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes Dispose calls. Referenced classes drop one reference through unreference;
  /// other classes delete the native object. Either path runs only when this wrapper owns a nonzero
  /// handle. An AccessViolationException from unreference is caught, so disposal still zeroes the
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ObjectRef(swigCPtr);
        }
      }
      // A zero handle marks the wrapper disposed; later calls pass a null address to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new, empty native object that this wrapper owns.
  /// </summary>
  public ObjectRef() : this(agxSWIGPINVOKE.new_ObjectRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native object that targets ptr; a null ptr is passed as a zero address.
  /// </summary>
  public ObjectRef(agxObject ptr) : this(agxSWIGPINVOKE.new_ObjectRef__SWIG_1(agxObject.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native object from rp; the two then compare equal when both get() calls
  /// return the same address.
  /// </summary>
  public ObjectRef(ObjectRef rp) : this(agxSWIGPINVOKE.new_ObjectRef__SWIG_2(ObjectRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectRef Assign(ObjectRef rp) {
    // The native result is wrapped without ownership, so disposing the returned wrapper releases
    // nothing.
    ObjectRef ret = new ObjectRef(agxSWIGPINVOKE.ObjectRef_Assign__SWIG_0(swigCPtr, ObjectRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectRef Assign(agxObject ptr) {
    ObjectRef ret = new ObjectRef(agxSWIGPINVOKE.ObjectRef_Assign__SWIG_1(swigCPtr, agxObject.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(ObjectRef rp) {
    bool ret = agxSWIGPINVOKE.ObjectRef_LessThan(swigCPtr, ObjectRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject __ref__() {
    // Unlike get and __deref__, the address is wrapped without a zero check, so this never returns
    // null.
    agxObject ret = new agxObject(agxSWIGPINVOKE.ObjectRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject __deref__() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRef___deref__(swigCPtr);
    // A zero address becomes null; any other address becomes a non-owning agxObject.
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode both depend on this call, so each comparison makes a native call per
  /// operand.
  /// </summary>
  public agxObject get() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_get(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ObjectRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ObjectRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject release() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_release(swigCPtr);
    // Like get, maps a zero address to null and returns a non-owning agxObject.
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ObjectRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ObjectRef rp) {
    agxSWIGPINVOKE.ObjectRef_swap(swigCPtr, ObjectRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.ObjectRef_setEnableRebind(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.ObjectRef_getEnableRebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string generateName(string bindPath) {
    // bindPath is sent as UTF-8 bytes and the result decoded from UTF-8 by the agxSWIG helpers, as
    // with every string member here.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObjectRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObjectRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ObjectRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObjectRef_getImplementationName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObjectRef_fullName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObjectRef_fullPath__SWIG_0(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath(agxObject root) {
    // Same as fullPath() but relative to root; a null root is sent as a zero address.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObjectRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.ObjectRef_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getContext() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_getContext__SWIG_0(swigCPtr);
    // A zero address becomes null, as in the other agxObject getters.
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getRootContext() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.ObjectRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getNextSibling() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_getNextSibling__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.ObjectRef_isUnique(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void printSubtree() {
    agxSWIGPINVOKE.ObjectRef_printSubtree(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.ObjectRef_setContext(swigCPtr, agxObject.getCPtr(context));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void rebind() {
    agxSWIGPINVOKE.ObjectRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.ObjectRef_setId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference(System.IntPtr ptr) {
    // The raw pointer is passed to native code unchanged.
    agxSWIGPINVOKE.ObjectRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.ObjectRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(System.IntPtr ptr) {
    agxSWIGPINVOKE.ObjectRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // Dispose calls this once for an owning wrapper of a referenced class, so a manual call on
    // such a wrapper adds a second unreference.
    agxSWIGPINVOKE.ObjectRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // Reports the native count, which reference and unreference change.
    int ret = agxSWIGPINVOKE.ObjectRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
