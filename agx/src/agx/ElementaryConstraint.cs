/*
 * Wraps a native elementary constraint so managed code can read and set its per-row compliance,
 * elasticity, damping, force range and name, query its state, and reach solver hooks. Each method
 * passes this wrapper's handle to a native entry point. It then checks the pending-exception slot,
 * so a native error is rethrown as a managed exception before any result reaches the caller.
 * Lifetime follows the inherited ownership flag: Dispose and ClearObjectForPool release the native
 * object at most once and zero the handle. GetObjectPool, ReturnToPool and ReconfigurePooledObject
 * let a cleared wrapper be reused for another native pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint : Referenced, IPoolable {
  /// <summary>
  /// Native address as this class sees it. The base class stores the address returned by the upcast
  /// call, so the two fields may differ for one object; both are zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper must release the native object. The base receives the
  /// upcast pointer, while this class keeps the pointer it was given.
  /// </summary>
  public ElementaryConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer rather than
  /// managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(ElementaryConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base version rather than overriding it. It resets this class's handle, then passes
  /// the upcast address down the base chain so every layer points at the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ElementaryConstraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the instance, which ClearObjectForPool also takes, so disposal and
  /// pooling cannot release the same object twice. Reference-counted objects are unreferenced.
  /// Otherwise, if owned, ownership is dropped and MethodAccessException is thrown, and no native
  /// delete is called. Clearing the shared flag before releasing means a repeated call, or the base
  /// Dispose at the end, finds nothing owned and skips release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Because the exception is swallowed, disposal still goes on to zero the handle and run
          // base Dispose.
          try { unreference(); } catch (AccessViolationException) { /* Intentionally left blank - decreasing ref counter may throw in native */ }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base Dispose runs, so any later call through this wrapper
      // hands native a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every ElementaryConstraint shares the single Instance pool; static new hides any pool accessor
  /// from the base.
  /// </summary>
  public static new ObjectPool<ElementaryConstraint> GetObjectPool() {
    return ObjectPool<ElementaryConstraint>.Instance;
  }

  /// <summary>
  /// Returns true only when a native pointer was still attached. In that case it unreferences the
  /// object if owned and zeroes this class's handle. A wrapper that is already cleared returns
  /// false and changes nothing.
  /// </summary>
  new public bool ClearObjectForPool() {
    bool res = false;
    lock(this){
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn){
          swigCMemOwn = false;
          unreference();
        }
        res = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return res;
  }

  /// <summary>
  /// Only a wrapper that still held a pointer goes back to the pool. A second call finds the handle
  /// zeroed, so the wrapper is added once.
  /// </summary>
  new public void ReturnToPool() {
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Ownership is set before rebinding, so a later Dispose or ClearObjectForPool releases the new
  /// pointer only when owner is true. The call binds to this class's ReconfigureSwigPointer.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner){
    swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// The returned wrapper does not own the parameters object, so disposing it leaves the native
  /// data in place; a zero pointer becomes null. The overload below without a row calls a separate
  /// native entry point.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong row) {
    IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_0(swigCPtr, row);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RegularizationParameters getRegularizationParameters() {
    IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_1(swigCPtr);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The row setters take the row as int, while the getters below take ulong; each value is
  /// forwarded to native unchanged.
  /// </summary>
  public void setCompliance(double compliance, int row) {
    agxSWIGPINVOKE.ElementaryConstraint_setCompliance__SWIG_0(swigCPtr, compliance, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.ElementaryConstraint_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity, int row) {
    agxSWIGPINVOKE.ElementaryConstraint_setElasticity__SWIG_0(swigCPtr, elasticity, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.ElementaryConstraint_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance(ulong row) {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getCompliance__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCompliance() {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getCompliance__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong row) {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getElasticity__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity() {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getElasticity__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, int row) {
    agxSWIGPINVOKE.ElementaryConstraint_setDamping__SWIG_0(swigCPtr, damping, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.ElementaryConstraint_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong row) {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getDamping__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getDamping__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is read from native on every call rather than kept in a field.
  /// </summary>
  public ulong getNumRows() {
    ulong ret = agxSWIGPINVOKE.ElementaryConstraint_getNumRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range goes across by its native handle, so a null range sends a null pointer. The double
  /// overloads below pass lower and upper directly.
  /// </summary>
  public void setForceRange(RangeReal forceRange, ulong row) {
    agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange), row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, ulong row) {
    agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_2(swigCPtr, lower, upper, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper) {
    agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_3(swigCPtr, lower, upper);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned range wraps the native pointer without a null check and without ownership, so
  /// disposing it does not free native memory.
  /// </summary>
  public RangeReal getForceRange(ulong row) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ElementaryConstraint_getForceRange__SWIG_0(swigCPtr, row), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ElementaryConstraint_getForceRange__SWIG_1(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name crosses to native as UTF-8 bytes, and getName decodes the returned bytes, so text is
  /// encoded as UTF-8 in both directions.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.ElementaryConstraint_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ElementaryConstraint_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning opaque pointer wrapper, or null when native returns zero; no element
  /// count travels with it.
  /// </summary>
  public SWIGTYPE_p_double getCurrentForces() {
    IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraint_getCurrentForces(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentForce(ulong row) {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_0(swigCPtr, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentForce() {
    double ret = agxSWIGPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEnable(bool enable) {
    agxSWIGPINVOKE.ElementaryConstraint_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getEnable() {
    bool ret = agxSWIGPINVOKE.ElementaryConstraint_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isActive() {
    bool ret = agxSWIGPINVOKE.ElementaryConstraint_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void prepare() {
    agxSWIGPINVOKE.ElementaryConstraint_prepare(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    agxSWIGPINVOKE.ElementaryConstraint_reset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isImpacting() {
    bool ret = agxSWIGPINVOKE.ElementaryConstraint_isImpacting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// g is passed by reference, so the native call can write into the caller's variable, and the
  /// ulong result is returned as given. getVelocity and postSolveCallback below follow the same
  /// pattern with v and solution.
  /// </summary>
  public virtual ulong getViolation(ref double g, ulong row) {
    ulong ret = agxSWIGPINVOKE.ElementaryConstraint_getViolation(swigCPtr, ref g, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong getVelocity(ref double v, ulong row) {
    ulong ret = agxSWIGPINVOKE.ElementaryConstraint_getVelocity(swigCPtr, ref v, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bounds is passed by its native handle, so a null range sends a null pointer; row and h are
  /// forwarded unchanged.
  /// </summary>
  public virtual ulong getBounds(RangeReal bounds, ulong row, double h) {
    ulong ret = agxSWIGPINVOKE.ElementaryConstraint_getBounds(swigCPtr, RangeReal.getCPtr(bounds), row, h);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both violations and epsilons are passed by reference, so native may write either one.
  /// </summary>
  public virtual void linearizeCompliance(ref double violations, ref double epsilons, double minPerturbation) {
    agxSWIGPINVOKE.ElementaryConstraint_linearizeCompliance(swigCPtr, ref violations, ref epsilons, minPerturbation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong postSolveCallback(ref double solution, ulong row, double h) {
    ulong ret = agxSWIGPINVOKE.ElementaryConstraint_postSolveCallback(swigCPtr, ref solution, row, h);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual: ElementaryConstraint3ElementaryConstraintData overrides it to call its own native
  /// entry point.
  /// </summary>
  public virtual void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.ElementaryConstraint_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ElementaryConstraint_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ElementaryConstraint_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source sends a zero handle; sourceRow and destRow are forwarded as given.
  /// </summary>
  public void copyRowFrom(ElementaryConstraint source, ulong sourceRow, ulong destRow) {
    agxSWIGPINVOKE.ElementaryConstraint_copyRowFrom(swigCPtr, ElementaryConstraint.getCPtr(source), sourceRow, destRow);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
