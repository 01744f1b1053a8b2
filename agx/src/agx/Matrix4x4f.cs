/*
 * Wraps a native 4x4 float matrix behind a managed handle, forwards every operation to an
 * agxSWIGPINVOKE entry point, and rethrows any pending native error as a managed exception right
 * after each call. Each instance holds a HandleRef to the native object and a flag saying whether
 * this wrapper must free it. The public constructors, static factories, inverse, transpose,
 * Multiply(Matrix4x4f) and getRotate produce owning wrappers. The in-place set, setRotate,
 * setTranslate, addTranslate, setIdentity, Assign and the translate-multiply methods return
 * non-owning wrappers around whatever pointer the native call hands back. Disposal, whether
 * explicit or from the finalizer, releases the native object at most once and then zeroes the
 * handle; equality and hashing go by native address.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Matrix4x4f : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native matrix. HandleRef keeps this wrapper reachable while a P/Invoke call is
  /// using it, and Dispose replaces it with a zero handle, so any later call passes IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for freeing the native object; Dispose clears it
  /// before releasing, so a second Dispose or the finalizer skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose frees it: the public
  /// constructors and static factories pass true, and the in-place mutators pass false, so the
  /// alias they return never deletes memory it was only lent.
  /// </summary>
  public Matrix4x4f(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null matrix maps to a HandleRef holding IntPtr.Zero instead of throwing, so every method
  /// here can hand a possibly null argument straight to its native call.
  /// </summary>
  public static HandleRef getCPtr(Matrix4x4f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native pointer without freeing the old one or touching swigCMemOwn, so a derived
  /// class that calls this must keep the ownership flag consistent with the new pointer itself.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so it agrees with Equals: wrappers of the same native object hash
  /// alike, and every disposed wrapper hashes as IntPtr.Zero.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even as distinct managed
  /// objects; for example, an owning wrapper and a non-owning one adopting the same pointer compare
  /// equal. Anything that is not a Matrix4x4f, null included, is left to base.Equals.
  /// </summary>
  public override bool Equals(Object rhs) {
    Matrix4x4f arg_rhs = rhs as Matrix4x4f;
    if (arg_rhs != null)
      return this.swigCPtr.Handle == arg_rhs.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Both null gives true and only o1 null gives false; otherwise Equals decides, so a null o2 ends
  /// up in base.Equals.
  /// </summary>
  public static bool operator==(Matrix4x4f o1, Matrix4x4f o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);

    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined through == so the two operators cannot disagree.
  /// </summary>
  public static bool operator!=(Matrix4x4f o1, Matrix4x4f o2) {
    return !(o1 == o2);
  }


  /// <summary>
  /// Finalizer path, passing false; it runs only when Dispose() was never called, because Dispose
  /// suppresses finalization.
  /// </summary>
  ~Matrix4x4f() {
    Dispose(false);
  }

  /// <summary>
  /// Releases native memory now and suppresses the finalizer, which would otherwise call
  /// Dispose(false) again on an already zeroed handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal on the same instance. Either branch frees only when this wrapper
  /// owns a nonzero pointer, and the handle is zeroed afterwards in every case, so non-owning
  /// wrappers also stop pointing at the native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Objects for which isReferencedClass() reports true are released through unreference()
      // rather than deleted outright; both members come from CSBase.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release call, so a later Dispose sees false and cannot release the
          // same object again, even if this call throws.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference() is swallowed so disposal still
            // reaches the step that zeroes the handle.
            unreference();
          } catch(System.AccessViolationException)  {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native matrix directly in the case where isReferencedClass() reported
          // false.
          agxSWIGPINVOKE.delete_Matrix4x4f(swigCPtr);
        }
      }
      // Zeroed for owning and non-owning wrappers alike; from here on Equals, GetHashCode and
      // getCPtr all see IntPtr.Zero.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native matrix is created before this wrapper adopts it with ownership. The
  /// pending-exception check that follows turns a native error into a managed throw, and every
  /// method below repeats that check directly after its native call.
  /// </summary>
  public Matrix4x4f() : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native matrix built from mat is owned by this wrapper, not by mat. A null mat is sent
  /// as IntPtr.Zero through getCPtr.
  /// </summary>
  public Matrix4x4f(Matrix4x4f mat) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_1(Matrix4x4f.getCPtr(mat)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ptr is passed by reference, so the native constructor receives the address of the caller's
  /// float variable rather than a copy of its value.
  /// </summary>
  public Matrix4x4f(ref float ptr) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_2(ref ptr), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rotation objects here and in the later overloads go to native code as handles via getCPtr,
  /// while Vec3f and EulerAngles arguments are handed to the marshaller as they are.
  /// </summary>
  public Matrix4x4f(SWIGTYPE_p_agx__QuatTT_float_t rotation, Vec3f translation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_3(SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(rotation), translation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(SWIGTYPE_p_agx__QuatTT_float_t rotation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_4(SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(EulerAngles rotation, Vec3f translation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_5(rotation, translation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(EulerAngles rotation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_6(rotation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(OrthoMatrix3x3 rotation, Vec3f translation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_7(OrthoMatrix3x3.getCPtr(rotation), translation), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(OrthoMatrix3x3 rotation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_8(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All sixteen elements go to native code in one call, in the parameter order shown, and the
  /// resulting matrix is owned by this wrapper.
  /// </summary>
  public Matrix4x4f(float a00, float a01, float a02, float a03, float a10, float a11, float a12, float a13, float a20, float a21, float a22, float a23, float a30, float a31, float a32, float a33) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_9(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like isNaN, isFinite, isIdentity and isRigidTransformation below, this returns the native
  /// answer unchanged; nothing is cached on the managed side, so each call queries the current
  /// native state.
  /// </summary>
  public bool valid() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_valid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isNaN(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFinite() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isFinite(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRigidTransformation() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isRigidTransformation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper, which the caller should dispose or leave to the finalizer;
  /// transpose below follows the same rule.
  /// </summary>
  public Matrix4x4f inverse() {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_inverse(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f transpose() {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_transpose(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is non-owning, so disposing it frees nothing and the native object must
  /// be released through its owner. The same holds for every set overload.
  /// </summary>
  public Matrix4x4f set(ref float ptr) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_0(swigCPtr, ref ptr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sixteen-value overload of set; its result is likewise a non-owning wrapper.
  /// </summary>
  public Matrix4x4f set(float a00, float a01, float a02, float a03, float a10, float a11, float a12, float a13, float a20, float a21, float a22, float a23, float a30, float a31, float a32, float a33) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f set(SWIGTYPE_p_agx__QuatTT_float_t q) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_2(swigCPtr, SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f set(OrthoMatrix3x3 m3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f set(EulerAngles e) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_4(swigCPtr, e), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// row is passed to native code as is; no bounds check is made on the managed side. setCol below
  /// behaves the same way for columns.
  /// </summary>
  public void setRow(uint row, Vec4f vec) {
    agxSWIGPINVOKE.Matrix4x4f_setRow(swigCPtr, row, vec);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCol(uint col, Vec4f vec) {
    agxSWIGPINVOKE.Matrix4x4f_setCol(swigCPtr, col, vec);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec4f comes back by value from the native call, so it is not tied to this wrapper's
  /// lifetime or ownership.
  /// </summary>
  public Vec4f getRow(uint row) {
    Vec4f ret = agxSWIGPINVOKE.Matrix4x4f_getRow(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f getCol(uint col) {
    Vec4f ret = agxSWIGPINVOKE.Matrix4x4f_getCol(swigCPtr, col);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setRotate overload returns a non-owning wrapper, as the set overloads do.
  /// </summary>
  public Matrix4x4f setRotate(SWIGTYPE_p_agx__QuatTT_float_t q) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_0(swigCPtr, SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(OrthoMatrix3x3 m3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(EulerAngles euler) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_2(swigCPtr, euler), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The from and to vectors are handed to native code, which works out the rotation from them.
  /// </summary>
  public Matrix4x4f setRotate(Vec3f from, Vec3f to) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_3(swigCPtr, from, to), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(float angle, Vec3f axis) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_4(swigCPtr, angle, axis), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(float angle, float x, float y, float z) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three angle and axis pairs go to native code in a single call; how they are combined is
  /// decided there.
  /// </summary>
  public Matrix4x4f setRotate(float angle1, Vec3f axis1, float angle2, Vec3f axis2, float angle3, Vec3f axis3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_6(swigCPtr, angle1, axis1, angle2, axis2, angle3, axis3), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both setTranslate overloads return non-owning wrappers around the pointer the native call
  /// gives back.
  /// </summary>
  public Matrix4x4f setTranslate(Vec3f t) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setTranslate__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setTranslate(float tx, float ty, float tz) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addTranslate calls a separate native entry point from setTranslate; its result is also
  /// non-owning.
  /// </summary>
  public Matrix4x4f addTranslate(Vec3f t) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_addTranslate__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f addTranslate(float tx, float ty, float tz) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_addTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, as with the other in-place mutators.
  /// </summary>
  public Matrix4x4f setIdentity() {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setIdentity(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The translation comes back as a Vec3f value from the native call.
  /// </summary>
  public Vec3f getTranslate() {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_getTranslate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike set and setRotate, this wraps its native result with ownership, so the caller should
  /// dispose the returned SWIGTYPE_p_agx__QuatTT_float_t.
  /// </summary>
  public SWIGTYPE_p_agx__QuatTT_float_t getRotate() {
    SWIGTYPE_p_agx__QuatTT_float_t ret = new SWIGTYPE_p_agx__QuatTT_float_t(agxSWIGPINVOKE.Matrix4x4f_getRotate(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output goes into q through its native handle rather than through a return value; a null q is
  /// sent as IntPtr.Zero.
  /// </summary>
  public void get(SWIGTYPE_p_agx__QuatTT_float_t q) {
    agxSWIGPINVOKE.Matrix4x4f_get__SWIG_0(swigCPtr, SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// m3 is filled through its native handle in the same way.
  /// </summary>
  public void get(OrthoMatrix3x3 m3) {
    agxSWIGPINVOKE.Matrix4x4f_get__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// e is passed by ref, so the native call can write back into the caller's variable.
  /// </summary>
  public void get(ref EulerAngles e) {
    agxSWIGPINVOKE.Matrix4x4f_get__SWIG_2(swigCPtr, ref e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every static factory below, this needs no instance and returns an owning wrapper.
  /// </summary>
  public static Matrix4x4f crossMatrix(Vec3f vec) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_crossMatrix(vec), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result; the float overload below differs only in taking three separate components.
  /// </summary>
  public static Matrix4x4f translate(Vec3f dv) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_translate__SWIG_0(dv), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f translate(float x, float y, float z) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_translate__SWIG_1(x, y, z), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f rotate(Vec3f from, Vec3f to) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_0(from, to), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f rotate(float angle, float x, float y, float z) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_1(angle, x, y, z), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f rotate(float angle, Vec3f axis) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_2(angle, axis), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f rotate(float angle1, Vec3f axis1, float angle2, Vec3f axis2, float angle3, Vec3f axis3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_3(angle1, axis1, angle2, axis2, angle3, axis3), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vector overloads of Multiply return their result by value and leave this wrapper
  /// unchanged on the managed side.
  /// </summary>
  public Vec3f Multiply(Vec3f v) {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f Multiply(Vec4f v) {
    Vec4f ret = agxSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing and uses this matrix's handle as the target; Multiply(Matrix4x4f) below
  /// returns a new owning wrapper instead.
  /// </summary>
  public void MultiplyAssign(Matrix4x4f other) {
    agxSWIGPINVOKE.Matrix4x4f_MultiplyAssign(swigCPtr, Matrix4x4f.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f Multiply(Matrix4x4f m) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike == and Equals, which compare native addresses, this asks the native side; NotEqualWith
  /// is a separate native call, not derived from this one here.
  /// </summary>
  public bool EqualWith(Matrix4x4f m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_EqualWith(swigCPtr, Matrix4x4f.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix4x4f m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_NotEqualWith(swigCPtr, Matrix4x4f.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is non-owning, like those from the set methods.
  /// </summary>
  public Matrix4x4f Assign(Matrix4x4f rhs) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_Assign(swigCPtr, Matrix4x4f.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vOut is passed by ref, so the native call can write into it while also returning a Vec3f;
  /// transform3x3Inv below has the same shape.
  /// </summary>
  public Vec3f transform3x3(Vec3f vIn, ref Vec3f vOut) {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_transform3x3__SWIG_0(swigCPtr, vIn, ref vOut);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f transform3x3Inv(Vec3f vIn, ref Vec3f vOut) {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_transform3x3Inv__SWIG_0(swigCPtr, vIn, ref vOut);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an output argument; the result is only returned.
  /// </summary>
  public Vec3f transform3x3(Vec3f vIn) {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_transform3x3__SWIG_1(swigCPtr, vIn);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f transform3x3Inv(Vec3f vIn) {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_transform3x3Inv__SWIG_1(swigCPtr, vIn);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pre- and post-multiplication variants for Vec3f and Vec4f are separate native calls, and
  /// each returns a new value.
  /// </summary>
  public Vec3f preMult(Vec3f v) {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_preMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f postMult(Vec3f v) {
    Vec3f ret = agxSWIGPINVOKE.Matrix4x4f_postMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f preMult(Vec4f v) {
    Vec4f ret = agxSWIGPINVOKE.Matrix4x4f_preMult__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f postMult(Vec4f v) {
    Vec4f ret = agxSWIGPINVOKE.Matrix4x4f_postMult__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this matrix's handle together with arg0 and arg1 and returns nothing; null arguments
  /// are sent as IntPtr.Zero.
  /// </summary>
  public void mult(Matrix4x4f arg0, Matrix4x4f arg1) {
    agxSWIGPINVOKE.Matrix4x4f_mult(swigCPtr, Matrix4x4f.getCPtr(arg0), Matrix4x4f.getCPtr(arg1));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same calling shape as mult, but through a separate native entry point.
  /// </summary>
  public void multSSE(Matrix4x4f lhs, Matrix4x4f rhs) {
    agxSWIGPINVOKE.Matrix4x4f_multSSE(swigCPtr, Matrix4x4f.getCPtr(lhs), Matrix4x4f.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix overloads of preMult and postMult return nothing; they act on native state through
  /// this wrapper's handle.
  /// </summary>
  public void preMult(Matrix4x4f arg0) {
    agxSWIGPINVOKE.Matrix4x4f_preMult__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix4x4f arg0) {
    agxSWIGPINVOKE.Matrix4x4f_postMult__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both translate-multiply methods return non-owning wrappers, so disposing the result frees
  /// nothing.
  /// </summary>
  public Matrix4x4f preMultTranslate(Vec3f v) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_preMultTranslate(swigCPtr, v), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f postMultTranslate(Vec3f v) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_postMultTranslate(swigCPtr, v), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
