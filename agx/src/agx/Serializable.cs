/*
 * Gives .NET a handle to a native serializable object, whose finish state, Uuid, index and
 * serialization flags are read and written through agxSWIGPINVOKE. Identity follows the native
 * pointer: Equals, GetHashCode and the equality operators all compare the wrapped handle, so two
 * wrappers around the same native object are equal. The finalizer and Dispose share one release
 * path, which unreferences an owned object once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Serializable : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public Serializable(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Serializable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing the handle keeps GetHashCode consistent with Equals; after Dispose the handle is
    // zero, so all disposed wrappers hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Serializable that = rhs as Serializable;
    if (that == null)
        return base.Equals(rhs);
    return this.swigCPtr.Handle == that.swigCPtr.Handle;
  }

  public static bool operator==(Serializable o1, Serializable o2) {
    // The null check uses "is" so this operator is not called recursively; null equals only null.
    if (o1 is null) return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator!=(Serializable o1, Serializable o2) {
    return !(o1 == o2);
  }

  ~Serializable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because Dispose(true) has already gone through the release path.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
          
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void setFinished() {
    agxSWIGPINVOKE.Serializable_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.Serializable_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.Serializable_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
        // The Uuid wrapper is taken from Uuid's object pool and rebound to the returned pointer
        // with ownership, instead of being allocated fresh; a zero pointer gives null.
        ret = Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject( cPtr, true);
    }
    return ret;
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.Serializable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.Serializable_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.Serializable_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.Serializable_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This setter is static and needs no instance, while getEnableUuidGeneration reads the flag
  /// through an instance handle.
  /// </summary>
  public static void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.Serializable_setEnableUuidGeneration(flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.Serializable_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
