/*
 * Wraps a native matrix-type descriptor behind a pointer handle and forwards every setter and
 * query to a static agxSWIGPINVOKE call, throwing any pending native exception right after the
 * call returns. The public constructors create a native object that this wrapper owns. Every set*
 * method instead returns a new wrapper around the pointer the native call hands back, marked as
 * not owning it. Equality and hashing compare native addresses rather than managed references.
 * Dispose releases owned memory at most once, choosing unreference or delete_MatrixType by
 * isReferencedClass, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class MatrixType : CSBase , IDisposable {
  /// <summary>
  /// Passing a HandleRef keeps this wrapper reachable while a native call is using the pointer;
  /// after Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so a second Dispose or the finalizer releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; pass cMemoryOwn true only when this wrapper should release it on
  /// Dispose.
  /// </summary>
  public MatrixType(IntPtr cPtr, bool cMemoryOwn) : base(false) {    
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MatrixType obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // the caller getting a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the handle changes; swigCMemOwn keeps its value and from then on applies to the new
  /// pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
 
  public override int GetHashCode() {
     // Hashes the native address so two wrappers of the same native object hash alike, matching
     // Equals.
     return swigCPtr.Handle.GetHashCode();
   }                

  /// <summary>
  /// Any MatrixType, whether owning or not, equals another that holds the same native address;
  /// non-MatrixType arguments are passed on to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    MatrixType otherReference = rhs as MatrixType;
    if (otherReference!=null)
      return swigCPtr.Handle==otherReference.swigCPtr.Handle;
    return base.Equals(rhs);
  }  
  
  public static bool operator ==(MatrixType o1, MatrixType o2) { 
    // ReferenceEquals is used because writing o1 == null here would call this operator again and
    // recurse.
    if (ReferenceEquals(o1,null))
      return ReferenceEquals(o2,null);
    return o1.Equals(o2); 
  }
  
  public static bool operator !=(MatrixType o1, MatrixType o2) {
    return !(o1==o2);
  }

  /// <summary>
  /// The finalizer passes false, and it does nothing once Dispose has run because Dispose
  /// suppresses finalization.
  /// </summary>
  ~MatrixType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal between threads and the finalizer, so the ownership check and
    // clear happen as one step.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
  	      // Cleared before releasing, so even if releasing fails, no later call tries to release
  	      // the same pointer again.
  	      swigCMemOwn = false;
          
          // An AccessViolationException from unreference is swallowed so disposal still reaches
          // the line that zeroes the handle.
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      }
      else {
		if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
			swigCMemOwn = false;
			agxSWIGPINVOKE.delete_MatrixType(swigCPtr);
		}
      }
      // Zeroed in every case, including non-owning wrappers, so any call after Dispose passes a
      // null pointer to the native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Values are distinct powers of two, so they can be combined as bit flags when passed to the int
  /// constructor.
  /// </summary>
  public enum Storage {
    DENSE = 2,
    UPPER_TRIANGLE = 4,
    LOWER_TRIANGLE = 8
  }

  /// <summary>
  /// GENERIC is zero and the others are powers of two; SQUARE shares the value 2 with
  /// Storage.DENSE, so a bare int does not show which enum it came from.
  /// </summary>
  public enum Type {
    GENERIC = 0,
    SQUARE = 2,
    SYMMETRIC = 4,
    POSITIVE_DEFINITE = 8,
    SADDLE_POINT = 16,
  }

  public MatrixType() : this(agxSWIGPINVOKE.new_MatrixType__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes raw ints, so enum values must be cast, e.g. (int)Type.SYMMETRIC gives 4 and
  /// (int)Storage.DENSE gives 2.
  /// </summary>
  public MatrixType(int type, int storage) : this(agxSWIGPINVOKE.new_MatrixType__SWIG_1(type, storage), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own the pointer the native call returns, so disposing it
  /// releases nothing, and it is still usable only while that native object exists.
  /// </summary>
  public MatrixType setSymmetric(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSymmetric__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without an argument calls a separate native entry point, which supplies its own
  /// flag value.
  /// </summary>
  public MatrixType setSymmetric() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSymmetric__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setSquare(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSquare__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setSquare() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSquare__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setSaddlePoint(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSaddlePoint__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setSaddlePoint() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSaddlePoint__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setPositiveDefinite(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setPositiveDefinite__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setPositiveDefinite() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setPositiveDefinite__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setGeneric(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setGeneric__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setGeneric() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setGeneric__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setDense(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setDense__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setDense() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setDense__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sparse is set through its own native calls; the Storage enum has no matching member.
  /// </summary>
  public MatrixType setSparse(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSparse__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setSparse() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSparse__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setUpperTriangle(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setUpperTriangle__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setUpperTriangle() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setUpperTriangle__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setLowerTriangle(bool t) {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setLowerTriangle__SWIG_0(swigCPtr, t), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixType setLowerTriangle() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setLowerTriangle__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each is* query reads the current native state and throws a pending native exception before
  /// returning the flag.
  /// </summary>
  public bool isGeneric() {
    bool ret = agxSWIGPINVOKE.MatrixType_isGeneric(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPositiveDefinite() {
    bool ret = agxSWIGPINVOKE.MatrixType_isPositiveDefinite(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSaddlePoint() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSaddlePoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSymmetric() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSymmetric(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDense() {
    bool ret = agxSWIGPINVOKE.MatrixType_isDense(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSparse() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSparse(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUpperTriangle() {
    bool ret = agxSWIGPINVOKE.MatrixType_isUpperTriangle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isLowerTriangle() {
    bool ret = agxSWIGPINVOKE.MatrixType_isLowerTriangle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSquare() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSquare(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
