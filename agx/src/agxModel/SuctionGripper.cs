/*
 * Wraps a native suction gripper assembly that is tied to a holder rigid body; native code keeps
 * its suction cups, vacuum system and leakage value. Objects handed back are never owned by their
 * C# wrappers: rigid bodies and lock joints come from an object pool and are reconfigured with
 * ownership off, while the vacuum system and the cup vector get new non-owning wrappers. Every
 * call checks for a pending native exception and rethrows it.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SuctionGripper : agxSDK.Assembly {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer and this class stores the gripper pointer;
  /// ReconfigureSwigPointer must keep the two in step.
  /// </summary>
  public SuctionGripper(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.SuctionGripper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SuctionGripper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are swapped together when a wrapper is reused for another native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.SuctionGripper_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Dropping ownership first keeps a second Dispose from calling unreference again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Throwing here skips the handle reset and the base Dispose below.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the gripper it creates (true), so Dispose acts on the native object.
  /// </summary>
  public SuctionGripper(agx.RigidBody holderBody) : this(agxModelSWIGPINVOKE.new_SuctionGripper(agx.RigidBody.getCPtr(holderBody)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setHolderRigidBody(agx.RigidBody holderBody) {
    bool ret = agxModelSWIGPINVOKE.SuctionGripper_setHolderRigidBody(swigCPtr, agx.RigidBody.getCPtr(holderBody));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBody getHolderRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.SuctionGripper_getHolderRigidBody__SWIG_0(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    // A zero pointer yields null; otherwise a pooled RigidBody is reused and pointed at the native
    // body without taking ownership.
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__SuctionCup_t_t getSuctionCups() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__SuctionCup_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__SuctionCup_t_t(agxModelSWIGPINVOKE.SuctionGripper_getSuctionCups__SWIG_0(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addSuctionCup(SuctionCup cup) {
    agxModelSWIGPINVOKE.SuctionGripper_addSuctionCup(swigCPtr, SuctionCup.getCPtr(cup));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.SuctionGripper_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentLeakage() {
    double ret = agxModelSWIGPINVOKE.SuctionGripper_getCurrentLeakage(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VacuumSystem getVacuumSystem() {
    IntPtr cPtr = agxModelSWIGPINVOKE.SuctionGripper_getVacuumSystem__SWIG_0(swigCPtr);
    // A non-zero pointer gets a new non-owning VacuumSystem wrapper on each call, so two calls
    // return distinct C# objects even for the same pointer.
    VacuumSystem ret = (cPtr == IntPtr.Zero) ? null : new VacuumSystem(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVacuumSystem(VacuumSystem vacuumSystem) {
    agxModelSWIGPINVOKE.SuctionGripper_setVacuumSystem(swigCPtr, VacuumSystem.getCPtr(vacuumSystem));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This static helper passes the Vec3 offsets by value and returns null for a zero pointer;
  /// otherwise it returns a pooled, non-owning LockJoint wrapper.
  /// </summary>
  public static agx.LockJoint positionAndLockSuctionCup(SuctionGripper gripper, SuctionCup cup, agx.Vec3 holderLocalTranslate, agx.Vec3 cupLocalTranslate) {
    IntPtr cPtr = agxModelSWIGPINVOKE.SuctionGripper_positionAndLockSuctionCup(SuctionGripper.getCPtr(gripper), SuctionCup.getCPtr(cup), holderLocalTranslate, cupLocalTranslate);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

}

}
