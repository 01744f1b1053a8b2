/*
 * Wraps a native 3x3 matrix behind an unmanaged handle and exposes construction, comparison,
 * element access and arithmetic to managed code. Each operation passes swigCPtr and any operand
 * handles to an agxSWIGPINVOKE entry point, then checks SWIGPendingException and rethrows any
 * error the native side left pending. Results are either values returned directly (double, bool,
 * Vec3) or new Matrix3x3 wrappers built around returned pointers. The swigCMemOwn flag decides
 * whether disposal releases the native object, and equality compares handles rather than element
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

using System;
using System.Runtime.InteropServices;

public class Matrix3x3 : CSBase, IDisposable {
  /// <summary>
  /// Native object address; HandleRef keeps this wrapper reachable for the duration of each native
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only records the pointer and ownership flag; no native call happens here, so there is no
  /// pending-exception check.
  /// </summary>
  public
  Matrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native entry points receive a null pointer for a null
  /// argument.
  /// </summary>
  public static HandleRef getCPtr(Matrix3x3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the pointer without changing swigCMemOwn and without releasing the object previously
  /// referenced.
  /// </summary>
  protected
  void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address, matching Equals: two wrappers around the same native object give the same
  /// hash.
  /// </summary>
  public override
  int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override
  bool Equals(object rhs) {
    // Identity comparison: two matrices with identical entries but separate native storage are
    // unequal here; EqualWith instead asks native code.
    Matrix3x3 other = rhs as Matrix3x3;
    if (other != null)
      return swigCPtr.Handle == other.swigCPtr.Handle;
    // Any argument that is not a Matrix3x3, including null, falls back to the base comparison.
    return base.Equals(rhs);
  }

  public static
  bool operator== (Matrix3x3 o1, Matrix3x3 o2) {
    // Casting to object avoids re-entering this operator; null == null is true, and null against a
    // non-null wrapper is false.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static
  bool operator!= (Matrix3x3 o1, Matrix3x3 o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer runs Dispose(false), so an undisposed owning wrapper still releases its native
  /// object during collection.
  /// </summary>
  ~Matrix3x3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already handled, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls, for example an explicit Dispose racing the
    // finalizer.
    lock(this) {
      // isReferencedClass comes from CSBase and selects between dropping a reference and deleting
      // outright.
      if (isReferencedClass ()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught here, so the handle below is
          // still cleared.
          try {unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Matrix3x3(swigCPtr);
        }
      }
      // Runs whether or not this wrapper owned the object; afterwards every method passes a zero
      // handle to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Indices are cast to uint, so a negative index wraps, e.g. -1 becomes 4294967295; any range
  /// checking happens natively.
  /// </summary>
  public double this[int i, int j] {
    get { return _getitem((uint)i, (uint)j); }
    set { _setitem((uint)i, (uint)j, value); }
  }

  public Matrix3x3()
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_0(), true) {
    // The chained constructor has already wrapped an owned pointer, so if this throws, the
    // half-built wrapper is left for the finalizer to release.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(Matrix3x3 mat)
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_1(Matrix3x3.getCPtr(mat)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(ref double ptr)
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_2(ref ptr), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(Quat q)
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_3(q), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(EulerAngles e)
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_4(e), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(SPDMatrix3x3 m)
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_5(SPDMatrix3x3.getCPtr(m)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22)
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_6(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(Vec3 v)
    : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_7(v), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool EqualWith(Matrix3x3 m) {
    // Unlike Equals and ==, the comparison is decided natively from the two handles.
    bool ret = agxSWIGPINVOKE.Matrix3x3_EqualWith(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix3x3 m) {
    bool ret = agxSWIGPINVOKE.Matrix3x3_NotEqualWith(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isNaN(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void makeIdentity() {
    agxSWIGPINVOKE.Matrix3x3_makeIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3 Assign(Matrix3x3 rhs) {
    // Returned with ownership false: disposing or finalizing this result only clears its handle
    // and never releases the native object it points to.
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Assign(swigCPtr, Matrix3x3.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(ref double ptr) {
    // Like the matching constructor, hands native code the address of the caller's variable.
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_0(swigCPtr, ref ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Vec3 diagonal) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_1(swigCPtr, diagonal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_2(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Quat q) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_3(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(EulerAngles e) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_4(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getDiagonal() {
    // Vec3 comes back by value from the entry point, so no ownership or disposal applies to it.
    Vec3 ret = agxSWIGPINVOKE.Matrix3x3_getDiagonal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix3x3 crossMatrix(Vec3 v) {
    // Static: needs no existing matrix, and the resulting wrapper owns its native object.
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_crossMatrix(v), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 inverse() {
    // Each such call yields a fresh owning wrapper, which should be disposed when no longer
    // needed.
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_inverse(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 transpose() {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_transpose(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double determinant() {
    double ret = agxSWIGPINVOKE.Matrix3x3_determinant(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDiagonal() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isDiagonal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mult(Matrix3x3 m, double r) {
    // Returns nothing; the handle of this object goes first, followed by the operand handle and
    // scalar, so any result is left in native storage.
    agxSWIGPINVOKE.Matrix3x3_mult__SWIG_0(swigCPtr, Matrix3x3.getCPtr(m), r);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(Matrix3x3 a, Matrix3x3 b) {
    // Both operand handles come from getCPtr, so a null operand reaches native code as a zero
    // pointer.
    agxSWIGPINVOKE.Matrix3x3_add(swigCPtr, Matrix3x3.getCPtr(a), Matrix3x3.getCPtr(b));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub(Matrix3x3 a, Matrix3x3 b) {
    agxSWIGPINVOKE.Matrix3x3_sub(swigCPtr, Matrix3x3.getCPtr(a), Matrix3x3.getCPtr(b));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void mult(Matrix3x3 lhs, Matrix3x3 rhs) {
    agxSWIGPINVOKE.Matrix3x3_mult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(lhs), Matrix3x3.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MultiplyAssign(double r) {
    // Only this object's handle and the scalar are passed, and no wrapper is created.
    agxSWIGPINVOKE.Matrix3x3_MultiplyAssign(swigCPtr, r);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DivideAssign(double d) {
    // No managed check on d; a zero divisor is passed straight to native code.
    agxSWIGPINVOKE.Matrix3x3_DivideAssign(swigCPtr, d);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PlusAssign(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_PlusAssign(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MinusAssign(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_MinusAssign(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3 Multiply(double r) {
    // Unlike MultiplyAssign, this returns a new owning wrapper per call.
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Multiply__SWIG_0(swigCPtr, r), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 Divide(double r) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Divide(swigCPtr, r), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 Plus(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Plus(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 Minus(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Minus(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 preMult(Vec3 v) {
    // preMult and postMult with a Vec3 return a new Vec3 value; the overloads taking a Matrix3x3
    // return nothing.
    Vec3 ret = agxSWIGPINVOKE.Matrix3x3_preMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = agxSWIGPINVOKE.Matrix3x3_postMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void preMult(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_preMult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_postMult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double dotColumn(Vec3 vec, uint col) {
    // col is unsigned and forwarded unchecked, so any column range check is native.
    double ret = agxSWIGPINVOKE.Matrix3x3_dotColumn(swigCPtr, vec, col);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 Multiply(Vec3 v) {
    // Shares the name Multiply with the scalar and matrix overloads; the argument type picks the
    // entry point, and this one returns a Vec3 value.
    Vec3 ret = agxSWIGPINVOKE.Matrix3x3_Multiply__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 Multiply(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Multiply__SWIG_2(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double _getitem(uint i, uint j) {
    // Reached through the indexer after its int-to-uint casts; reads one element through a native
    // call per access.
    double ret = agxSWIGPINVOKE.Matrix3x3__getitem(swigCPtr, i, j);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _setitem(uint i, uint j, double value) {
    // Writes one element in place through the handle, so every wrapper sharing this native object
    // sees the change.
    agxSWIGPINVOKE.Matrix3x3__setitem(swigCPtr, i, j, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
