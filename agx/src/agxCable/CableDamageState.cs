/*
 * Wraps a native damage-state object tied to a cable. Through it, C# code picks which damage state
 * types are recorded and reads per-segment damage state data. As in CableDamage, each method
 * forwards to agxCableSWIGPINVOKE with the stored handle and then rethrows any pending native
 * exception. State types can be switched one at a time with setEnable and isEnabled, or all
 * together by passing a CableDamageStateFilter to setCableDamageStateFilter. Ownership follows
 * swigCMemOwn and is given up in Dispose through unreference.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class CableDamageState : agx.Referenced {
  /// <summary>
  /// Native address of this state object; every method passes it first, and Dispose resets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts for the base as CableDamage does. cMemoryOwn decides whether Dispose gives up the
  /// native object.
  /// </summary>
  public CableDamageState(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.CableDamageState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableDamageState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.CableDamageState_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Same release steps as in CableDamage. Ownership is cleared before unreference and access
    // violations are swallowed. Objects that are not reference-counted throw, which skips the
    // handle reset and base.Dispose.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null cable reaches native code as a zero handle. The new native object is owned by this
  /// wrapper (true).
  /// </summary>
  public CableDamageState(Cable cable) : this(agxCableSWIGPINVOKE.new_CableDamageState__SWIG_0(Cable.getCPtr(cable)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__VectorT_agxCable__SegmentDamageState_t getSegmentDamageData() {
    // Wrapped with ownership false, unlike getCableDamageStateFilter, which passes true.
    SWIGTYPE_p_agx__VectorT_agxCable__SegmentDamageState_t ret = new SWIGTYPE_p_agx__VectorT_agxCable__SegmentDamageState_t(agxCableSWIGPINVOKE.CableDamageState_getSegmentDamageData(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumSegmentDamageStates() {
    uint ret = agxCableSWIGPINVOKE.CableDamageState_getNumSegmentDamageStates(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCableDamageStateFilter(CableDamageStateFilter filter) {
    // The filter goes over by handle; a null filter becomes a zero handle.
    agxCableSWIGPINVOKE.CableDamageState_setCableDamageStateFilter(swigCPtr, CableDamageStateFilter.getCPtr(filter));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CableDamageStateFilter getCableDamageStateFilter() {
    // Each call builds a new wrapper marked as owning its native filter (true), so that wrapper's
    // Dispose or finalizer takes the release path for it.
    CableDamageStateFilter ret = new CableDamageStateFilter(agxCableSWIGPINVOKE.CableDamageState_getCableDamageStateFilter(swigCPtr), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(SWIGTYPE_p_agxCable__DamageStateTypes__StateType damageType, bool enable) {
    // StateType is an opaque pointer wrapper rather than an enum, so it is passed through its own
    // getCPtr.
    agxCableSWIGPINVOKE.CableDamageState_setEnable(swigCPtr, SWIGTYPE_p_agxCable__DamageStateTypes__StateType.getCPtr(damageType), enable);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled(SWIGTYPE_p_agxCable__DamageStateTypes__StateType damageType) {
    bool ret = agxCableSWIGPINVOKE.CableDamageState_isEnabled(swigCPtr, SWIGTYPE_p_agxCable__DamageStateTypes__StateType.getCPtr(damageType));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Cable getCable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamageState_getCable__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cable ret = null;
    if (cPtr != IntPtr.Zero) {
      // Takes a pooled Cable wrapper and repoints it with ownership false. Null is returned when
      // the native cable pointer is zero.
      ret = Cable.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public virtual void pre() {
    // Forwards to the native pre step. Because it is virtual, a subclass that overrides it must
    // call base to keep the native call.
    agxCableSWIGPINVOKE.CableDamageState_pre(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void post() {
    // Forwards to the native post step, with the same override rule as pre.
    agxCableSWIGPINVOKE.CableDamageState_post(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless overload: unlike the Cable constructor, it passes no cable to native code.
  /// </summary>
  public CableDamageState() : this(agxCableSWIGPINVOKE.new_CableDamageState__SWIG_1(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CableDamageState fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamageState_fromSerializable(agx.Serializable.getCPtr(obj));
    // Zero result yields null; otherwise the wrapper is non-owning (false).
    CableDamageState ret = (cPtr == IntPtr.Zero) ? null : new CableDamageState(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamageState_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableDamageState_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // The pooled Uuid is configured with ownership true, as in CableDamage.getUuid.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.CableDamageState_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.CableDamageState_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.CableDamageState_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.CableDamageState_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.CableDamageState_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
