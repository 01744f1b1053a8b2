/*
 * Reads contact force vectors for a rigid body or a geometry from a simulation, using native code.
 * The constructor binds the reader to a Simulation, and setSimulation forwards a new one. Each
 * query passes the reader handle and the body or geometry handle, returns the native Vec3 and
 * rethrows any exception the call left pending. Every query has a RigidBody overload and a
 * Geometry overload that call separate native entry points. Disposal drops a reference or, for an
 * owning wrapper of an object that is not reference counted, deletes it directly.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularContactForceReader : Referenced {
  /// <summary>
  /// Hides the base handle. Calls here use the pointer as this type, while Referenced holds the
  /// upcast one.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this wrapper keeps the original for its own calls.
  /// </summary>
  public GranularContactForceReader(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularContactForceReader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null reader maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(GranularContactForceReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together, so base and derived calls keep addressing one object.
  /// </summary>
  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularContactForceReader_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Unlike GranularBodySystem, an owning wrapper of an object that is not reference counted is
  /// deleted through delete_GranularContactForceReader instead of throwing. Clearing swigCMemOwn
  /// first stops a repeated Dispose from releasing the object twice, and the lock serialises
  /// concurrent calls. Every path ends with a zeroed handle and base disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference();
          } catch(AccessViolationException ) {}
        }
      }
      else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	  swigCMemOwn = false;
	  agxSWIGPINVOKE.delete_GranularContactForceReader(swigCPtr);
	}
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the native reader it creates; a null sim is passed as a zero pointer, with no
  /// check here.
  /// </summary>
  public GranularContactForceReader(agxSDK.Simulation sim) : this(agxSWIGPINVOKE.new_GranularContactForceReader(agxSDK.Simulation.getCPtr(sim)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3 comes back from native code by value; a null body is passed as a zero pointer, with
  /// no check on the managed side.
  /// </summary>
  public agx.Vec3 getContactForces(RigidBody rb) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query for a geometry, routed to its own native overload.
  /// </summary>
  public agx.Vec3 getContactForces(agxCollide.Geometry geo) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getContactForces__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geo));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The normal and friction variants follow the same path through separate native functions; no
  /// force is computed on the managed side.
  /// </summary>
  public agx.Vec3 getNormalContactForces(RigidBody rb) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getNormalContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getNormalContactForces(agxCollide.Geometry geo) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getNormalContactForces__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geo));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getFrictionContactForces(RigidBody rb) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getFrictionContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getFrictionContactForces(agxCollide.Geometry geo) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getFrictionContactForces__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geo));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The SumAbsolute results come straight from native code, with no arithmetic applied on the
  /// managed side.
  /// </summary>
  public agx.Vec3 getSumAbsoluteContactForces(RigidBody rb) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getSumAbsoluteContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSumAbsoluteContactForces(agxCollide.Geometry geo) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getSumAbsoluteContactForces__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geo));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSumAbsoluteNormalContactForces(RigidBody rb) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getSumAbsoluteNormalContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSumAbsoluteNormalContactForces(agxCollide.Geometry geo) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getSumAbsoluteNormalContactForces__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geo));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSumAbsoluteFrictionContactForces(RigidBody rb) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getSumAbsoluteFrictionContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSumAbsoluteFrictionContactForces(agxCollide.Geometry geo) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularContactForceReader_getSumAbsoluteFrictionContactForces__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geo));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the new simulation handle to the existing native reader; a null sim is passed as a
  /// zero pointer.
  /// </summary>
  public void setSimulation(agxSDK.Simulation sim) {
    agxSWIGPINVOKE.GranularContactForceReader_setSimulation(swigCPtr, agxSDK.Simulation.getCPtr(sim));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
