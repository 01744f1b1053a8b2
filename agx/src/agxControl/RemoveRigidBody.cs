/*
 * Wraps a native sensor operation that reacts to geometry contacts. Its triggerEvent override
 * passes the time, simulation, contact and sensor to native code. The three constructors pick
 * among native overloads by argument count, and Dispose releases ownership the same way as the
 * other operation wrappers.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class RemoveRigidBody : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the derived pointer, and SensorOperation is given the upcast one.
  /// </summary>
  public RemoveRigidBody(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RemoveRigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoveRigidBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.RemoveRigidBody_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The ownership flag is cleared before releasing, so disposing twice drops the native reference
  /// only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
	  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// onlyRemoveEmittedBodies is passed straight to the native constructor. The overloads without it
  /// leave that setting to the native overload.
  /// </summary>
  public RemoveRigidBody(string name, bool onlyRemoveEmittedBodies) : this(agxControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), onlyRemoveEmittedBodies), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveRigidBody(string name) : this(agxControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveRigidBody() : this(agxControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_2(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null simulation, contact or sensor reaches native code as a zero handle through getCPtr.
  /// </summary>
  public override void triggerEvent(double arg0, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.RemoveRigidBody_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
