/*
 * Wraps a native handle to a friction-controller reference in a managed object and forwards each
 * operation to a matching native function in agxSWIGPINVOKE, with the stored handle as the first
 * argument. After every native call the wrapper checks agxSWIGPINVOKE.SWIGPendingException and
 * rethrows any exception the native side left pending, so a failure surfaces right after the call
 * that caused it. A flag set at construction records whether this wrapper owns the native object.
 * Dispose, whether called directly or by the finalizer, releases the native side at most once and
 * then zeroes the handle. Equality and hashing compare the address of the pointed-to controller,
 * not the wrapper, and most returned objects are non-owning wrappers around native pointers.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from CSBase, whose isReferencedClass result decides which of the two release paths
/// Dispose takes.
/// </summary>
public class FrictionControllerRef : CSBase, System.IDisposable {
  /// <summary>
  /// Handle to the native reference; HandleRef keeps this wrapper reachable until each native call
  /// that receives it returns, so the finalizer cannot run in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; cleared before the
  /// release so a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will later release
  /// it. Accessors such as Assign pass false to hand out wrappers that never release the native
  /// side.
  /// </summary>
  public FrictionControllerRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it accepts null: a null wrapper yields a zero handle, so callers can pass an absent
  /// reference to native functions without dereferencing null.
  /// </summary>
  public static HandleRef getCPtr(FrictionControllerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle: the ownership flag is kept, and the previously held pointer is
  /// neither unreferenced nor deleted.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the controller returned by get(), the same value Equals compares, so
  /// equal wrappers produce equal hash codes.
  /// </summary>
  public override int GetHashCode() {
    return FrictionController.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    FrictionControllerRef rhsCasted = rhs as FrictionControllerRef;
    // Anything that is not a FrictionControllerRef, including null, falls back to the base
    // comparison.
    if (rhsCasted == null) {
      return base.Equals(rhs);
    }
    // Compares the addresses of the target controllers, not the wrapper objects or their own
    // handles, so two wrappers holding separate native references can still be equal.
    return (FrictionController.getCPtr(get()).Handle == FrictionController.getCPtr(rhsCasted.get()).Handle);
  }

  public static bool operator ==(FrictionControllerRef o1, FrictionControllerRef o2) {
    // Casting to object keeps this check from re-entering the overloaded operator. Two nulls are
    // equal, and a null left side never equals a non-null right side.
    if ((object)o1 == null) {
      return (object)o2 == null;
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(FrictionControllerRef o1, FrictionControllerRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path: passes false to Dispose, which runs the same release logic either way.
  /// </summary>
  ~FrictionControllerRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit release keeps the finalizer from running Dispose
    // a second time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes an explicit Dispose with the finalizer or another thread,
    // so the ownership flag is tested and cleared as one step.
    lock(this) {
      // Reference-counted types are released by dropping this wrapper's reference; other types are
      // deleted through the native delete function.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the flag before the native call means any later Dispose skips the release,
          // even if this one fails partway through.
          swigCMemOwn = false;
          try {
            // An access violation raised by unreference is swallowed so that disposal still
            // finishes and zeroes the handle, which matters most on the finalizer thread.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_FrictionControllerRef(swigCPtr);
        }
      }
      // Zeroed on every path, owning or not, so any later call passes a zero handle rather than a
      // stale address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference owned by this wrapper. If the native side recorded an
  /// exception, Retrieve takes it and it is thrown here, so the caller never receives the new
  /// object.
  /// </summary>
  public FrictionControllerRef() : this(agxSWIGPINVOKE.new_FrictionControllerRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper around a new native reference built from the given controller.
  /// </summary>
  public FrictionControllerRef(FrictionController ptr) : this(agxSWIGPINVOKE.new_FrictionControllerRef__SWIG_1(FrictionController.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper around a new native reference built from rp. A null rp reaches the
  /// native side as a zero handle, through getCPtr above.
  /// </summary>
  public FrictionControllerRef(FrictionControllerRef rp) : this(agxSWIGPINVOKE.new_FrictionControllerRef__SWIG_2(FrictionControllerRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrictionControllerRef Assign(FrictionControllerRef rp) {
    // Assigns natively into this reference. The returned wrapper is non-owning, so disposing it
    // never releases what the call returned, and this instance keeps its own ownership.
    FrictionControllerRef ret = new FrictionControllerRef(agxSWIGPINVOKE.FrictionControllerRef_Assign__SWIG_0(swigCPtr, FrictionControllerRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionControllerRef Assign(FrictionController ptr) {
    // Same as the overload above, but the source is a controller rather than another reference.
    FrictionControllerRef ret = new FrictionControllerRef(agxSWIGPINVOKE.FrictionControllerRef_Assign__SWIG_1(swigCPtr, FrictionController.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(FrictionControllerRef rp) {
    // The ordering is computed natively from the two handles; a null rp is passed as a zero
    // handle.
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_LessThan(swigCPtr, FrictionControllerRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionController __ref__() {
    // Unlike get and __deref__, the result is wrapped without a zero check, so a zero pointer
    // yields a wrapper rather than null.
    FrictionController ret = new FrictionController(agxSWIGPINVOKE.FrictionControllerRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionController __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.FrictionControllerRef___deref__(swigCPtr);
    // A zero pointer becomes null; otherwise the controller wrapper is created with ownership set
    // to false.
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by Equals and GetHashCode. Returns null when the native pointer is zero, and otherwise a
  /// wrapper created without ownership.
  /// </summary>
  public FrictionController get() {
    IntPtr cPtr = agxSWIGPINVOKE.FrictionControllerRef_get(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionController release() {
    // The controller pointer handed back by the native call is wrapped without ownership, or
    // becomes null when it is zero.
    IntPtr cPtr = agxSWIGPINVOKE.FrictionControllerRef_release(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.FrictionControllerRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(FrictionControllerRef rp) {
    // Only native state behind the two handles is affected; neither managed wrapper's swigCPtr is
    // reassigned.
    agxSWIGPINVOKE.FrictionControllerRef_swap(swigCPtr, FrictionControllerRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double frictionCoefficient) {
    agxSWIGPINVOKE.FrictionControllerRef_setFrictionCoefficient(swigCPtr, frictionCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getFrictionCoefficient(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableNonLinearDirectSolveUpdate(bool enable) {
    agxSWIGPINVOKE.FrictionControllerRef_setEnableNonLinearDirectSolveUpdate(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableNonLinearDirectSolveUpdate() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_getEnableNonLinearDirectSolveUpdate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMinimumStaticFrictionForceRange(RangeReal bound) {
    // The range travels to the native side by its handle.
    agxSWIGPINVOKE.FrictionControllerRef_setMinimumStaticFrictionForceRange(swigCPtr, RangeReal.getCPtr(bound));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getMinimumStaticFrictionForceRange() {
    // This range wrapper is created as owning its native memory, unlike the one getForceRange
    // returns, so its own disposal is responsible for that memory.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.FrictionControllerRef_getMinimumStaticFrictionForceRange(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isActive() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionController safeCast(ElementaryConstraint frictionController) {
    IntPtr cPtr = agxSWIGPINVOKE.FrictionControllerRef_safeCast(swigCPtr, ElementaryConstraint.getCPtr(frictionController));
    // A zero result from the native cast becomes null; a non-zero one is wrapped without
    // ownership.
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void storeLightData(agxStream.StorageStream str) {
    // The stream is passed by its handle; restoreLightData below takes the same kind of stream.
    agxSWIGPINVOKE.FrictionControllerRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.FrictionControllerRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.FrictionControllerRef_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RegularizationParameters getRegularizationParameters() {
    IntPtr cPtr = agxSWIGPINVOKE.FrictionControllerRef_getRegularizationParameters__SWIG_1(swigCPtr);
    // Zero becomes null; otherwise the parameters wrapper does not own the native object.
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCompliance(double compliance, int row) {
    // The row overloads of the setters take an int row, while the matching getters take a ulong
    // row. The overloads without a row call separate native variants.
    agxSWIGPINVOKE.FrictionControllerRef_setCompliance__SWIG_0(swigCPtr, compliance, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.FrictionControllerRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity, int row) {
    agxSWIGPINVOKE.FrictionControllerRef_setElasticity__SWIG_0(swigCPtr, elasticity, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.FrictionControllerRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance(ulong row) {
    // Reads one row's compliance; the parameterless overload below uses a different native
    // variant.
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getCompliance__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCompliance() {
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getCompliance__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong row) {
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getElasticity__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity() {
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getElasticity__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, int row) {
    agxSWIGPINVOKE.FrictionControllerRef_setDamping__SWIG_0(swigCPtr, damping, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.FrictionControllerRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong row) {
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getDamping__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getDamping__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumRows() {
    // Returns the row count as reported by the native side, as a ulong to match the row parameters
    // of the getters.
    ulong ret = agxSWIGPINVOKE.FrictionControllerRef_getNumRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForceRange(RangeReal forceRange, ulong row) {
    // Four setForceRange overloads exist: a RangeReal or explicit lower and upper bounds, each
    // with or without a row, and each calls its own native variant.
    agxSWIGPINVOKE.FrictionControllerRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange), row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.FrictionControllerRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, ulong row) {
    agxSWIGPINVOKE.FrictionControllerRef_setForceRange__SWIG_2(swigCPtr, lower, upper, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper) {
    agxSWIGPINVOKE.FrictionControllerRef_setForceRange__SWIG_3(swigCPtr, lower, upper);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getForceRange() {
    // Created without ownership, so disposing the returned range leaves the native range alone,
    // unlike getMinimumStaticFrictionForceRange.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.FrictionControllerRef_getForceRange__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    // The managed string crosses to the native side as UTF-8 bytes.
    agxSWIGPINVOKE.FrictionControllerRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Decoded from the UTF-8 bytes the native call returns.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.FrictionControllerRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double getCurrentForces() {
    IntPtr cPtr = agxSWIGPINVOKE.FrictionControllerRef_getCurrentForces(swigCPtr);
    // Exposes a raw native double pointer as an opaque non-owning wrapper, or null when the
    // pointer is zero.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong row) {
    // Reads the force for one row; the overload below calls the variant without a row.
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getCurrentForce__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce() {
    double ret = agxSWIGPINVOKE.FrictionControllerRef_getCurrentForce__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    // Forwards the flag unchanged; getEnable reads it back from the native side.
    agxSWIGPINVOKE.FrictionControllerRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void prepare() {
    agxSWIGPINVOKE.FrictionControllerRef_prepare(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    agxSWIGPINVOKE.FrictionControllerRef_reset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isImpacting() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_isImpacting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getVelocity(ref double v, ulong row) {
    // v is passed by reference so the native call can write into it; the ulong result is returned
    // separately.
    ulong ret = agxSWIGPINVOKE.FrictionControllerRef_getVelocity(swigCPtr, ref v, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void linearizeCompliance(ref double violations, ref double epsilons, double minPerturbation) {
    // violations and epsilons are passed by reference, so the native call can write into both;
    // minPerturbation is passed by value.
    agxSWIGPINVOKE.FrictionControllerRef_linearizeCompliance(swigCPtr, ref violations, ref epsilons, minPerturbation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copyRowFrom(ElementaryConstraint source, ulong sourceRow, ulong destRow) {
    // Forwards the source's handle and both row indices unchanged.
    agxSWIGPINVOKE.FrictionControllerRef_copyRowFrom(swigCPtr, ElementaryConstraint.getCPtr(source), sourceRow, destRow);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference(IntPtr ptr) {
    // The raw pointer is passed through as given, with no wrapping or zero check.
    agxSWIGPINVOKE.FrictionControllerRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.FrictionControllerRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.FrictionControllerRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // The parameterless unreference is the overload Dispose calls for reference-counted types.
    agxSWIGPINVOKE.FrictionControllerRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // Returns the native reference count as an int.
    int ret = agxSWIGPINVOKE.FrictionControllerRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.FrictionControllerRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.FrictionControllerRef_getUuid(swigCPtr);
    // Here the pending-exception check runs before wrapping, so a failed call takes no Uuid from
    // the pool.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      // Reuses a Uuid from the shared pool instead of allocating a new one.
      // ReconfigurePooledObject points it at the returned address and marks it as owning.
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(Uuid uuid) {
    // The Uuid is passed by its handle.
    agxSWIGPINVOKE.FrictionControllerRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.FrictionControllerRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    // Forwards the flag unchanged; getEnableSerialization below reads the native value back.
    agxSWIGPINVOKE.FrictionControllerRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    // Forwards the flag unchanged; getEnableUuidGeneration below reads the native value back.
    agxSWIGPINVOKE.FrictionControllerRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.FrictionControllerRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
