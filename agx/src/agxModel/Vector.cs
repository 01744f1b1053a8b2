/*
 * Holds a native vector through a handle, so managed code can create one empty or with a given
 * size, read its size and resize it. Two wrappers are equal when they hold the same native
 * pointer. Disposal, explicit or through the finalizer, deletes the native vector only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Vector : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the native vector. It is cleared before the release so the
  /// release happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vector obj) {
    if (obj != (Vector)null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so the hash agrees with Equals, which compares addresses.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Equality is by native identity. Two wrappers built from the same IntPtr, one owning and one
    // not, compare equal.
    Vector swigObj = rhs as Vector;
    if (swigObj != null)
      return swigCPtr.Handle == swigObj.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator==(Vector o1, Vector o2) {
    // Casting to object avoids re-entering this operator during the null check. Two nulls are
    // equal; exactly one null is not.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(Vector o1, Vector o2) {
    return !(o1 == o2);
  }

  ~Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is skipped, so the native delete is attempted only
    // once.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Vectors that are not reference-counted are freed directly through delete_Vector.
          agxModelSWIGPINVOKE.delete_Vector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public Vector() : this(agxModelSWIGPINVOKE.new_Vector__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size is unsigned, so a negative count cannot be passed.
  /// </summary>
  public Vector(ulong size) : this(agxModelSWIGPINVOKE.new_Vector__SWIG_1(size), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong size() {
    ulong ret = agxModelSWIGPINVOKE.Vector_size(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resize(ulong size) {
    agxModelSWIGPINVOKE.Vector_resize(swigCPtr, size);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
