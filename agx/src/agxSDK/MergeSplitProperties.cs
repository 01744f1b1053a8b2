/*
 * Wraps a native merge-split settings object so managed code can read and change it. Every method
 * forwards the held native handle to a matching entry point on agxSDKSWIGPINVOKE, then checks
 * whether the native side queued an error and rethrows it as a managed exception. The settings
 * cover on/off flags for merge, split and both together, group membership by name or numeric id,
 * three kinds of threshold objects (contact, constraint and wire), and a serialization flag.
 * Returned wrappers for groups and thresholds do not own their native memory, while clones do.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class MergeSplitProperties : agx.ICloneable {
  /// <summary>
  /// Native pointer for this exact type; the base class keeps its own upcast pointer to the same
  /// object, so the two must be replaced together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast call turns cPtr into the base-class pointer the base constructor needs, and
  /// cMemoryOwn decides whether disposing this wrapper releases the native object.
  /// </summary>
  public MergeSplitProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.MergeSplitProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native calls as a null
  /// pointer instead of raising a managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(MergeSplitProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method rather than overriding it, so it must set this class's pointer and then
  /// hand the upcast form to the base, keeping both views of the object in step.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.MergeSplitProperties_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the instance so two Dispose calls cannot both see swigCMemOwn as true and
  /// release the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before unreference runs, so a second Dispose skips the release
          // even if the first one failed.
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) {}
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // A wrapper that owns a native object without reference counting cannot release it from
        // here, so Dispose throws instead of leaking silently.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      // The handle is zeroed before base disposal, so later calls on this wrapper pass a null
      // pointer instead of a freed one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup that takes no instance; the callback's own getCPtr supplies the native pointer,
  /// and a null callback is passed as a zero pointer.
  /// </summary>
  public static ulong findCallbackIndex(SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback callback) {
    ulong ret = agxSDKSWIGPINVOKE.MergeSplitProperties_findCallbackIndex(SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback.getCPtr(callback));
    // Native errors cannot cross the interop boundary directly, so they are queued there and
    // thrown here after the call has returned.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership (cMemoryOwn true), so disposing this wrapper
  /// is what releases it.
  /// </summary>
  public MergeSplitProperties() : this(agxSDKSWIGPINVOKE.new_MergeSplitProperties(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each enable flag is stored natively; a getter returns whatever its setter last wrote, or the
  /// native default if it was never set.
  /// </summary>
  public void setEnableMergeSplit(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_setEnableMergeSplit(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMergeSplit() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitProperties_getEnableMergeSplit(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableMerge(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_setEnableMerge(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMerge() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitProperties_getEnableMerge(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSplit(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_setEnableSplit(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSplit() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitProperties_getEnableSplit(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addGroup(string group) {
    // The name is converted to UTF-8 bytes before the call, so non-ASCII group names reach the
    // native side unchanged.
    agxSDKSWIGPINVOKE.MergeSplitProperties_addGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numeric overload of addGroup, which registers a group id rather than a group name.
  /// </summary>
  public void addGroup(uint group) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_addGroup__SWIG_1(swigCPtr, group);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name-based removal, which uses the same UTF-8 conversion as addGroup.
  /// </summary>
  public void removeGroup(string group) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_removeGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_removeGroup__SWIG_1(swigCPtr, group);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.UInt32Vector getGroupIds() {
    // The vector wrapper is created with ownership false, so it views native storage held by this
    // object and must not be used after this object is disposed.
    agx.UInt32Vector ret = new agx.UInt32Vector(agxSDKSWIGPINVOKE.MergeSplitProperties_getGroupIds(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.NameVector getGroupNames() {
    agx.NameVector ret = new agx.NameVector(agxSDKSWIGPINVOKE.MergeSplitProperties_getGroupNames(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeometryContactMergeSplitThresholds getContactThresholds() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MergeSplitProperties_getContactThresholds(swigCPtr);
    // A zero native pointer becomes null, so callers must handle the case where no contact
    // thresholds have been assigned.
    GeometryContactMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new GeometryContactMergeSplitThresholds(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeometryContactMergeSplitThresholds getOrCreateContactThresholds() {
    // Goes through the same null mapping as the plain getter, and the returned wrapper also does
    // not own its thresholds.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MergeSplitProperties_getOrCreateContactThresholds(swigCPtr);
    GeometryContactMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new GeometryContactMergeSplitThresholds(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactThresholds(GeometryContactMergeSplitThresholds contactThresholds) {
    // A null argument is sent as a zero pointer through getCPtr; what the native side does with it
    // is decided there.
    agxSDKSWIGPINVOKE.MergeSplitProperties_setContactThresholds(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(contactThresholds));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintMergeSplitThresholds getConstraintThresholds() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MergeSplitProperties_getConstraintThresholds(swigCPtr);
    ConstraintMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new ConstraintMergeSplitThresholds(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintMergeSplitThresholds getOrCreateConstraintThresholds() {
    // The constraint getters and setter follow the same null and ownership rules as the
    // contact-threshold ones above.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MergeSplitProperties_getOrCreateConstraintThresholds(swigCPtr);
    ConstraintMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new ConstraintMergeSplitThresholds(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConstraintThresholds(ConstraintMergeSplitThresholds constraintThresholds) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_setConstraintThresholds(swigCPtr, ConstraintMergeSplitThresholds.getCPtr(constraintThresholds));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireMergeSplitThresholds getWireThresholds() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MergeSplitProperties_getWireThresholds(swigCPtr);
    WireMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new WireMergeSplitThresholds(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireMergeSplitThresholds getOrCreateWireThresholds() {
    // The wire getters and setter follow the same null and ownership rules as the
    // contact-threshold ones above.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MergeSplitProperties_getOrCreateWireThresholds(swigCPtr);
    WireMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new WireMergeSplitThresholds(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWireThresholds(WireMergeSplitThresholds wireThresholds) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_setWireThresholds(swigCPtr, WireMergeSplitThresholds.getCPtr(wireThresholds));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableSerialization(bool flag) {
    // Only stores the flag natively; this wrapper does not read it anywhere else.
    agxSDKSWIGPINVOKE.MergeSplitProperties_setEnableSerialization(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitProperties_getEnableSerialization(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.ICloneableRef clone(agx.ICloneable child) {
    // The result is created with ownership true, so the caller's reference wrapper controls the
    // new native copy, unlike the non-owning threshold and vector getters.
    agx.ICloneableRef ret = new agx.ICloneableRef(agxSDKSWIGPINVOKE.MergeSplitProperties_clone__SWIG_0(swigCPtr, agx.ICloneable.getCPtr(child)), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.ICloneableRef clone() {
    // Overload with no target object; the returned reference is owning in the same way.
    agx.ICloneableRef ret = new agx.ICloneableRef(agxSDKSWIGPINVOKE.MergeSplitProperties_clone__SWIG_1(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void storeLightData(agxStream.StorageStream str) {
    // Writes state into the given native stream; restoreLightData reads it back, so the two must
    // be used with matching streams.
    agxSDKSWIGPINVOKE.MergeSplitProperties_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSDKSWIGPINVOKE.MergeSplitProperties_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
