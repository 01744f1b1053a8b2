/*
 * Wraps a native message record whose only field is a byte, holding its address in a HandleRef
 * next to an ownership flag. The property and the default constructor each call
 * valtaLixSWIGPINVOKE and then rethrow any exception left pending by the native side. Dispose,
 * called directly or from the finalizer, unreferences or deletes the record only when this wrapper
 * owns it, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsEmpty : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; cleared before any release so a second Dispose is a no-op.
  /// </summary>
  protected bool swigCMemOwn;

  public StdMsgsEmpty(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsEmpty obj) {
    // Lets callers pass null where a native pointer is expected; it becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as StdMsgsEmpty != null) {
      // Equality is by native address, so separate wrappers over one record are equal.
      return swigCPtr.Handle.Equals((rhs as StdMsgsEmpty).swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  public static bool operator == (StdMsgsEmpty o1, StdMsgsEmpty o2) {
    if (object.ReferenceEquals(o1,null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (StdMsgsEmpty o1, StdMsgsEmpty o2) {
    return !(o1 == o2);
  }

  ~StdMsgsEmpty() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When the base reports a referenced class, ownership is given up through unreference
      // instead of delete_StdMsgsEmpty.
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
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_StdMsgsEmpty(swigCPtr);
        }
      }
      // Zeroed even for non-owning wrappers, so no later call reaches the old address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);


    }
  }

  public byte structure_needs_at_least_one_member { set {
        valtaLixSWIGPINVOKE.StdMsgsEmpty_structure_needs_at_least_one_member_set(swigCPtr, value);
        // Checked after the native call because errors there are recorded, not thrown.
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        byte ret = valtaLixSWIGPINVOKE.StdMsgsEmpty_structure_needs_at_least_one_member_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public StdMsgsEmpty() : this(valtaLixSWIGPINVOKE.new_StdMsgsEmpty(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
