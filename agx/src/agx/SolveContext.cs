/*
 * Wraps a native solve context so managed code can create it, read and write its interactions,
 * island, group and contactZone fields, and release it. Constructors and accessors forward to
 * agxSWIGPINVOKE using swigCPtr, and after each native call they rethrow any error recorded in
 * SWIGPendingException. Identity comes from the native address, so wrappers of the same pointer
 * compare equal and hash alike. Whether disposal releases the native object depends on the
 * ownership flag given at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SolveContext : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; the HandleRef also keeps this wrapper reachable for the
  /// duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
 /// <summary>
 /// Wraps an existing pointer; with cMemoryOwn false, Dispose only zeroes the handle and leaves the
 /// native object alone, as SolveJob.getContext relies on.
 /// </summary>
 public SolveContext(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SolveContext obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed code throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the address without touching swigCMemOwn and without releasing the object previously
  /// held.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SolveContext rhsCasted = rhs as SolveContext;
    if (rhsCasted != null) {
      // Compares addresses, not managed references: two distinct wrappers around the same native
      // context are Equal, matching GetHashCode.
      return swigCPtr.Handle == rhsCasted.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator==(SolveContext o1, SolveContext o2) {
    // The casts to object avoid re-entering this operator; null == null is true, null against a
    // non-null wrapper is false.
    if( (object) o1 == null ) return (object) o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(SolveContext o1, SolveContext o2) {
    return !(o1 == o2);
  }

  ~SolveContext() {
    // The disposing flag is not read in the body, so the finalizer takes the same release path as
    // an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls so the ownership check and clear run as one
    // step.
    lock(this) {
      // Classes for which isReferencedClass() reports true are released through unreference()
      // rather than the native delete; an AccessViolationException from that call is caught and
      // discarded.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else  {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_SolveContext(swigCPtr);
        }
      }
      // The handle is zeroed whether or not anything was released, so later accessors pass a null
      // pointer to the native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native context that this wrapper owns.
  /// </summary>
  public SolveContext() : this(agxSWIGPINVOKE.new_SolveContext__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each argument is passed by its handle; a null argument becomes a zero pointer through its
  /// getCPtr.
  /// </summary>
  public SolveContext(SWIGTYPE_p_agxData__IndexArray interactions_, SWIGTYPE_p_agx__Physics__SolveIslandPtr island_, SWIGTYPE_p_agx__Physics__SolveGroupPtr group_, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance contactZone_) : this(agxSWIGPINVOKE.new_SolveContext__SWIG_1(SWIGTYPE_p_agxData__IndexArray.getCPtr(interactions_), SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island_), SWIGTYPE_p_agx__Physics__SolveGroupPtr.getCPtr(group_), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance.getCPtr(contactZone_)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument form but without a contact zone.
  /// </summary>
  public SolveContext(SWIGTYPE_p_agxData__IndexArray interactions_, SWIGTYPE_p_agx__Physics__SolveIslandPtr island_, SWIGTYPE_p_agx__Physics__SolveGroupPtr group_) : this(agxSWIGPINVOKE.new_SolveContext__SWIG_2(SWIGTYPE_p_agxData__IndexArray.getCPtr(interactions_), SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island_), SWIGTYPE_p_agx__Physics__SolveGroupPtr.getCPtr(group_)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agxData__IndexArray interactions {
    set {
      // The native field receives the value's address; assigning null stores a zero pointer.
      agxSWIGPINVOKE.SolveContext_interactions_set(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.SolveContext_interactions_get(swigCPtr);
      // Every read builds a new wrapper, so two reads return different managed objects that point
      // at the same address.
      SWIGTYPE_p_agxData__IndexArray ret = new SWIGTYPE_p_agxData__IndexArray(cPtr, true);
      // The pending-exception check comes after wrapping, so a wrapper is built even when the
      // native call failed.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agx__Physics__SolveIslandPtr island {
    set {
      agxSWIGPINVOKE.SolveContext_island_set(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.SolveContext_island_get(swigCPtr);
      // Same read pattern as interactions: a fresh wrapper per get, created with the ownership
      // argument true.
      SWIGTYPE_p_agx__Physics__SolveIslandPtr ret = new SWIGTYPE_p_agx__Physics__SolveIslandPtr(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agx__Physics__SolveGroupPtr group {
    set {
      agxSWIGPINVOKE.SolveContext_group_set(swigCPtr, SWIGTYPE_p_agx__Physics__SolveGroupPtr.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.SolveContext_group_get(swigCPtr);
      // Same read pattern as interactions: a fresh wrapper per get, created with the ownership
      // argument true.
      SWIGTYPE_p_agx__Physics__SolveGroupPtr ret = new SWIGTYPE_p_agx__Physics__SolveGroupPtr(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance contactZone {
    set {
      agxSWIGPINVOKE.SolveContext_contactZone_set(swigCPtr, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.SolveContext_contactZone_get(swigCPtr);
      // Same read pattern as interactions: a fresh wrapper per get, created with the ownership
      // argument true.
      SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance ret = new SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
