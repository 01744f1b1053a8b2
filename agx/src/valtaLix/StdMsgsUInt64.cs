/*
 * Wraps a native message object that carries a single unsigned 64-bit value. The data property
 * reads and writes that value through native calls, checking after each call for a pending native
 * exception and rethrowing it. Ownership, equality by native address and the once-only release on
 * disposal follow the same pattern as the other message wrappers.
 */
namespace valtaLix
{

using System;
using System.Runtime.InteropServices;

public class StdMsgsUInt64 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false for cMemoryOwn makes a borrowed view: Dispose then zeroes the handle but leaves
  /// the native object alone.
  /// </summary>
  public StdMsgsUInt64(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsUInt64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a different native pointer while keeping the ownership flag unchanged.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    StdMsgsUInt64 o = rhs as StdMsgsUInt64;
    if (o != null)
      return (swigCPtr.Handle == o.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator ==(StdMsgsUInt64 o1, StdMsgsUInt64 o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(StdMsgsUInt64 o1, StdMsgsUInt64 o2) {
    return !(o1 == o2);
  }

  ~StdMsgsUInt64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls on the same instance.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              // An access violation raised while dropping the reference is swallowed, so disposal
              // still goes on to zero the handle.
              unreference();
            } catch (AccessViolationException) {}
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            valtaLixSWIGPINVOKE.delete_StdMsgsUInt64(swigCPtr);
          }
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public ulong data {
    set {
      // The value crosses to native code by copy, and the pending-exception check afterwards turns
      // a native error into a managed exception.
      valtaLixSWIGPINVOKE.StdMsgsUInt64_data_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = valtaLixSWIGPINVOKE.StdMsgsUInt64_data_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public StdMsgsUInt64() : this(valtaLixSWIGPINVOKE.new_StdMsgsUInt64(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
