/*
 * Wraps a native cable damage component so C# code can set how each kind of damage is weighted and
 * thresholded, and read back per-segment damage results. Every method passes the stored native
 * handle and its arguments to agxCableSWIGPINVOKE, then checks SWIGPendingException and rethrows
 * any exception the native call left pending before returning. Weights and thresholds come in
 * matching set/get pairs, keyed either by an enum or by one method per kind. Results come back as
 * whole vectors or one entry at a time by index, with getNumDamages giving the count. Native
 * ownership is tracked by swigCMemOwn and given up in Dispose through unreference.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class CableDamage : agxSDK.LinkedStructureComponent {
  /// <summary>
  /// Native address of the derived CableDamage object, passed first to every native call; Dispose
  /// resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it goes to the base, so the base and this class each hold the
  /// address that matches their own native type. cMemoryOwn tells Dispose whether this wrapper must
  /// give up the native object.
  /// </summary>
  public CableDamage(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.CableDamage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableDamage obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This method is not marked override, so calls made through a base-typed reference reach only
  /// the base version and leave this handle unchanged.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Repeats the upcast so the base handle keeps pointing at the same native object as swigCPtr.
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.CableDamage_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent Dispose calls from both seeing swigCMemOwn set and
    // releasing the same native object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference runs, so a repeated Dispose skips this branch
          // even if the call below fails.
          swigCMemOwn = false;
          try {
            // Gives up this wrapper's hold through the native reference count rather than
            // deleting. An access violation here is caught and ignored so disposal can still reset
            // the handle.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The throw leaves the method before the handle reset and base.Dispose below, so in this
        // branch both of them are skipped.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // After this, any method called on the wrapper passes a null native pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Passes the same disposing flag on so the base can run its own disposal.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native component and takes ownership of it (true), so Dispose will give it up.
  /// The pending-exception check then surfaces any failure during native construction.
  /// </summary>
  public CableDamage() : this(agxCableSWIGPINVOKE.new_CableDamage(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWeight(DamageType type, double weight) {
    // The enum crosses to native code as its int value, so the C# DamageType values must match the
    // native numbering. getWeight reads the value back with the same conversion.
    agxCableSWIGPINVOKE.CableDamage_setWeight(swigCPtr, (int)type, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWeight(DamageType type) {
    double ret = agxCableSWIGPINVOKE.CableDamage_getWeight(swigCPtr, (int)type);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStretchRateWeight(double weight) {
    // This and the following per-kind setters pass the double through unchanged. No range or sign
    // check happens on the C# side.
    agxCableSWIGPINVOKE.CableDamage_setStretchRateWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBendRateWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setBendRateWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistRateWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setTwistRateWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStretchTensionWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setStretchTensionWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBendTensionWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setBendTensionWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistTensionWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setTwistTensionWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBendDeformationWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setBendDeformationWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistDeformationWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setTwistDeformationWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStretchDeformationWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setStretchDeformationWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormalForceWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setNormalForceWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionForceWeight(double weight) {
    agxCableSWIGPINVOKE.CableDamage_setFrictionForceWeight(swigCPtr, weight);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setThreshold(Direction direction, double threshold) {
    // Direction is converted to int in the same way as DamageType in setWeight. getThreshold reads
    // the value back with the same key.
    agxCableSWIGPINVOKE.CableDamage_setThreshold(swigCPtr, (int)direction, threshold);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStretchThreshold(double threshold) {
    agxCableSWIGPINVOKE.CableDamage_setStretchThreshold(swigCPtr, threshold);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBendThreshold(double threshold) {
    agxCableSWIGPINVOKE.CableDamage_setBendThreshold(swigCPtr, threshold);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistThreshold(double threshold) {
    agxCableSWIGPINVOKE.CableDamage_setTwistThreshold(swigCPtr, threshold);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBendDeformationWeight() {
    // Each getter asks the native object on every call and caches nothing here, so a change made
    // through another wrapper of the same native object shows up at once.
    double ret = agxCableSWIGPINVOKE.CableDamage_getBendDeformationWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistDeformationWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getTwistDeformationWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchDeformationWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getStretchDeformationWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchRateWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getStretchRateWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBendRateWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getBendRateWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistRateWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getTwistRateWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThreshold(Direction direction) {
    double ret = agxCableSWIGPINVOKE.CableDamage_getThreshold(swigCPtr, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchThreshold() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getStretchThreshold(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBendThreshold() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getBendThreshold(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistThreshold() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getTwistThreshold(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchTensionWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getStretchTensionWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBendTensionWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getBendTensionWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistTensionWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getTwistTensionWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getNormalForceWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getNormalForceWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionForceWeight() {
    double ret = agxCableSWIGPINVOKE.CableDamage_getFrictionForceWeight(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentDamagePtrVector getCurrentDamages() {
    // The vector wrapper is created with ownership true, which marks it as owning the native
    // vector handed back by this call.
    SegmentDamagePtrVector ret = new SegmentDamagePtrVector(agxCableSWIGPINVOKE.CableDamage_getCurrentDamages(swigCPtr), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentDamagePtrVector getAccumulatedDamages() {
    // Same ownership as getCurrentDamages: the returned vector wrapper is marked as owning its
    // native vector.
    SegmentDamagePtrVector ret = new SegmentDamagePtrVector(agxCableSWIGPINVOKE.CableDamage_getAccumulatedDamages(swigCPtr), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumDamages() {
    // Gives the count for iterating the index-based getters below. This wrapper does no bounds
    // check on index.
    uint ret = agxCableSWIGPINVOKE.CableDamage_getNumDamages(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentDamage getCurrentDamageAt(uint index) {
    // The entry is wrapped with ownership false, so the returned SegmentDamage is marked as not
    // owning its native data. The index reaches native code unchecked.
    SegmentDamage ret = new SegmentDamage(agxCableSWIGPINVOKE.CableDamage_getCurrentDamageAt(swigCPtr, index), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentDamage getAccumulatedDamageAt(uint index) {
    // Same non-owning wrapping as getCurrentDamageAt, applied to the accumulated entry at index.
    SegmentDamage ret = new SegmentDamage(agxCableSWIGPINVOKE.CableDamage_getAccumulatedDamageAt(swigCPtr, index), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Cable getCable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamage_getCable__SWIG_0(swigCPtr);
    // The exception check runs before a pooled object is taken, so no pool item is used when the
    // native call fails.
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cable ret = null;
    if (cPtr != IntPtr.Zero) {
      // Reuses a Cable wrapper from the pool instead of allocating one, and repoints it at the
      // native cable with ownership false. A zero native pointer skips this step and yields null.
      ret = Cable.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static CableDamage getCableDamage(Cable cable) {
    // A null cable reaches native code as a zero handle through Cable.getCPtr.
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamage_getCableDamage(Cable.getCPtr(cable));
    // The wrapper is built before the pending-exception check, and it never owns the component
    // (false). A zero result yields null.
    CableDamage ret = (cPtr == IntPtr.Zero) ? null : new CableDamage(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CableDamage fromSerializable(agx.Serializable obj) {
    // Native-side cast from a Serializable. A null obj is passed as a zero handle, and a zero
    // result yields null rather than a wrapper.
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamage_fromSerializable(agx.Serializable.getCPtr(obj));
    CableDamage ret = (cPtr == IntPtr.Zero) ? null : new CableDamage(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamage_asSerializable(swigCPtr);
    // Reverse of fromSerializable. The returned Serializable wrapper is marked as not owning the
    // native object.
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamage_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Where getCable passes false, this passes true, marking the pooled Uuid as owning the
      // native Uuid returned by this call.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.CableDamage_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.CableDamage_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    // Sets the native serialization flag, which getEnableSerialization reads back.
    agxCableSWIGPINVOKE.CableDamage_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    // A null uuid reaches native code as a zero handle through agx.Uuid.getCPtr.
    agxCableSWIGPINVOKE.CableDamage_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.CableDamage_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
