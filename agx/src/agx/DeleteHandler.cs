/*
 * Holds a handle to a native DeleteHandler object and forwards doDelete and requestDelete to it
 * through agxSWIGPINVOKE. After each native call it rethrows any exception the native side left
 * pending. The swigCMemOwn flag decides whether Dispose or the finalizer releases the native
 * object. Equality is based on the native address, not on the managed object.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class DeleteHandler : CSBase, System.IDisposable {
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; it is cleared before
  /// the release, so a second Dispose finds nothing to do.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public DeleteHandler(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that a null wrapper maps to a zero handle instead of throwing, which lets callers
  /// pass null through to native code.
  /// </summary>
  public static HandleRef getCPtr(DeleteHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, e.g. two DeleteHandler objects
  /// built over the same IntPtr compare equal although they are distinct managed objects; any other
  /// argument falls back to the base class comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    DeleteHandler other = rhs as DeleteHandler;
    if ((object)other == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(DeleteHandler o1, DeleteHandler o2) {
    // The cast to object keeps the null test from recursing into this operator.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(DeleteHandler o1, DeleteHandler o2) {
    return !(o1 == o2);
  }

  ~DeleteHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from releasing the same native object
    // together.
    lock(this) {
      // Reference-counted objects only drop one reference and keep their handle, with access
      // violations from unreference swallowed. Other objects are deleted natively and get a zero
      // handle, so later calls through this wrapper pass a null pointer.
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_DeleteHandler(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

      }
    }
  }

  public void doDelete(Referenced object_) {
    agxSWIGPINVOKE.DeleteHandler_doDelete(swigCPtr, Referenced.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void requestDelete(Referenced object_) {
    agxSWIGPINVOKE.DeleteHandler_requestDelete(swigCPtr, Referenced.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns.
  /// </summary>
  public DeleteHandler() : this(agxSWIGPINVOKE.new_DeleteHandler(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
