/*
 * Holds a native collection of group identifiers that can be added either by name or by numeric id
 * and read back as two vectors. The wrapper owns the native object it creates and releases it on
 * Dispose or finalization, under the same lock and ownership rules as the other wrappers. Every
 * native call is followed by a check that rethrows any pending native exception.
 */
namespace agxCollide {

public class GroupIdCollection : agx.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must still release the native collection.
  /// </summary>
  protected bool swigCMemOwn;

  public GroupIdCollection(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GroupIdCollection obj) {
    // A null collection maps to a zero handle.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, which matches the address-based Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GroupIdCollection tmp = rhs as GroupIdCollection;
    if (tmp == (GroupIdCollection)null)
      return base.Equals(rhs);
    return (swigCPtr.Handle == tmp.swigCPtr.Handle);
  }

  public static bool operator==(GroupIdCollection o1, GroupIdCollection o2) {
    // ReferenceEquals avoids recursing into this operator.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GroupIdCollection o1, GroupIdCollection o2) {
    return !(o1 == o2);
  }

  ~GroupIdCollection()
  {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock keeps an explicit Dispose and the finalizer from releasing the same pointer twice.
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero))
        {
          // Cleared first, so a throwing unreference is not retried.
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
          // Cleared before delete, so a repeated Dispose skips this branch.
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GroupIdCollection(swigCPtr);
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Allocates a native collection that this wrapper owns.
  /// </summary>
  public GroupIdCollection() : this(agxCollideSWIGPINVOKE.new_GroupIdCollection(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.NameVector getNames() {
    // The returned vector is created with ownership false, so disposing it does not free the
    // native names.
    agx.NameVector ret = new agx.NameVector(agxCollideSWIGPINVOKE.GroupIdCollection_getNames(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.UInt32Vector getIds() {
    // Created with ownership false as well, so disposing the result leaves the native ids in
    // place.
    agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideSWIGPINVOKE.GroupIdCollection_getIds(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(string name) {
    // The name is converted to UTF-8 bytes before it crosses to native code.
    agxCollideSWIGPINVOKE.GroupIdCollection_add__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(uint id) {
    // Adds a group directly by its numeric id.
    agxCollideSWIGPINVOKE.GroupIdCollection_add__SWIG_1(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
