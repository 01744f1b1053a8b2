/*
 * Holds a native DynamicOperation pointer in a HandleRef and decides when that native object is
 * released. The public constructor creates a native instance that the wrapper owns, while the
 * pointer constructor adopts an existing one with caller-chosen ownership. Equality and hashing
 * follow the native address. Dispose, called explicitly or from the finalizer, gives up ownership
 * once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class DynamicOperation : agx.CSBase, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DynamicOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(DynamicOperation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var item = rhs as DynamicOperation;
    return item != null ? swigCPtr.Handle == item.swigCPtr.Handle : base.Equals(rhs);
  }

public static bool operator == (DynamicOperation o1 , DynamicOperation o2 ){
   return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
}

public static bool operator != (DynamicOperation o1 , DynamicOperation o2 ){
    return !(o1 == o2);
}
  ~DynamicOperation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is dropped before the release call, and the handle is zeroed below, so a
          // second Dispose finds nothing to release.
          swigCMemOwn = false;
          try { this.unreference(); } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned object that is not reference-counted makes Dispose throw here. The handle is
          // then left unzeroed, but ownership is already cleared.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public DynamicOperation() : this(agxControlSWIGPINVOKE.new_DynamicOperation(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
