/*
 * Wraps one native segment-damage object behind a HandleRef. Its damage components are read as
 * doubles through agxCableSWIGPINVOKE. Each getter passes the stored handle to its own native
 * entry point, then rethrows any exception the native side left pending before returning the
 * value. Equality and hashing follow the native address, so two wrappers around the same native
 * object compare equal. Whether disposing frees the native object depends on the ownership flag
 * given at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class SegmentDamage : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; HandleRef keeps this wrapper reachable for the length of
  /// each native call, so the finalizer cannot run in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing, so
  /// a second Dispose or a later finalizer run releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; SegmentDamagePtrVector passes false for items it hands out,
  /// so disposing such a wrapper leaves the native element in place.
  /// </summary>
  public SegmentDamage(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SegmentDamage obj) {
    // A null wrapper maps to a zero handle so it can be passed as a null argument to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Hash comes from the native address, matching Equals, so wrappers of one native object land in
  /// the same bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SegmentDamage o = rhs as SegmentDamage;
    if (System.Object.ReferenceEquals(o, null)) {
      // Arguments that are null or not a SegmentDamage fall back to the base equality check.
      return base.Equals(rhs);    
    }
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  public static bool operator ==(SegmentDamage o1, SegmentDamage o2) {
    // The left side is checked by reference so Equals is never called on null; two nulls compare
    // equal, one null compares unequal.
    if (System.Object.ReferenceEquals(o1, null)) {
      return System.Object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(SegmentDamage o1, SegmentDamage o2) {
    return !(o1 == o2);
  }

  ~SegmentDamage() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper so an explicit Dispose and the finalizer cannot release
  /// twice; every branch ends by zeroing the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
    // Referenced classes are released through unreference instead of the delete entry point; an
    // AccessViolationException from that call is caught and ignored.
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
        agxCableSWIGPINVOKE.delete_SegmentDamage(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SegmentDamage() : this(agxCableSWIGPINVOKE.new_SegmentDamage(), true) {
    // Native calls report errors through a pending-exception slot; checking it right after each
    // call makes the error surface here as a .NET exception.
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double bendDeformation() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_bendDeformation__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double twistDeformation() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_twistDeformation__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double stretchDeformation() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_stretchDeformation__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double bendRate() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_bendRate__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double twistRate() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_twistRate__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double stretchRate() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_stretchRate__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double bendTension() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_bendTension__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double twistTension() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_twistTension__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double stretchTension() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_stretchTension__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double contactNormalForce() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_contactNormalForce__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double contactFrictionForce() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_contactFrictionForce__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single native read returned as is; nothing here combines the component getters above.
  /// </summary>
  public double total() {
    double ret = agxCableSWIGPINVOKE.SegmentDamage_total(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
