/*
 * Wraps a native steering object for managed code: each method forwards the wrapper's native
 * handle through agxVehicleSWIGPINVOKE, then rethrows any exception the native side left pending
 * before returning. Constructors that create a native object mark the wrapper as its owner, while
 * wrappers built around pointers returned by native calls are created without ownership. Dispose
 * releases an owned object by dropping a reference, or throws for types that are not
 * reference-counted.
 */
using System;
using System.Runtime.InteropServices;

namespace agxVehicle {

using agx;

public class Ackermann : Steering {
  /// <summary>
  /// Native handle typed as Ackermann; the base class keeps its own upcast handle to the same
  /// object, and Dispose clears this one before disposing the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer goes through the upcast function first, so the Steering base stores the same
  /// native object as its own type while this level keeps the original.
  /// </summary>
  public Ackermann(IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.Ackermann_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Ackermann obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.Ackermann_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls; clearing swigCMemOwn before releasing means a
    // repeated call skips the release and, in the other branch, does not throw again.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Access violations raised while dropping the reference are swallowed so disposal
            // still goes on to reset the handle and dispose the base.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Ackermann(WheelJoint leftWheel, WheelJoint rightWheel, SteeringParameters params_) : this(agxVehicleSWIGPINVOKE.new_Ackermann__SWIG_0(WheelJoint.getCPtr(leftWheel), WheelJoint.getCPtr(rightWheel), SteeringParameters.getCPtr(params_)), true) {
    // The pending check runs after the chained constructors, so a native failure surfaces as an
    // exception from this constructor.
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Ackermann(WheelJoint leftWheel, WheelJoint rightWheel) : this(agxVehicleSWIGPINVOKE.new_Ackermann__SWIG_1(WheelJoint.getCPtr(leftWheel), WheelJoint.getCPtr(rightWheel)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxVehicleSWIGPINVOKE.Ackermann_getNumDOF(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ackermann() : this(agxVehicleSWIGPINVOKE.new_Ackermann__SWIG_2(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Ackermann fromSerializable(Serializable obj) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Ackermann_fromSerializable(Serializable.getCPtr(obj));
    // A zero pointer from the native cast yields null; otherwise the wrapper is created with
    // ownership false, so it does not release the object.
    Ackermann ret = (cPtr == IntPtr.Zero) ? null : new Ackermann(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Ackermann_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    // The pending check comes before taking a Uuid from the pool, so no pooled item is used when
    // the call failed; the reused item is then pointed at the result with ownership true.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Ackermann_getUuid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = (cPtr == IntPtr.Zero) ? null : (Uuid)Uuid.GetObjectPool().GetItem();;
    if (ret != null)
    	ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxVehicleSWIGPINVOKE.Ackermann_getIndex(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxVehicleSWIGPINVOKE.Ackermann_getClassName(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxVehicleSWIGPINVOKE.Ackermann_setEnableSerialization(swigCPtr, flag);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxVehicleSWIGPINVOKE.Ackermann_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxVehicleSWIGPINVOKE.Ackermann_getEnableSerialization(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
