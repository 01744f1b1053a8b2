/*
 * Wraps a native JumpRequestWireOption object behind a HandleRef, so managed code can create one,
 * compare wrappers by native address and release it at most once. The pointer constructor records
 * whether this wrapper owns the native memory. Dispose or the finalizer then either calls
 * unreference or calls agxUtilSWIGPINVOKE.delete_JumpRequestWireOption, as isReferencedClass
 * chooses, and zeroes the handle.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class JumpRequestWireOption : global::agx.CSBase, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public JumpRequestWireOption(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(JumpRequestWireOption obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // throwing a managed NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    JumpRequestWireOption cp = rhs as JumpRequestWireOption;
    // Two distinct wrappers around the same native address compare equal, and GetHashCode hashes
    // that same address, so the two stay consistent.
    if (cp != null) return (this.swigCPtr.Handle == cp.swigCPtr.Handle);
    else return base.Equals(rhs);
  }

  public static bool operator ==(JumpRequestWireOption o1, JumpRequestWireOption o2) {
      if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);

      return o1.Equals(o2);
  }

  public static bool operator !=(JumpRequestWireOption o1, JumpRequestWireOption o2) {
    return !(o1 == o2);
  }

  ~JumpRequestWireOption() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                // Ownership is cleared before the release, so a second Dispose or the later
                // finalizer sees false and skips it.
                swigCMemOwn = false;
                try {
                    unreference();
                } catch (global::System.AccessViolationException) {
                }
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                swigCMemOwn = false;
                agxUtilSWIGPINVOKE.delete_JumpRequestWireOption(swigCPtr);
            }
        }
        // The handle is zeroed even when nothing was released, so later getCPtr and GetHashCode
        // calls see a zero pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
  }

  public enum Option {
    DETACH_CONTACT_NODES = 1,
    DETACH_EYE_NODES = 2
  }

  public JumpRequestWireOption() : this(agxUtilSWIGPINVOKE.new_JumpRequestWireOption(), true) {
    // A failure in the native constructor is recorded as pending and is rethrown here as a managed
    // exception.
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
