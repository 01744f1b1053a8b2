/*
 * Wraps a native growable array of AffineMatrix4x4 values behind a list-like managed API. Each
 * method forwards swigCPtr to an agxSWIGPINVOKE entry point and then rethrows any native exception
 * left pending. Size, capacity, reserve and element get and set are private wrappers over native
 * calls. Vectors made by the constructors, GetRange and Repeat own their native storage; Dispose
 * deletes or unreferences that storage once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
using System;

public class AffineMatrix4x4Vector : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public AffineMatrix4x4Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AffineMatrix4x4Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and equality use the native address, so two vectors holding the same elements in separate
  /// native storage are unequal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is AffineMatrix4x4Vector) {
      return swigCPtr.Handle == (rhs as AffineMatrix4x4Vector).swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// The casts to object avoid recursing into this operator; two nulls are equal, and otherwise
  /// Equals compares addresses.
  /// </summary>
  public static bool operator ==(AffineMatrix4x4Vector o1, AffineMatrix4x4Vector o2) {
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator !=(AffineMatrix4x4Vector o1, AffineMatrix4x4Vector o2) {
    return !(o1 == o2);
  }

  ~AffineMatrix4x4Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release rule as the other wrappers: clear swigCMemOwn, then unreference or delete, then
  /// zero the handle, so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-reference-counted case: the native array is deleted outright.
          agxSWIGPINVOKE.delete_AffineMatrix4x4Vector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(AffineMatrix4x4 x) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.AffineMatrix4x4Vector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.AffineMatrix4x4Vector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4Vector() : this(agxSWIGPINVOKE.new_AffineMatrix4x4Vector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4Vector(AffineMatrix4x4Vector other) : this(agxSWIGPINVOKE.new_AffineMatrix4x4Vector__SWIG_1(AffineMatrix4x4Vector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The initial capacity goes to the native constructor as an int, while the private reserve takes
  /// a uint.
  /// </summary>
  public AffineMatrix4x4Vector(int capacity) : this(agxSWIGPINVOKE.new_AffineMatrix4x4Vector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private AffineMatrix4x4 getitemcopy(int index) {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.AffineMatrix4x4Vector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private AffineMatrix4x4 getitem(int index) {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.AffineMatrix4x4Vector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, AffineMatrix4x4 val) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The source vector is passed by handle; a null argument reaches the native side as a zero
  /// handle.
  /// </summary>
  public void AddRange(AffineMatrix4x4Vector values) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_AddRange(swigCPtr, AffineMatrix4x4Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership, so disposing it frees its native storage; a zero pointer
  /// becomes null.
  /// </summary>
  public AffineMatrix4x4Vector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.AffineMatrix4x4Vector_GetRange(swigCPtr, index, count);
    AffineMatrix4x4Vector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, AffineMatrix4x4 x) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, AffineMatrix4x4Vector values) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_InsertRange(swigCPtr, index, AffineMatrix4x4Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: no existing vector is involved, and the new one is owned by the returned wrapper or is
  /// null for a zero pointer.
  /// </summary>
  public static AffineMatrix4x4Vector Repeat(AffineMatrix4x4 value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.AffineMatrix4x4Vector_Repeat(value, count);
    AffineMatrix4x4Vector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The values vector is passed by handle, as in AddRange and InsertRange.
  /// </summary>
  public void SetRange(int index, AffineMatrix4x4Vector values) {
    agxSWIGPINVOKE.AffineMatrix4x4Vector_SetRange(swigCPtr, index, AffineMatrix4x4Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
