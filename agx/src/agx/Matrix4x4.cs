/*
 * Wraps a 4x4 matrix that lives in native memory and forwards each operation through
 * agxSWIGPINVOKE, keeping only a handle and an ownership flag on the managed side. Constructors,
 * inverse, transpose, the Matrix4x4-returning Multiply and the static factories wrap a new native
 * matrix they own. The setters and other chaining methods wrap a returned pointer without owning
 * it. Dispose or the finalizer frees owned memory exactly once, either by unreference() or by
 * delete_Matrix4x4. After each forwarded call, a native exception recorded in SWIGPendingException
 * is rethrown as a managed exception.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identity, hashing and equality all follow the native address held in swigCPtr, not the matrix
/// values.
/// </summary>
public class Matrix4x4 : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each interop call, so the finalizer
  /// cannot free the native matrix while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native matrix. Dispose clears it
  /// before releasing, so a second Dispose or a later finalizer run does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer. With cMemoryOwn false, disposing this wrapper never frees
  /// that memory.
  /// </summary>
  public Matrix4x4(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper becomes a zero handle instead of
  /// throwing, which is how null arguments reach the native side.
  /// </summary>
  public static HandleRef getCPtr(Matrix4x4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at a different native matrix without changing swigCMemOwn and without
  /// freeing the matrix it held before.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Hashes the native address, matching Equals, so two wrappers around the same native matrix land
  /// in the same bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects. Matrices with equal values at different addresses are not equal here;
  /// EqualWith asks the native side instead.
  /// </summary>
  public override bool Equals(object rhs) {
    var h = rhs as Matrix4x4;
    // Anything that is not a Matrix4x4, including null, falls back to the base comparison.
    if (!(h != null)) {
      return base.Equals(rhs);
    }
    return swigCPtr.Handle == h.swigCPtr.Handle;
  }

  /// <summary>
  /// Casting to object forces a reference null check; comparing with == directly would call this
  /// operator again and recurse.
  /// </summary>
  public static bool operator ==(Matrix4x4 o1, Matrix4x4 o2) {
    // Two nulls compare equal. A null on the left only matches a null on the right, and a non-null
    // left operand goes to Equals.
    if (o1 as object == null) {
      return o2 as object == null;
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(Matrix4x4 o1, Matrix4x4 o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false; both paths release the native matrix the same way, since
  /// Dispose(bool) ignores its argument.
  /// </summary>
  ~Matrix4x4() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native matrix is already released here, so the finalizer is suppressed to skip a second,
    // empty Dispose pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this serializes an explicit Dispose with other Dispose calls on this wrapper.
  /// Which release path runs depends on isReferencedClass() from CSBase.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // For a referenced class the native object is released by dropping a reference rather than
      // deleting it, and swigCPtr keeps its old value.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership before the release means a repeat call skips this block even if
          // unreference throws.
          swigCMemOwn = false;
          try {
            // An access violation during unreference is swallowed, so disposal, including from the
            // finalizer thread, does not raise it.
            unreference();
          } catch (AccessViolationException) { }
        }
      } else {
        // Both conditions are needed: non-owning wrappers and wrappers with a zero handle never
        // delete.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Matrix4x4(swigCPtr);
          // Zeroing the handle after delete makes getCPtr hand out a zero handle instead of the
          // freed address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The native default construction result is wrapped with ownership true, so Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public Matrix4x4() : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_0(), true) {
    // Native failures are not returned directly; they are recorded as pending and rethrown here,
    // after the wrapper already exists.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing mat's native handle gives a separate native copy owned by the new wrapper. A null mat
  /// is passed as a zero handle.
  /// </summary>
  public Matrix4x4(Matrix4x4 mat) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_1(Matrix4x4.getCPtr(mat)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double is passed by reference, so the native constructor receives the variable's address
  /// rather than a copied value.
  /// </summary>
  public Matrix4x4(ref double ptr) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_2(ref ptr), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(Quat rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_3(rotation, translation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(Quat rotation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_4(rotation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(EulerAngles rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_5(rotation, translation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(EulerAngles rotation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_6(rotation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// OrthoMatrix3x3 is a wrapped native object passed by handle, while Vec3, Quat and EulerAngles
  /// are passed straight to the interop call.
  /// </summary>
  public Matrix4x4(OrthoMatrix3x3 rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_7(OrthoMatrix3x3.getCPtr(rotation), translation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(OrthoMatrix3x3 rotation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_8(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sixteen values are forwarded in the a00 to a33 order given. Any further meaning of that
  /// order is decided on the native side.
  /// </summary>
  public Matrix4x4(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_9(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The boolean checks from valid through isRigidTransformation are answered entirely by the
  /// native matrix; no state is kept here.
  /// </summary>
  public bool valid() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_valid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isNaN(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFinite() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isFinite(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRigidTransformation() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isRigidTransformation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new, owned native matrix, so this matrix is left unchanged and the result must be
  /// disposed on its own.
  /// </summary>
  public Matrix4x4 inverse() {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_inverse(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 transpose() {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_transpose(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it never frees the pointer
  /// the native set returned. It is only usable while that native object lives. The same holds for
  /// each set, setRotate, setTranslate, addTranslate, setIdentity, Assign and
  /// pre/postMultTranslate.
  /// </summary>
  public Matrix4x4 set(ref double ptr) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_0(swigCPtr, ref ptr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(Quat q) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_2(swigCPtr, q), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(EulerAngles e) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_4(swigCPtr, e), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is a uint, so a negative index cannot be passed. Any bound above zero is enforced,
  /// if at all, by the native side.
  /// </summary>
  public void setRow(uint row, Vec4 vec) {
    agxSWIGPINVOKE.Matrix4x4_setRow(swigCPtr, row, vec);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCol(uint col, Vec4 vec) {
    agxSWIGPINVOKE.Matrix4x4_setCol(swigCPtr, col, vec);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4 getRow(uint row) {
    Vec4 ret = agxSWIGPINVOKE.Matrix4x4_getRow(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 getCol(uint col) {
    Vec4 ret = agxSWIGPINVOKE.Matrix4x4_getCol(swigCPtr, col);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setRotate overload forwards its own form of rotation (quaternion, 3x3, Euler, from-to
  /// vectors, angle with axis, three angle/axis pairs) to a distinct native entry point and returns
  /// a non-owning wrapper.
  /// </summary>
  public Matrix4x4 setRotate(Quat q) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_0(swigCPtr, q), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(EulerAngles euler) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_2(swigCPtr, euler), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(Vec3 from, Vec3 to) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_3(swigCPtr, from, to), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(double angle, Vec3 axis) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_4(swigCPtr, angle, axis), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(double angle, double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_6(swigCPtr, angle1, axis1, angle2, axis2, angle3, axis3), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike addTranslate, which has its own native entry point, setTranslate goes through the
  /// native set path. Both return a non-owning wrapper.
  /// </summary>
  public Matrix4x4 setTranslate(Vec3 t) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setTranslate__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setTranslate(double tx, double ty, double tz) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 addTranslate(Vec3 t) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_addTranslate__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 addTranslate(double tx, double ty, double tz) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_addTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setIdentity() {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setIdentity(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 and Quat results come back by value, so no ownership or disposal applies to them.
  /// </summary>
  public Vec3 getTranslate() {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_getTranslate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat getRotate() {
    Quat ret = agxSWIGPINVOKE.Matrix4x4_getRotate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The quaternion is passed by reference and filled by the native call instead of being returned.
  /// </summary>
  public void get(ref Quat q) {
    agxSWIGPINVOKE.Matrix4x4_get__SWIG_0(swigCPtr, ref q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// m3's native handle is passed and nothing is returned, so the output goes into the existing
  /// OrthoMatrix3x3 rather than into a new object.
  /// </summary>
  public void get(OrthoMatrix3x3 m3) {
    agxSWIGPINVOKE.Matrix4x4_get__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(ref EulerAngles e) {
    agxSWIGPINVOKE.Matrix4x4_get__SWIG_2(swigCPtr, ref e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The static builders need no existing matrix; each returns a new, owned native matrix.
  /// </summary>
  public static Matrix4x4 crossMatrix(Vec3 vec) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_crossMatrix(vec), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 translate(Vec3 dv) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_translate__SWIG_0(dv), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 translate(double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_translate__SWIG_1(x, y, z), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 rotate(Vec3 from, Vec3 to) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_0(from, to), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 rotate(double angle, double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_1(angle, x, y, z), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 rotate(double angle, Vec3 axis) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_2(angle, axis), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_3(angle1, axis1, angle2, axis2, angle3, axis3), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 and Vec4 products are computed natively and returned by value; this matrix is not
  /// changed.
  /// </summary>
  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_Multiply__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 Multiply(Vec4 v) {
    Vec4 ret = agxSWIGPINVOKE.Matrix4x4_Multiply__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on this matrix's native memory in place, unlike Multiply(Matrix4x4), which returns a new
  /// owned matrix and leaves both operands untouched.
  /// </summary>
  public void MultiplyAssign(Matrix4x4 other) {
    agxSWIGPINVOKE.Matrix4x4_MultiplyAssign(swigCPtr, Matrix4x4.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4 Multiply(Matrix4x4 m) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_Multiply__SWIG_2(swigCPtr, Matrix4x4.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and == compare native addresses; this instead takes its answer from the native
  /// comparison of the two matrices.
  /// </summary>
  public bool EqualWith(Matrix4x4 m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4_EqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix4x4 m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4_NotEqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native assignment operates on this matrix's memory, and the result is wrapped without
  /// ownership so disposing it cannot free this matrix.
  /// </summary>
  public Matrix4x4 Assign(Matrix4x4 rhs) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_Assign(swigCPtr, Matrix4x4.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload both fills vOut through the reference and returns a Vec3.
  /// </summary>
  public Vec3 transform3x3(Vec3 vIn, ref Vec3 vOut) {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_transform3x3__SWIG_0(swigCPtr, vIn, ref vOut);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transform3x3Inv(Vec3 vIn, ref Vec3 vOut) {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_transform3x3Inv__SWIG_0(swigCPtr, vIn, ref vOut);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-argument form: the result is only returned.
  /// </summary>
  public Vec3 transform3x3(Vec3 vIn) {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_transform3x3__SWIG_1(swigCPtr, vIn);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transform3x3Inv(Vec3 vIn) {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_transform3x3Inv__SWIG_1(swigCPtr, vIn);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preMult and postMult on vectors reach separate native functions and return a new vector. The
  /// Matrix4x4 overloads of the same names return nothing.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_preMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = agxSWIGPINVOKE.Matrix4x4_postMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 preMult(Vec4 v) {
    Vec4 ret = agxSWIGPINVOKE.Matrix4x4_preMult__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 postMult(Vec4 v) {
    Vec4 ret = agxSWIGPINVOKE.Matrix4x4_postMult__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; the two operand handles and this matrix's handle all go to the native call.
  /// Null operands are passed as zero handles.
  /// </summary>
  public void mult(Matrix4x4 arg0, Matrix4x4 arg1) {
    agxSWIGPINVOKE.Matrix4x4_mult(swigCPtr, Matrix4x4.getCPtr(arg0), Matrix4x4.getCPtr(arg1));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same calling shape as mult, with lhs and rhs passed as handles to a separate native routine.
  /// </summary>
  public void multSSE(Matrix4x4 lhs, Matrix4x4 rhs) {
    agxSWIGPINVOKE.Matrix4x4_multSSE(swigCPtr, Matrix4x4.getCPtr(lhs), Matrix4x4.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is returned, so any result has to land in this matrix's native memory.
  /// </summary>
  public void preMult(Matrix4x4 arg0) {
    agxSWIGPINVOKE.Matrix4x4_preMult__SWIG_2(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix4x4 arg0) {
    agxSWIGPINVOKE.Matrix4x4_postMult__SWIG_2(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the vector preMult, this returns a non-owning wrapper around the pointer the native
  /// call hands back.
  /// </summary>
  public Matrix4x4 preMultTranslate(Vec3 v) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_preMultTranslate(swigCPtr, v), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 postMultTranslate(Vec3 v) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_postMultTranslate(swigCPtr, v), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
