/*
 * Wraps a native record with three string fields and one unsigned integer field, exposed as the
 * properties id, raw, comment and type. Setters convert a string to UTF-8 bytes with
 * agxSWIG.StringToUtf8Bytes before passing it to native code. Getters turn the returned native
 * pointer back into a string with agxSWIG.Utf8BytesToString. Equality compares native addresses,
 * and Dispose releases the native record only when swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class UniqueIdStruct : CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UniqueIdStruct(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UniqueIdStruct obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equal only when both wrappers refer to the same native address; matching field values at
  /// different addresses do not make them equal.
  /// </summary>
  public override bool Equals(Object rhs) {
    UniqueIdStruct p = rhs as UniqueIdStruct;
    if (p != (UniqueIdStruct)null) {
        return (swigCPtr.Handle == p.swigCPtr.Handle);
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(UniqueIdStruct o1, UniqueIdStruct o2) { return Object.Equals(o1, o2); }
  public static bool operator !=(UniqueIdStruct o1, UniqueIdStruct o2) { return !Object.Equals(o1, o2); }


  ~UniqueIdStruct() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears swigCMemOwn before releasing, so a later Dispose or the finalizer does not release
  /// again. The handle is zeroed in every case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_UniqueIdStruct(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public string id {
    set {
      agxSWIGPINVOKE.UniqueIdStruct_id_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The pending-exception check runs before the pointer is converted, so a native error is
      // thrown instead of the returned pointer being read.
      IntPtr cPtr = agxSWIGPINVOKE.UniqueIdStruct_id_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return agxSWIG.Utf8BytesToString(cPtr);
    } 
  }

  public string raw {
    set {
      agxSWIGPINVOKE.UniqueIdStruct_raw_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.UniqueIdStruct_raw_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return agxSWIG.Utf8BytesToString(cPtr);
    } 
  }

  public string comment {
    set {
      agxSWIGPINVOKE.UniqueIdStruct_comment_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.UniqueIdStruct_comment_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return agxSWIG.Utf8BytesToString(cPtr);
    } 
  }

  /// <summary>
  /// Passed to and from native code as a plain uint, with no conversion.
  /// </summary>
  public uint type {
    set {
      agxSWIGPINVOKE.UniqueIdStruct_type_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxSWIGPINVOKE.UniqueIdStruct_type_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns and releases on Dispose.
  /// </summary>
  public UniqueIdStruct() : this(agxSWIGPINVOKE.new_UniqueIdStruct(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
