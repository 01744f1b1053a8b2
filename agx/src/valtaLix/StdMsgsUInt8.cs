/*
 * Wraps a native message object carrying a single byte value. Reads and writes of data go through
 * native calls, each followed by a check that rethrows any pending native exception. The wrapper
 * either owns the native object, which it then releases once on disposal, or only borrows it.
 */
namespace valtaLix
{

using System;
using System.Runtime.InteropServices;

public class StdMsgsUInt8 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base class receives false here, and ownership is tracked separately in swigCMemOwn.
  /// </summary>
  public StdMsgsUInt8(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsUInt8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing uses the native address, matching Equals, so wrappers over one native object share a
  /// hash code.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    StdMsgsUInt8 o = rhs as StdMsgsUInt8;
    if (o != null)
      return (swigCPtr.Handle == o.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator ==(StdMsgsUInt8 o1, StdMsgsUInt8 o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(StdMsgsUInt8 o1, StdMsgsUInt8 o2) {
    return !(o1 == o2);
  }

  ~StdMsgsUInt8() {
    Dispose(false);
  }

  public void Dispose() {
    // Suppressing finalization after the explicit release keeps the finalizer from running this
    // path again.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn) {
          // A zero handle means the native object was already released or never set, so nothing is
          // freed.
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Deletes the native object outright; this path applies only to non-referenced
            // classes.
            valtaLixSWIGPINVOKE.delete_StdMsgsUInt8(swigCPtr);
          }
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public byte data {
    set {
      valtaLixSWIGPINVOKE.StdMsgsUInt8_data_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The byte is returned by value, so changing the result does not affect the native message.
      byte ret = valtaLixSWIGPINVOKE.StdMsgsUInt8_data_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public StdMsgsUInt8() : this(valtaLixSWIGPINVOKE.new_StdMsgsUInt8(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
