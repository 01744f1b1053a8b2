/*
 * Wraps a native handle that refers to a PhysicalDimension, so managed code can reach the target
 * object and call its operations through the handle. Each public method passes the stored
 * HandleRef to a matching entry point on cylaRiaSWIGPINVOKE. Most of them then check
 * SWIGPendingException and rethrow any error the native side recorded. Class-typed results are
 * wrapped as views that do not own their pointer, or become null when the native pointer is zero.
 * The handle itself is released once in Dispose, either by unreferencing it or by deleting it, and
 * after that the stored pointer is zero.
 */
using ren = global::System.Runtime.InteropServices;

namespace cylaRia {

/// <summary>
/// Implements IDisposable so callers can release the native handle at a known point instead of
/// waiting for the finalizer; the pointer constructor always passes false to the agx.CSBase base
/// constructor.
/// </summary>
public class PhysicalDimensionRef : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the handle, tied to this wrapper so the wrapper stays reachable during any
  /// P/Invoke call that receives it; it is replaced by a zero handle once Dispose runs.
  /// </summary>
  private ren.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native handle; Dispose clears it
  /// before releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code; pass cMemoryOwn as true only
  /// when this wrapper should release the handle, because Dispose acts only on owned pointers.
  /// </summary>
  public PhysicalDimensionRef(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new ren.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it also accepts null: a null wrapper maps to a zero HandleRef, which is how a
  /// missing argument reaches native calls such as the copy constructor, Assign, LessThan or swap.
  /// </summary>
  public static ren.HandleRef getCPtr(PhysicalDimensionRef obj) {
    return (obj == null) ? new ren.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper without releasing the previous pointer and without changing swigCMemOwn,
  /// so the ownership flag then applies to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new ren.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address returned by get(), not the handle's own address, so two handles to one
  /// target hash alike, and the hash changes if this handle is later given a different target.
  /// </summary>
  public override int GetHashCode() {
    return PhysicalDimension.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two PhysicalDimensionRef instances are equal when get() yields the same native address for
  /// both, even if they are separate handle objects; any other argument, including null, is handed
  /// to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    PhysicalDimensionRef o = rhs as PhysicalDimensionRef;
    if (o != null)
      return PhysicalDimension.getCPtr(get()).Handle == PhysicalDimension.getCPtr(o.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Casting to object avoids calling this operator recursively: two nulls are equal, null against
  /// non-null is not, and otherwise the comparison goes to Equals.
  /// </summary>
  public static bool operator ==(PhysicalDimensionRef o1, PhysicalDimensionRef o2) { 
    if (((object)o1) == null) return ((object)o2) == null;
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined as the negation of ==, so it shares that operator's null handling.
  /// </summary>
  public static bool operator !=(PhysicalDimensionRef o1, PhysicalDimensionRef o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path; Dispose(bool) never reads its flag, so finalization releases the handle the
  /// same way an explicit Dispose does.
  /// </summary>
  ~PhysicalDimensionRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the handle is already zero, so suppressing finalization skips a
    // second Dispose pass that would find nothing to release.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// For referenced classes it drops a native reference through unreference(); otherwise it deletes
  /// the native handle. Either branch acts only if this wrapper owns a non-zero pointer, and every
  /// outcome leaves the stored pointer zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes an explicit Dispose against the finalizer or another
    // thread, so the ownership flag is checked and cleared as one step.
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          // Cleared before the native call so a repeated Dispose cannot unreference twice, even if
          // unreference throws.
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            swigCPtr = new ren.HandleRef(null, System.IntPtr.Zero);
            // If the VM is terminating then the memory of the VM is released before
            // this would happen. Though if a class is marked as finished and garbage
            // collected while terminating, then this is redundant. So simply ignore
            // the exception in this case since we will no longer use the memory.
            return;
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // Frees the native handle object; because the flag was cleared first, this runs at most
          // once for this wrapper.
          cylaRiaSWIGPINVOKE.delete_PhysicalDimensionRef(swigCPtr);
        }
      }
      // Reached on every path except the caught access violation, which zeroes the handle itself
      // before returning; any later call on this wrapper passes a zero pointer.
      swigCPtr = new ren.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Allocates a new native handle owned by this wrapper; the chained constructor has already
  /// stored the returned pointer with ownership before any pending native error is raised.
  /// </summary>
  public PhysicalDimensionRef() : this(cylaRiaSWIGPINVOKE.new_PhysicalDimensionRef__SWIG_0(), true) {
    // Native errors are recorded in SWIGPendingException rather than crossing the call boundary,
    // so each wrapper method checks and rethrows right after its native call.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned handle whose target is ptr.
  /// </summary>
  public PhysicalDimensionRef(PhysicalDimension ptr) : this(cylaRiaSWIGPINVOKE.new_PhysicalDimensionRef__SWIG_1(PhysicalDimension.getCPtr(ptr)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: builds a second owned native handle from rp, so disposing either wrapper
  /// releases only its own handle; getCPtr sends a null rp as a zero pointer.
  /// </summary>
  public PhysicalDimensionRef(PhysicalDimensionRef rp) : this(cylaRiaSWIGPINVOKE.new_PhysicalDimensionRef__SWIG_2(PhysicalDimensionRef.getCPtr(rp)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to the native assignment and wraps the native return value without
  /// ownership, so that returned object's Dispose releases nothing; this instance keeps its own
  /// pointer and ownership.
  /// </summary>
  public PhysicalDimensionRef Assign(PhysicalDimensionRef rp) {
    PhysicalDimensionRef ret = new PhysicalDimensionRef(cylaRiaSWIGPINVOKE.PhysicalDimensionRef_Assign__SWIG_0(swigCPtr, PhysicalDimensionRef.getCPtr(rp)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the other Assign, with a PhysicalDimension target instead of another handle;
  /// the result again does not own its pointer.
  /// </summary>
  public PhysicalDimensionRef Assign(PhysicalDimension ptr) {
    PhysicalDimensionRef ret = new PhysicalDimensionRef(cylaRiaSWIGPINVOKE.PhysicalDimensionRef_Assign__SWIG_1(swigCPtr, PhysicalDimension.getCPtr(ptr)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided natively from the two handles; a null rp is sent as a zero pointer.
  /// </summary>
  public bool LessThan(PhysicalDimensionRef rp) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_LessThan(swigCPtr, PhysicalDimensionRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps the returned pointer without a zero check, so it never
  /// returns null.
  /// </summary>
  public PhysicalDimension __ref__() {
    PhysicalDimension ret = new PhysicalDimension(cylaRiaSWIGPINVOKE.PhysicalDimensionRef___ref__(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a view of the target that does not own it, or null when the native pointer is zero.
  /// </summary>
  public PhysicalDimension __deref__() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef___deref__(swigCPtr);
    PhysicalDimension ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null handling as __deref__; GetHashCode and Equals both depend on the address this
  /// returns.
  /// </summary>
  public PhysicalDimension get() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_get(swigCPtr);
    PhysicalDimension ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes entirely from native code; as in most forwarding methods here, a pending
  /// native error is raised only after the value has been read.
  /// </summary>
  public bool Not() {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_Not(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer handed back by the native release without ownership, so the returned object
  /// does not manage its lifetime; the result is null when the pointer is zero.
  /// </summary>
  public PhysicalDimension release() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_release(swigCPtr);
    PhysicalDimension ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as is; the managed pointer and ownership flag of this wrapper are not touched.
  /// </summary>
  public void forceClear() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_forceClear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The exchange happens in native code only; neither wrapper's swigCPtr or ownership flag
  /// changes, so each still releases the handle object it was created with.
  /// </summary>
  public void swap(PhysicalDimensionRef rp) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_swap(swigCPtr, PhysicalDimensionRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends this handle, otherDimension and connector to native code and returns its success flag
  /// unchanged.
  /// </summary>
  public bool connect(PhysicalDimension otherDimension, Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_connect(swigCPtr, PhysicalDimension.getCPtr(otherDimension), Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value, gradient and second-gradient accessors are plain double pass-throughs with no
  /// managed caching.
  /// </summary>
  public double getValue() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getValue(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValue(double value) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setValue(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getGradient() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGradient(double value) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setGradient(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSecondGradient() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getSecondGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native name arrives as UTF-8 bytes and is decoded with agx.agxSWIG.Utf8BytesToString,
  /// unlike getTypeName and getStaticTypeName, which receive a string straight from the P/Invoke
  /// call.
  /// </summary>
  public string getName() {
  string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getName(swigCPtr));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Encodes the name to UTF-8 before the call, the mirror image of the decoding in getName.
  /// </summary>
  public void setName(string name) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reserveBody() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_reserveBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks for a pending native error before touching the object pool, so a failed call takes no
  /// pooled RigidBody; a zero pointer yields null instead of a pooled item.
  /// </summary>
  public agx.RigidBody getReservedBody() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getReservedBody__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      // Reuses a RigidBody wrapper from the pool and points it at cPtr, passing false where
      // getUuid passes true.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooling, ordering and null handling as getReservedBody; only the native entry point
  /// differs.
  /// </summary>
  public agx.RigidBody getOrReserveBody() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getOrReserveBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool hasReservedBody() {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_hasReservedBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a Unit view that does not own its pointer, or null for a zero pointer.
  /// </summary>
  public Unit getUnit() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getUnit__SWIG_0(swigCPtr);
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isExternalBody() {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_isExternalBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMassProperty() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getMassProperty(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMassProperty(double massProperty) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setMassProperty(swigCPtr, massProperty);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getInputLoad() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getInputLoad(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOutputLoad() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getOutputLoad(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addLoad(double load) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_addLoad(swigCPtr, load);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPowerIn() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getPowerIn(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getPowerOut(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// outputConnection is passed to native code unchanged; the overload without an index calls a
  /// separate native entry point instead of supplying a default.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint(uint outputConnection) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getConstraint__SWIG_0(swigCPtr, outputConnection);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getConstraint__SWIG_1(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors getConstraint for the input side, again with a distinct native entry point for the
  /// overload without an index.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint(uint inputConnection) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getInputConstraint__SWIG_0(swigCPtr, inputConnection);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getInputConstraint__SWIG_1(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The agx.Vec3 is the P/Invoke result itself, with no IntPtr or null check as the class-typed
  /// getters use.
  /// </summary>
  public agx.Vec3 getWorldDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getWorldDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Damping is passed as a float, while the other numeric properties in this class are doubles.
  /// </summary>
  public void setVelocityDamping(float damping) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setVelocityDamping(swigCPtr, damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getVelocityDamping() {
    float ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getVelocityDamping(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void renderDebug() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_renderDebug(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumInputConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getNumInputConnections(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumOutputConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getNumOutputConnections(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Side is converted to its int value for the native call, so the enum's numbering has to match
  /// the values native code expects.
  /// </summary>
  public uint getNumConnections(Side side) {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getNumConnections__SWIG_0(swigCPtr, (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getNumConnections__SWIG_1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getInputConnection and getOutputConnection pick a native entry point by argument (none,
  /// Connector or Unit); each returns a Connection that does not own its pointer, or null for a
  /// zero pointer.
  /// </summary>
  public Connection getInputConnection() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getInputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getInputConnection(Connector connector) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getInputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getInputConnection(Unit unit) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getInputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getOutputConnection() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getOutputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getOutputConnection(Connector connector) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getOutputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getOutputConnection(Unit unit) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getOutputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is created without ownership and without a zero check, so this never
  /// returns null.
  /// </summary>
  public ConnectionRefVector getOutputConnections() {
    ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getOutputConnections(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionRefVector getInputConnections() {
    ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getInputConnections(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionRefVector getConnections(Side side) {
    ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getConnections(swigCPtr, (int)side), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The table is passed only as an opaque pointer through its getCPtr, and native code computes
  /// the index that comes back.
  /// </summary>
  public uint getBodyIndexIn(SWIGTYPE_p_agx__HashVectorT_agx__RigidBody_p_int_agx__HashFnT_agx__RigidBody_p_t_t bodyToIndexTable) {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getBodyIndexIn(swigCPtr, SWIGTYPE_p_agx__HashVectorT_agx__RigidBody_p_int_agx__HashFnT_agx__RigidBody_p_t_t.getCPtr(bodyToIndexTable));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each state getter returns a view of its own native type that does not own the pointer, or null
  /// when the native pointer is zero.
  /// </summary>
  public DimensionState getState() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getState__SWIG_0(swigCPtr);
    DimensionState ret = (cPtr == global::System.IntPtr.Zero) ? null : new DimensionState(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AbstractDimensionState1Dof get1DofState() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_get1DofState__SWIG_0(swigCPtr);
    AbstractDimensionState1Dof ret = (cPtr == global::System.IntPtr.Zero) ? null : new AbstractDimensionState1Dof(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AbstractDimensionState3Dof get3DofState() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_get3DofState__SWIG_0(swigCPtr);
    AbstractDimensionState3Dof ret = (cPtr == global::System.IntPtr.Zero) ? null : new AbstractDimensionState3Dof(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Storing to and restoring from an agxStream.StorageStream happen natively, and the bool results
  /// are passed through unchanged.
  /// </summary>
  public bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool restore(agxStream.StorageStream in_) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned directly as a string, without the UTF-8 decoding used by getName.
  /// </summary>
  public string getTypeName() {
    string ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getTypeName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getType() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getType(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getStaticTypeName() {
    string ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getStaticTypeName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getStaticType() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getStaticType(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumberOfPhysicalDimensions() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getNumberOfPhysicalDimensions(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference-count and bookkeeping methods from here to the end call native code without the
  /// pending-exception check, except setUuid.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload for referenced classes, but only while the wrapper still owns a
  /// non-zero pointer.
  /// </summary>
  public void unreference() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the count from native code; no managed state is involved.
  /// </summary>
  public int getReferenceCount() {
    return cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return cylaRiaSWIGPINVOKE.PhysicalDimensionRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Unlike the RigidBody getters, this passes true when reconfiguring the pooled agx.Uuid and has
  /// no pending-exception check; a zero pointer yields null.
  /// </summary>
  public agx.Uuid getUuid() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// The only method in this last group that raises a pending native error after its call.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getIndex(swigCPtr);
  }

  /// <summary>
  /// The serialization and UUID-generation flags live natively and are read back by the matching
  /// getters; this wrapper caches none of them.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return cylaRiaSWIGPINVOKE.PhysicalDimensionRef_getEnableUuidGeneration(swigCPtr);
  }
}

}
