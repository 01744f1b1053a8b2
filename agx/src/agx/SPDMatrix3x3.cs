/*
 * Wraps a native symmetric positive definite 3x3 matrix held behind swigCPtr. Every operation is
 * forwarded to agxSWIGPINVOKE, and any exception the native side left pending is rethrown
 * afterwards. swigCMemOwn decides whether Dispose releases the native object: referenced classes
 * are released by unreference, others by delete_SPDMatrix3x3. Plus, Minus, Multiply, Divide and
 * inverse return new owning wrappers, and Assign returns a non-owning one. Equals and the
 * operators compare native addresses, while EqualWith and NotEqualWith ask the native code.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
///Symmetric positive definite 3x3 matrix class.
///</summary>
public class SPDMatrix3x3 : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native matrix that getCPtr hands to every native call; it becomes zero after
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object on Dispose; it is cleared before the
  /// release so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only when this wrapper should free it.
  /// </summary>
  public SPDMatrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SPDMatrix3x3 obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so two wrappers of one native matrix land in the
  /// same bucket.
  /// </summary>
  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }
  public override bool Equals(object rhs) {
    // Two wrappers are equal only when they point at the same native object; matrices with equal
    // entries at different addresses compare unequal here, which is what EqualWith is for.
    return (rhs as SPDMatrix3x3) != null ? swigCPtr.Handle == (rhs as SPDMatrix3x3).swigCPtr.Handle : base.Equals(rhs);
  }
  public static bool operator==(SPDMatrix3x3 o1, SPDMatrix3x3 o2) {
    // Casting to object avoids calling this operator recursively; two nulls are equal, while null
    // and non-null are not.
    if ((object)o1 == null) {
      return (object)o2 == null;
    } else {
      return o1.Equals(o2);
    }
  }
  public static bool operator!=(SPDMatrix3x3 o1, SPDMatrix3x3 o2) {
    return !(o1 == o2);
  }

~SPDMatrix3x3()  { 
      // The finalizer takes the same release path as Dispose, so an undisposed owning wrapper
      // still frees its native matrix when collected.
      Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      // Skips the finalizer after an explicit Dispose, since the native object has already been
      // released.
      GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock keeps an explicit Dispose and the finalizer thread from releasing the same native
    // object twice.
    lock(this) {
      if(isReferencedClass())  {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership first means a second Dispose skips the release.
          swigCMemOwn = false ;
          try {
            unreference();
          } catch(AccessViolationException)
            {
            //Shutdown could have already unloaded dll, mark as done
            }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false ;
          // Objects that are not referenced classes are deleted outright through the native
          // destructor.
          agxSWIGPINVOKE.delete_SPDMatrix3x3(swigCPtr);
        }
      }
      // After release the handle is zeroed, so getCPtr on this wrapper yields a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each constructor creates the native object first and takes ownership of it through the
  /// (IntPtr, bool) constructor, then checks for a native error.
  /// </summary>
  public SPDMatrix3x3() : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_0(), true) {
    // Native failures are stored as pending rather than thrown across the boundary; this check
    // rethrows them as managed exceptions.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; a null mat is passed to the native side as a zero handle.
  /// </summary>
  public SPDMatrix3x3(SPDMatrix3x3 mat) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_1(SPDMatrix3x3.getCPtr(mat)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_2(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vec3 is passed to the native call directly instead of through a getCPtr handle.
  /// </summary>
  public SPDMatrix3x3(Vec3 v) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_3(v), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3(Matrix3x3 m) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_4(Matrix3x3.getCPtr(m)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3(AffineMatrix4x4 m) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_5(m), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Equality tests. (use isNotEqualTo to test for two matrices not being equal)
  ///</summary>
  public bool EqualWith(SPDMatrix3x3 m) {
    // Compares through the native code, unlike Equals, which only compares addresses.
    bool ret = agxSWIGPINVOKE.SPDMatrix3x3_EqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(SPDMatrix3x3 m) {
    bool ret = agxSWIGPINVOKE.SPDMatrix3x3_NotEqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Returns the element at a specific row and column index in this matrix
  ///</summary>
  public double at(uint row, uint col) {
    double ret = agxSWIGPINVOKE.SPDMatrix3x3_at(swigCPtr, row, col);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Return true if an assertion in this class did not generate a warning.
  ///</summary>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.SPDMatrix3x3_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Return true if any element in m_mat is NaN (in which case probably a '0/0' calculation
  ///was performed).
  ///</summary>
  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.SPDMatrix3x3_isNaN(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Return true if this matrix is the identity matrix.
  ///</summary>
  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.SPDMatrix3x3_isIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Makes this matrix into a identity matrix
  ///</summary>
  public void makeIdentity() {
    agxSWIGPINVOKE.SPDMatrix3x3_makeIdentity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Assignment operator.
///</summary>
  public SPDMatrix3x3 Assign(SPDMatrix3x3 rhs) {
    // The result is wrapped with ownership false, so disposing the returned object never deletes
    // or unreferences the native object it points to.
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Assign(swigCPtr, SPDMatrix3x3.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_0(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Matrix3x3 m) {
    agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(AffineMatrix4x4 m) {
    agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_2(swigCPtr, m);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Vec3 v) {
    agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_3(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Sets the element at a specific row and column index in this matrix
///</summary>
  public void set(double v, uint row, uint col) {
    // The value comes before the row and column indices.
    agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_4(swigCPtr, v, row, col);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Returns the diagonal of this matrix
///</summary>
  public Vec3 getDiagonal() {
    Vec3 ret = agxSWIGPINVOKE.SPDMatrix3x3_getDiagonal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Calculate the determinant of this matrix.
///</summary>
  public double determinant() {
    double ret = agxSWIGPINVOKE.SPDMatrix3x3_determinant(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 inverse() {
    // Returns a new native matrix owned by the returned wrapper, which the caller should dispose.
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_inverse(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mult(SPDMatrix3x3 m, double r) {
    agxSWIGPINVOKE.SPDMatrix3x3_mult(swigCPtr, SPDMatrix3x3.getCPtr(m), r);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(SPDMatrix3x3 a, SPDMatrix3x3 b) {
    agxSWIGPINVOKE.SPDMatrix3x3_add(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub(SPDMatrix3x3 a, SPDMatrix3x3 b) {
    agxSWIGPINVOKE.SPDMatrix3x3_sub(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The compound forms pass this matrix's handle to the native code and return nothing, unlike
  /// Multiply, Divide, Plus and Minus, which return new owned matrices.
  /// </summary>
  public void MultiplyAssign(double r) {
    agxSWIGPINVOKE.SPDMatrix3x3_MultiplyAssign(swigCPtr, r);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DivideAssign(double d) {
    agxSWIGPINVOKE.SPDMatrix3x3_DivideAssign(swigCPtr, d);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PlusAssign(SPDMatrix3x3 m) {
    agxSWIGPINVOKE.SPDMatrix3x3_PlusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MinusAssign(SPDMatrix3x3 m) {
    agxSWIGPINVOKE.SPDMatrix3x3_MinusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Arithmetical operators
///</summary>
  public SPDMatrix3x3 Multiply(double r) {
    // Each result is a fresh native matrix owned by the returned wrapper, so a chain of these
    // calls creates one native object per step.
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Multiply__SWIG_0(swigCPtr, r), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 Divide(double r) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Divide(swigCPtr, r), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 Plus(SPDMatrix3x3 m) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Plus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 Minus(SPDMatrix3x3 m) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Minus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 preMult(Vec3 v) {
    // preMult, postMult and Multiply(Vec3) return a Vec3 value, so no native ownership is involved
    // in their results.
    Vec3 ret = agxSWIGPINVOKE.SPDMatrix3x3_preMult(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = agxSWIGPINVOKE.SPDMatrix3x3_postMult(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = agxSWIGPINVOKE.SPDMatrix3x3_Multiply__SWIG_1(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
