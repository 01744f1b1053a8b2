/*
 * Exposes native cable material settings (Young's modulus, damping and Poisson's ratio), each read
 * and written per Direction, along with the serialization identity of the native object. Every
 * call forwards the native handle to a native function and then rethrows any exception left
 * pending there. Objects returned from native code are wrapped in two ways. fromSerializable and
 * asSerializable return wrappers without ownership, while getUuid returns a pooled wrapper that
 * owns its value.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class CableProperties : agx.Referenced {
  internal new HandleRef swigCPtr;

  public CableProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.CableProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base class is given the upcast pointer, so each level of the hierarchy holds a pointer
    // of its own type.
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.CableProperties_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before unreference so a repeated Dispose does not release the
      // reference-counted object twice. An access violation from unreference is caught so the
      // handle is still reset and the base is still disposed.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          // An owned object that is not reference counted has no reachable destructor, so disposal
          // throws. The flag is cleared first, so a second call does not throw.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The Direction is sent as its int value and selects which stored modulus is written. The
  /// damping and Poisson's ratio accessors below select their value the same way.
  /// </summary>
  public void setYoungsModulus(double youngsModulus, Direction direction) {
    agxCableSWIGPINVOKE.CableProperties_setYoungsModulus(swigCPtr, youngsModulus, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYoungsModulus(Direction direction) {
    double ret = agxCableSWIGPINVOKE.CableProperties_getYoungsModulus(swigCPtr, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, Direction direction) {
    agxCableSWIGPINVOKE.CableProperties_setDamping(swigCPtr, damping, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(Direction direction) {
    double ret = agxCableSWIGPINVOKE.CableProperties_getDamping(swigCPtr, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoissonsRatio(double poissonsRatio, Direction direction) {
    agxCableSWIGPINVOKE.CableProperties_setPoissonsRatio(swigCPtr, poissonsRatio, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPoissonsRatio(Direction direction) {
    double ret = agxCableSWIGPINVOKE.CableProperties_getPoissonsRatio(swigCPtr, (int)direction);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CableProperties fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableProperties_fromSerializable(agx.Serializable.getCPtr(obj));
    // A zero native pointer gives null. Otherwise the wrapper does not own the native object, so
    // its Dispose does not unreference it.
    CableProperties ret = (cPtr == IntPtr.Zero) ? null : new CableProperties(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableProperties_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableProperties_getUuid(swigCPtr);
    // The pending check runs before wrapping, so no pooled wrapper is taken when the native call
    // failed.
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      // The Uuid wrapper comes from a pool and is reconfigured to own the returned native value,
      // unlike the non-owning Serializable wrappers above.
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.CableProperties_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.CableProperties_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.CableProperties_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.CableProperties_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.CableProperties_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
