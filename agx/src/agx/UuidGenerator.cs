/*
 * Wraps a native uuid generator behind a handle: the default constructor creates it natively, and
 * Dispose or the finalizer releases it. generate asks the native side for a new uuid and returns a
 * pooled Uuid bound to the returned pointer, or null when that pointer is zero. Equality and
 * hashing compare native handle addresses, so two wrappers of one pointer are equal.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class UuidGenerator : CSBase, IDisposable {
  private new HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UuidGenerator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UuidGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    UuidGenerator rhsAsSwig = rhs as UuidGenerator;
    if (rhsAsSwig == (object)null)
      return base.Equals(rhs);
    return swigCPtr.Handle == rhsAsSwig.swigCPtr.Handle;
  }

  public static bool operator ==(UuidGenerator o1, UuidGenerator o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(UuidGenerator o1, UuidGenerator o2) {
    return !(o1 == o2);
  }


  ~UuidGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass())
    {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Ownership is cleared before releasing, so a repeated Dispose or a later finalizer run
        // skips the release.
        swigCMemOwn = false;
        try {
          unreference();
        } catch (AccessViolationException)
        {
        }
      }
    }
    else
    {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_UuidGenerator(swigCPtr);
      }
    }
    // Zeroing the handle makes later calls on a disposed object see IntPtr.Zero.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
   }
  }

  public UuidGenerator() : this(agxSWIGPINVOKE.new_UuidGenerator(), true) {
    // Native failures are recorded as pending and rethrown here as managed exceptions.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Generate Uuid object
  ///</summary>
  public Uuid generate() {
    IntPtr cPtr = agxSWIGPINVOKE.UuidGenerator_generate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
        ret = Uuid.GetObjectPool().GetItem();
        // Passing true makes the pooled Uuid own, and later release, the native pointer.
        ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

}

}
