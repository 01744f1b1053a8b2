/*
 * Gives indexed read access to a native sequence of IDUnitValue records: size reports the element
 * count and at wraps one element as a non-owning IDUnitValue. Ownership, disposal and equality
 * follow the same handle rules as IDUnitValue, with equality and hashing taken from the native
 * address.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
public class IDUnitValueView : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDUnitValueView(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDUnitValueView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is IDUnitValueView) {
      IDUnitValueView rhsSwigPtr = rhs as IDUnitValueView;
      return swigCPtr.Handle == rhsSwigPtr.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator==(IDUnitValueView o1, IDUnitValueView o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(IDUnitValueView o1, IDUnitValueView o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Releases an owned view if Dispose was never called; an explicit Dispose suppresses this
  /// finalizer afterwards.
  /// </summary>
  ~IDUnitValueView() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Here the handle is zeroed only when this wrapper owned and released the object, so a
  /// non-owning view keeps its handle after Dispose.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_IDUnitValueView(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The element wrapper does not own its record, so disposing it never deletes an element of the
  /// sequence; index is passed on unchanged with no check against size here.
  /// </summary>
  public IDUnitValue at(uint index) {
    IDUnitValue ret = new IDUnitValue(agxModelSWIGPINVOKE.IDUnitValueView_at(swigCPtr, index), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count from the native side; an error recorded by the call is thrown before the
  /// count is returned.
  /// </summary>
  public uint size() {
    uint ret = agxModelSWIGPINVOKE.IDUnitValueView_size(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
