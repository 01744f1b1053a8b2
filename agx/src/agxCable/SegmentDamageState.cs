/*
 * Wraps a native per-segment damage state and reads its measured values, their rates and tensions,
 * contact forces, impact speeds and aggregates through agxCableSWIGPINVOKE. Each getter passes the
 * stored handle and rethrows any pending native exception before returning. Equality and hashing
 * follow the native address, as in SegmentDamage. isValid tests the state against a
 * CableDamageStateFilter, and PlusAssign hands both states' handles to native code and wraps the
 * returned pointer without ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class SegmentDamageState : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the state; HandleRef keeps this wrapper alive for the length of each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native state; cleared before release so it happens
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; PlusAssign uses false here, so its returned wrapper never frees
  /// the native state.
  /// </summary>
  public SegmentDamageState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SegmentDamageState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Non-matching or null arguments fall back to the base check; otherwise wrappers are equal
  /// exactly when their native addresses match.
  /// </summary>
  public override bool Equals(object rhs) {
    SegmentDamageState o = rhs as SegmentDamageState;
    if (System.Object.ReferenceEquals(o, null)) {
      return base.Equals(rhs);    
    }
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  public static bool operator ==(SegmentDamageState o1, SegmentDamageState o2) {
    if (System.Object.ReferenceEquals(o1, null)) {
      return System.Object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(SegmentDamageState o1, SegmentDamageState o2) {
    return !(o1 == o2);
  }

  ~SegmentDamageState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so Dispose and the finalizer cannot both release; referenced classes go through
  /// unreference, the rest through the delete entry point, and the handle is zeroed in every case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass()) {
      if (swigCMemOwn && ((swigCPtr.Handle != IntPtr.Zero))) {
        swigCMemOwn = false;
          try {
                unreference();
            }
          catch (AccessViolationException) {}
        }
    } else {
      if (swigCMemOwn && ((swigCPtr.Handle != IntPtr.Zero))) {
        swigCMemOwn = false;
        agxCableSWIGPINVOKE.delete_SegmentDamageState(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native state owned by this wrapper.
  /// </summary>
  public SegmentDamageState() : this(agxCableSWIGPINVOKE.new_SegmentDamageState(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double stretchTension() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_stretchTension__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double bendTension() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_bendTension__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double twistTension() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_twistTension__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double frictionForce() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_frictionForce__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double normalForce() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_normalForce__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Speed getters are plain native reads; nothing here combines them.
  /// </summary>
  public double impactSpeed() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_impactSpeed__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double normalImpactSpeed() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_normalImpactSpeed__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double tangentialImpactSpeed() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_tangentialImpactSpeed__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double stretch() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_stretch__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double stretchRate() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_stretchRate__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double bend() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_bend__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double bendRate() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_bendRate__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double twist() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_twist__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double twistRate() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_twistRate__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// total, tension and contact are each single native reads returned as is; none of them sums the
  /// getters above in this code.
  /// </summary>
  public double total() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_total(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double tension() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_tension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double contact() {
    double ret = agxCableSWIGPINVOKE.SegmentDamageState_contact(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null filter is passed as a zero handle; the verdict comes entirely from the native call.
  /// </summary>
  public bool isValid(CableDamageStateFilter filter) {
    bool ret = agxCableSWIGPINVOKE.SegmentDamageState_isValid(swigCPtr, CableDamageStateFilter.getCPtr(filter));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it releases nothing; rhs is passed
  /// by handle and a null rhs becomes a zero handle.
  /// </summary>
  public SegmentDamageState PlusAssign(SegmentDamageState rhs) {
    SegmentDamageState ret = new SegmentDamageState(agxCableSWIGPINVOKE.SegmentDamageState_PlusAssign(swigCPtr, SegmentDamageState.getCPtr(rhs)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
