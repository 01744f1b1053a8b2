/*
 * Read-only indexed access to a native sequence of IDJointValue records: size gives the count and
 * at wraps one element. The wrappers it hands out never own their element, so disposing them
 * leaves the sequence intact.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class IDJointValueView : agx.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// There is no parameterless constructor, so a view is only ever built around an existing native
  /// pointer.
  /// </summary>
  public IDJointValueView(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(IDJointValueView obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as IDJointValueView;
    return (o != null) ? (swigCPtr.Handle == o.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(IDJointValueView o1, IDJointValueView o2) {
    return  ReferenceEquals(o1, null) ?  ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator !=(IDJointValueView o1, IDJointValueView o2) {
    return !(o1 == o2);
  }

  ~IDJointValueView() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees or unreferences the native view only when this wrapper owns it, then zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock( this ) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (AccessViolationException exep)
          {
            // This code can happen during garbage collection:
            // When garbage collection has already collected this object
            // the swigCPtr is garbage-collected as well resulting in execption
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_IDJointValueView(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each call builds a fresh non-owning wrapper around the element's native address. Index
  /// checking happens natively, and any error recorded there is rethrown after the wrapper is made.
  /// </summary>
  public IDJointValue at(uint index) {
    IDJointValue ret = new IDJointValue(agxModelSWIGPINVOKE.IDJointValueView_at(swigCPtr, index), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    // Element count reported by the native view, for bounding calls to at.
    uint ret = agxModelSWIGPINVOKE.IDJointValueView_size(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
