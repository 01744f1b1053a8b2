/*
 * Wraps a native AutoInit object whose lifetime follows the wrapper: the parameterless constructor
 * creates and owns it, and Dispose or the finalizer releases it once, by unreferencing or deleting
 * it. Equality and hashing compare native addresses, as in AttachmentPair.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class AutoInit : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public AutoInit(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AutoInit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
}

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    AutoInit rhsCast = rhs as AutoInit;
    if (rhsCast != null) return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator==(AutoInit o1, AutoInit o2) {
    if ((object)o1 == (object)null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(AutoInit o1, AutoInit o2) {
    return !(o1 == o2);
  }

  ~AutoInit() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before unreference or delete_AutoInit runs, so a second Dispose call
  /// releases nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_AutoInit(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Owns the new native object, so disposing or finalizing this wrapper releases it.
  /// </summary>
  public AutoInit() : this(agxSWIGPINVOKE.new_AutoInit(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
