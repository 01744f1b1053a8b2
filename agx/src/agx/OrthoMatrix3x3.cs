/*
 * Holds a native 3x3 matrix through a HandleRef and forwards every operation to agxSWIGPINVOKE,
 * checking after each call for a pending native exception and rethrowing it. swigCMemOwn tracks
 * ownership. Constructors, inverse, transpose, Multiply(OrthoMatrix3x3) and the static rotate
 * factories wrap native matrices they own. Assign and the Quat and EulerAngles set overloads
 * return wrappers that own nothing. Equality and hashing use the native address, so two wrappers
 * are equal only when they point at the same native matrix, while EqualWith compares entries.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Create a 3x3 matrix without translation.
/// </summary>
public class OrthoMatrix3x3 : CSBase, IDisposable {
  /// <summary>
  /// Native address of the matrix. Dispose sets it to zero, so any call made after disposal passes
  /// a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must release the native matrix. Dispose clears it before releasing, so the
  /// release happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose later frees it.
  /// </summary>
  public OrthoMatrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrthoMatrix3x3 obj) {
    // A null wrapper maps to a zero handle, which is what native calls receive in place of a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the address and leaves swigCMemOwn as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer path ends in the same Dispose(bool) as explicit disposal, because that method
  /// does not branch on disposing.
  /// </summary>
  ~OrthoMatrix3x3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppresses the finalizer after an explicit dispose, so the object is not queued for a second
    // cleanup pass.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on the instance serializes disposal from user code and the finalizer.
  /// Reference-counted types drop a reference and ignore an access violation; other types call
  /// delete_OrthoMatrix3x3. Both branches clear swigCMemOwn first, so a repeated call only resets
  /// the already-zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_OrthoMatrix3x3(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Hashes the native address to stay consistent with Equals, so wrappers around the same native
  /// matrix share a hash code.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Compares addresses, not entries. Two separately constructed matrices with identical values are
  /// not Equal; EqualWith gives the value comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is OrthoMatrix3x3) {
      return swigCPtr.Handle == ((OrthoMatrix3x3)rhs).swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// ReferenceEquals avoids recursing into this operator. null == null is true, a null left side
  /// against a non-null right side is false, and otherwise Equals decides, so a null right side
  /// reaches base.Equals.
  /// </summary>
  public static bool operator==(OrthoMatrix3x3 o1, OrthoMatrix3x3 o2) {
    if (ReferenceEquals(o1, null)) {
      return ReferenceEquals(o2, null);
    }

    return o1.Equals(o2);
  }

  public static bool operator!=(OrthoMatrix3x3 o1, OrthoMatrix3x3 o2) {
    return !(o1 == o2);
  }
    /// <summary>
    /// Each constructor wraps a newly created native matrix and marks it owned, so Dispose or the
    /// finalizer frees it.
    /// </summary>
    public OrthoMatrix3x3() : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a separate native matrix from mat, and the new wrapper owns it independently of mat.
    /// </summary>
    public OrthoMatrix3x3(OrthoMatrix3x3 mat) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_1(OrthoMatrix3x3.getCPtr(mat)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the address of ptr is passed to native code, so the storage behind it must be laid out
    /// as the native constructor reads it.
    /// </summary>
    public OrthoMatrix3x3(ref double ptr) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_2(ref ptr), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public OrthoMatrix3x3(Quat quat) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_3(quat), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public OrthoMatrix3x3(ref EulerAngles euler) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_4(ref euler), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Set a row. Row index start at 0.
  /// </summary>
  /// <param name="row">Index of the row (0,1,2): which row</param>
  /// <param name="vec">Value Vec3 to store</param>
  public void setRow(uint row, Vec3 vec) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRow(swigCPtr, row, vec);
    // Native errors are not thrown across the call boundary. They are recorded as pending and
    // rethrown here in managed code, which is why every wrapper method repeats this check right
    // after its native call.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get a row. Row index starts at 0.
  /// </summary>
  /// <param name="row">Index of the row (0,1,2): which row</param>
  /// <returns>row vector. Column data with Vec3 as type</returns>
  public Vec3 getRow(uint row) {
    Vec3 ret = agxSWIGPINVOKE.OrthoMatrix3x3_getRow(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColumn(uint col, Vec3 vec) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setColumn(swigCPtr, col, vec);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments follow the same aNM naming that the nine-value set overload documents, where N is
  /// the row and M is the column. For example, a12 is row 1, column 2.
  /// </summary>
  public OrthoMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_5(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Determine if two matrices are equal to within a given tolerance.
  /// </summary>
  /// <param name="m">Matrix to compare against</param>
  /// <returns>true if matrices are equal, false otherwise</returns>
  public bool EqualWith(OrthoMatrix3x3 m) {
    // A null m reaches native code as a zero handle from getCPtr rather than as a managed null.
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_EqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Determine if two matrices are not equal to within a given tolerance.
  /// </summary>
  /// <param name="m">Matrix to compare against</param>
  /// <returns>true if matrices are not equal, false otherwise</returns>
  public bool NotEqualWith(OrthoMatrix3x3 m) {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_NotEqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Test whether matrix contains sane terms.
  /// </summary>
  /// <returns>true if matrix contains no NaN or infinite terms, false otherwise</returns>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Test whether matrix contains NaN or infinite terms.
  /// </summary>
  /// <returns>true if matrix contains NaN or infinite terms, false otherwise</returns>
  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_isNaN(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other queries, this only reads the native matrix and returns the native result.
  /// </summary>
  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_isIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrthoMatrix3x3 inverse() {
    // The result is wrapped with ownership true, so disposing it frees that native matrix without
    // touching this one.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_inverse(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrthoMatrix3x3 transpose() {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_transpose(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrthoMatrix3x3 Assign(OrthoMatrix3x3 rhs) {
    // The result is wrapped with ownership false. Disposing it never frees native memory, and the
    // wrapper is only usable while the native matrix at that address exists.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_Assign(swigCPtr, OrthoMatrix3x3.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(OrthoMatrix3x3 rhs) {
    // Passes both handles to native code, and the returned value is discarded because this
    // overload is void.
    agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_0(swigCPtr, OrthoMatrix3x3.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(ref double ptr) {
    // As with the pointer constructor, only the address of ptr is passed, so the caller must
    // supply the layout the native side reads.
    agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_1(swigCPtr, ref ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set value.
  /// </summary>
  /// <param name="a00">Matrix value [0,0]</param>
  /// <param name="a01">Matrix value [0,1]</param>
  /// <param name="a02">Matrix value [0,2]</param>
  /// <param name="a10">Matrix value [1,0]</param>
  /// <param name="a11">Matrix value [1,1]</param>
  /// <param name="a12">Matrix value [1,2]</param>
  /// <param name="a20">Matrix value [2,0]</param>
  /// <param name="a21">Matrix value [2,1]</param>
  /// <param name="a22">Matrix value [2,2]</param>
  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_2(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OrthoMatrix3x3 set(Quat q_) {
    // Like Assign, the returned wrapper does not own its native matrix, so disposing it has no
    // effect on native memory.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_3(swigCPtr, q_), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two ways to read the quaternion: this overload fills q through ref, and the next one returns
  /// it by value.
  /// </summary>
  public void get(ref Quat q) {
    agxSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_0(swigCPtr, ref q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat get() {
    Quat ret = agxSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrthoMatrix3x3 set(ref EulerAngles e) {
    // The returned wrapper does not own its native matrix, the same as the Quat overload.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_4(swigCPtr, ref e), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills e through ref, mirroring the Quat getter.
  /// </summary>
  public void get(ref EulerAngles e) {
    agxSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_2(swigCPtr, ref e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reset to identity.
  /// </summary>
  public void setIdentity() {
    agxSWIGPINVOKE.OrthoMatrix3x3_setIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(Vec3 from, Vec3 to) {
    // Every setRotate overload acts on the native matrix at swigCPtr and returns nothing. The
    // static rotate factories further down return a new owned matrix instead.
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_0(swigCPtr, from, to);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supply a rotation, initialize the matrix to a rotation around axis.
  /// </summary>
  /// <param name="angle">Angle in radians to rotate with</param>
  /// <param name="axis">Rotation axis</param>
  public void setRotate(double angle, Vec3 axis) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_1(swigCPtr, angle, axis);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle, double x, double y, double z) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_2(swigCPtr, angle, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initialize the matrix to a rotation with the quaternion.
  /// </summary>
  /// <param name="arg0">The rotation quaternion</param>
  public void setRotate(Quat arg0) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_3(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes three angle and axis pairs in one native call, in the order given.
  /// </summary>
  public void setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_4(swigCPtr, angle1, axis1, angle2, axis2, angle3, axis3);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OrthoMatrix3x3 rotate(Vec3 from, Vec3 to) {
    // Each static factory wraps its native result with ownership true.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_0(from, to), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle, double x, double y, double z) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_1(angle, x, y, z), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle, Vec3 axis) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_2(angle, axis), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_3(angle1, axis1, angle2, axis2, angle3, axis3), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evaluate point*matrix.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    // The native entry point is chosen by argument type: this Vec3 overload returns a vector,
    // while preMult(OrthoMatrix3x3) further down returns nothing.
    Vec3 ret = agxSWIGPINVOKE.OrthoMatrix3x3_preMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evaluate matrix*point (where point is interpreted as a column vector).
  /// </summary>
  public Vec3 postMult(Vec3 v) {
    // Counterpart of preMult(Vec3), with the vector on the other side as the summary states.
    Vec3 ret = agxSWIGPINVOKE.OrthoMatrix3x3_postMult__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrix multiplication. Returns rhs*this
  /// </summary>
  /// <param name="v"> Vec3d </param>
  public Vec3 Multiply(Vec3 v) {
    // Forwards v with this matrix's handle and returns the native Vec3 result.
    Vec3 ret = agxSWIGPINVOKE.OrthoMatrix3x3_Multiply__SWIG_0(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getScale() {
    Vec3 ret = agxSWIGPINVOKE.OrthoMatrix3x3_getScale(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mult(OrthoMatrix3x3 arg0, OrthoMatrix3x3 arg1) {
    // Passes this matrix's handle together with both operands. A null operand reaches native code
    // as a zero handle.
    agxSWIGPINVOKE.OrthoMatrix3x3_mult(swigCPtr, OrthoMatrix3x3.getCPtr(arg0), OrthoMatrix3x3.getCPtr(arg1));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preMult(OrthoMatrix3x3 arg0) {
    // The matrix overloads of preMult and postMult return nothing and act through swigCPtr.
    agxSWIGPINVOKE.OrthoMatrix3x3_preMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(OrthoMatrix3x3 arg0) {
    agxSWIGPINVOKE.OrthoMatrix3x3_postMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matrix multiply other into this matrix.
  /// </summary>
  /// <param name="other">Matrix to multiply into this matrix</param>
  public void MultiplyAssign(OrthoMatrix3x3 other) {
    // Works on the native matrix at swigCPtr, so any wrapper sharing that address, such as one
    // returned by Assign, sees the same native object.
    agxSWIGPINVOKE.OrthoMatrix3x3_MultiplyAssign(swigCPtr, OrthoMatrix3x3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matrix multiplication.
  /// </summary>
  /// <param name="m"> Matrix to multiply with</param>
  /// <returns> The product as a new matrix </returns>
  public OrthoMatrix3x3 Multiply(OrthoMatrix3x3 m) {
    // The product is wrapped with ownership true, so disposing it leaves both operands alive.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_Multiply__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
