/*
 * Wraps a native set of track merge settings. These cover whether merging is on, the nodes per
 * merge segment, a contact reduction level, and a lock used to reach the merge condition, with its
 * compliance, damping and a maximum angle. Every accessor is a thin pass-through on swigCPtr,
 * followed by a check that rethrows a pending native exception. Nothing is cached in C#, so each
 * getter reflects the native state at the moment of the call. Lifetime, equality and hashing
 * follow the ownership flag and the native address, as in the other wrappers.
 */
namespace agxVehicle {
  using System;
  using System.Runtime.InteropServices;

public class TrackInternalMergeProperties : agx.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn. When true, Dispose releases the native object, and it is cleared first so
  /// that release happens only once.
  /// </summary>
  protected bool swigCMemOwn;

  public TrackInternalMergeProperties(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so static callers can pass a missing object straight to native
  /// code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TrackInternalMergeProperties obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
     return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality means the same native address, not equal settings: two separately constructed objects
  /// with identical values compare unequal.
  /// </summary>
  public override bool Equals(object rhs)
  {
     if (rhs != null && rhs is TrackInternalMergeProperties)
     {
       return (swigCPtr.Handle == (rhs as TrackInternalMergeProperties).swigCPtr.Handle);
     }

     return base.Equals(rhs);
  }

  public static bool operator ==(TrackInternalMergeProperties o1, TrackInternalMergeProperties o2)
  {
    if (System.Object.ReferenceEquals(o1, null))
    {
      return System.Object.ReferenceEquals(o2, null);
    }

    return o1.Equals(o2);
  }

  public static bool operator !=(TrackInternalMergeProperties o1, TrackInternalMergeProperties o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization after
  /// releasing.
  /// </summary>
  ~TrackInternalMergeProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under lock(this), an owned, non-zero pointer is released through unreference() for referenced
  /// classes or through delete_TrackInternalMergeProperties otherwise. Then the handle is zeroed,
  /// so calls made afterward pass a null pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
  unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxVehicleSWIGPINVOKE.delete_TrackInternalMergeProperties(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a fresh native object and owns it, so disposing this wrapper releases those settings.
  /// </summary>
  public TrackInternalMergeProperties() : this(agxVehicleSWIGPINVOKE.new_TrackInternalMergeProperties(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses to native code as its int value by declaration order, so NONE is 0 and
  /// AGGRESSIVE is 3.
  /// </summary>
  public enum ContactReduction {
    NONE,
    MINIMAL,
    MODERATE,
    AGGRESSIVE
  }

  public void setEnableMerge(bool enable) {
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_setEnableMerge(swigCPtr, enable);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMerge() {
    bool ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getEnableMerge(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumNodesPerMergeSegment(ulong numNodesPerMergeSegment) {
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_setNumNodesPerMergeSegment(swigCPtr, numNodesPerMergeSegment);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getNumNodesPerMergeSegment() {
    ulong ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getNumNodesPerMergeSegment(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactReduction(TrackInternalMergeProperties.ContactReduction contactReductionLevel) {
    // The cast sends the level's ordinal: MODERATE goes across as 2.
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_setContactReduction(swigCPtr, (int)contactReductionLevel);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackInternalMergeProperties.ContactReduction getContactReduction() {
    int ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getContactReduction(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast back without a range check, so a native value outside 0 to 3 becomes an
    // unnamed enum value rather than an exception.
    return (TrackInternalMergeProperties.ContactReduction)ret;
  }

  /// <summary>
  /// Read-only here, with no matching setter in this class. Its value comes entirely from the
  /// native side.
  /// </summary>
  public bool getEnableContactReduction() {
    bool ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getEnableContactReduction(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also read-only here. The count is returned as an unsigned 64-bit value exactly as native code
  /// reports it.
  /// </summary>
  public ulong getContactReductionBinResolution() {
    ulong ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getContactReductionBinResolution(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLockToReachMergeCondition(bool enable) {
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_setEnableLockToReachMergeCondition(swigCPtr, enable);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLockToReachMergeCondition() {
    bool ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getEnableLockToReachMergeCondition(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no range check on the C# side, so any double, including negatives, is passed to
  /// native code.
  /// </summary>
  public void setLockToReachMergeConditionCompliance(double compliance) {
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_setLockToReachMergeConditionCompliance(swigCPtr, compliance);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLockToReachMergeConditionCompliance() {
    double ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getLockToReachMergeConditionCompliance(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLockToReachMergeConditionDamping(double damping) {
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_setLockToReachMergeConditionDamping(swigCPtr, damping);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLockToReachMergeConditionDamping() {
    double ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getLockToReachMergeConditionDamping(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the compliance and damping setters, this hands the value over unchecked.
  /// </summary>
  public void setMaxAngleMergeCondition(double maxAngleToMerge) {
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_setMaxAngleMergeCondition(swigCPtr, maxAngleToMerge);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxAngleMergeCondition() {
    double ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getMaxAngleMergeCondition(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts only on the native object. Since nothing is cached, getters called afterward return
  /// whatever the native reset left.
  /// </summary>
  public void resetToDefault() {
    agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_resetToDefault(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single native call returns the flag. Nothing in C# keeps a copy, so a caller that needs the
  /// value later must store it.
  /// </summary>
  public bool getAndResetSplitRelatedDataDirtyFlag() {
    bool ret = agxVehicleSWIGPINVOKE.TrackInternalMergeProperties_getAndResetSplitRelatedDataDirtyFlag(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
