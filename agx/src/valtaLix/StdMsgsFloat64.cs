/*
 * Wraps one native double behind a handle and an ownership flag; data reads and writes the native
 * field each time it is used. Every native call through valtaLixSWIGPINVOKE is followed by a check
 * that rethrows a pending native exception. Dispose frees the native record only when this wrapper
 * owns it and always leaves a zero handle behind.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsFloat64 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before release so the record is released at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership decides whether Dispose deletes; false for pointers owned elsewhere.
  /// </summary>
  public StdMsgsFloat64(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsFloat64 obj) {
    // Null maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as StdMsgsFloat64 != null) {
      // Equal when both wrappers hold the same native address.
      return swigCPtr.Handle.Equals((rhs as StdMsgsFloat64).swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  public static bool operator == (StdMsgsFloat64 o1, StdMsgsFloat64 o2) {
    if (object.ReferenceEquals(o1,null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (StdMsgsFloat64 o1, StdMsgsFloat64 o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Only reached if Dispose() did not run first and suppress finalization.
  /// </summary>
  ~StdMsgsFloat64() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises explicit disposal with finalization so only one thread sees swigCMemOwn as true.
    lock(this) {
      if (this.isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch(AccessViolationException) {}
        }
      }
      else
      {
        // Non-referenced classes are freed by the native delete.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_StdMsgsFloat64(swigCPtr);
        }
      }
      // The zero handle makes later accessors pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);


    }
  }

  public double data { set {
        valtaLixSWIGPINVOKE.StdMsgsFloat64_data_set(swigCPtr, value);
        // Native errors are recorded during the call and thrown here.
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        double ret = valtaLixSWIGPINVOKE.StdMsgsFloat64_data_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public StdMsgsFloat64() : this(valtaLixSWIGPINVOKE.new_StdMsgsFloat64(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
