/*
 * Wraps a native name object behind a HandleRef so managed code can create, read, compare, combine
 * and swap it through agxSWIGPINVOKE calls. Each method passes the stored handle to one native
 * call, converts strings through the UTF-8 byte helpers where needed, and then rethrows any
 * exception the native side left pending. Equality and hashing of wrappers follow the native
 * pointer rather than the text, and the ownership flag given at construction decides whether
 * Dispose releases the native object.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class Name : CSBase, IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; Dispose replaces it with a zero handle, which later native
  /// calls then receive.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared inside Dispose before the release, so the native object is released at most once per
  /// wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  // A flag that indicates that C++ object will be deleted after calling Dispose method.

  public Name(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Name obj) {
    // A null wrapper becomes a zero handle, so callers such as swap pass a null pointer to native
    // code instead of failing on a managed dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr){
      // Only the pointer changes; swigCMemOwn keeps its current value, so the new pointer inherits
      // the existing ownership.
      swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode(){
      // Hashing the pointer keeps this consistent with Equals: wrappers that compare equal share a
      // hash code.
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs){
      Name p = rhs as Name;
      // Anything that is not a Name, including null, falls back to base.Equals.
      if (System.Object.ReferenceEquals(p, null))
          return base.Equals(rhs);
      // Two separate wrappers around the same native object compare equal, while two objects with
      // the same text at different addresses do not.
      return this.swigCPtr.Handle == p.swigCPtr.Handle;
  }

  public static bool operator == (Name o1, Name o2) {
      // Checked first so a null left operand never calls Equals; null == null yields true.
      if (System.Object.ReferenceEquals(o1,null))
          return System.Object.ReferenceEquals(o2,null);
      return o1.Equals(o2);
  }

  public static bool operator != (Name o1, Name o2) {
      return !(o1 == o2);
  }

  ~Name() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      // For referenced classes the wrapper drops its reference through unreference instead of
      // calling the native delete.
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before releasing, so a second Dispose or the finalizer sees no ownership and
          // releases nothing.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Name(swigCPtr);
        }
      }
      // Runs whether or not this wrapper owned the object, so a non-owning wrapper also stops
      // pointing at it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public Name() : this(agxSWIGPINVOKE.new_Name__SWIG_0(), true) {
    // Follows every native call in this class: an exception recorded by the native side is
    // retrieved and thrown here as a managed exception.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Name(string name) : this(agxSWIGPINVOKE.new_Name__SWIG_1(name), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string str() {
    // str decodes the returned UTF-8 bytes, while c_str takes the string directly from the
    // marshaled return value.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Name_str(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string c_str() {
    string ret = agxSWIGPINVOKE.Name_c_str(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint length() {
    uint ret = agxSWIGPINVOKE.Name_length(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = agxSWIGPINVOKE.Name_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = agxSWIGPINVOKE.Name_empty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Name Assign(string other) {
    // The returned wrapper is built with ownership false, so disposing it never deletes or
    // unreferences the native object it points to.
    Name ret = new Name(agxSWIGPINVOKE.Name_Assign__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(string other) {
    bool ret = agxSWIGPINVOKE.Name_EqualWith__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(string other) {
    bool ret = agxSWIGPINVOKE.Name_NotEqualWith__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Plus(string other) {
    // The concatenation result comes back as UTF-8 bytes and is decoded into a managed string, not
    // a new Name.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Name_Plus__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(other)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint hash() {
    uint ret = agxSWIGPINVOKE.Name_hash(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void swap(Name rhs) {
    // A null rhs reaches the native swap as a zero handle through getCPtr.
    agxSWIGPINVOKE.Name_swap(swigCPtr, Name.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
