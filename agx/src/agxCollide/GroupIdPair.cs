/*
 * Wraps a native pair of two unsigned group ids, first and second, and every get or set goes
 * straight to native memory. Its lifetime handling matches the other wrappers: address-based
 * equality, and a locked Dispose that releases owned memory once and then zeroes the handle. A
 * pending native exception is rethrown after each call.
 */
namespace agxCollide {

public class GroupIdPair : agx.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must still release the native pair.
  /// </summary>
  protected bool swigCMemOwn;

  public GroupIdPair(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GroupIdPair obj) {
    // A null pair maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Uses the native address, which keeps it consistent with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native pair, even though they are distinct
  /// objects.
  /// </summary>
  public override bool Equals(object rhs) {
    GroupIdPair tmp = rhs as GroupIdPair;
    if (tmp == (GroupIdPair)null)
      return base.Equals(rhs);
    return (swigCPtr.Handle == tmp.swigCPtr.Handle);
  }

  public static bool operator==(GroupIdPair o1, GroupIdPair o2) {
    // ReferenceEquals is used so the null test does not call this operator again.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GroupIdPair o1, GroupIdPair o2) {
    return !(o1 == o2);
  }

  ~GroupIdPair()
  {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock serialises an explicit Dispose against the finalizer.
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero))
        {
          // Ownership is dropped first, so a failed unreference is not attempted again.
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // Handle exceptional codepath gracefully. Typically when destructor has been called
            // after normal finalization runs (e.g. when object.Dispose() is called explicitly during CSBase.Dispose()
            // inside Runtime.Dispose(callDispose=true))
            // See CSBase.cs for more info.
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero))
        {
          // Cleared before delete, so only one delete is issued.
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GroupIdPair(swigCPtr);
        }
      }
      // The handle is zeroed on both paths, so later property access passes a null pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public uint first { 
    set {
      // Writes the value straight into the native pair; nothing is cached on the managed side.
      agxCollideSWIGPINVOKE.GroupIdPair_first_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Reads the current native value on every access.
      uint ret = agxCollideSWIGPINVOKE.GroupIdPair_first_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint second { 
    set {
      // Writes the second id straight into native memory.
      agxCollideSWIGPINVOKE.GroupIdPair_second_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read goes back to native memory, so it reflects changes made by native code.
      uint ret = agxCollideSWIGPINVOKE.GroupIdPair_second_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native pair that this wrapper owns and frees on Dispose.
  /// </summary>
  public GroupIdPair() : this(agxCollideSWIGPINVOKE.new_GroupIdPair(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
