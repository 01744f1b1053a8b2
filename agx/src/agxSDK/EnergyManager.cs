/*
 * Wraps a native energy manager behind a managed handle and forwards each call through
 * agxSDKSWIGPINVOKE, passing this handle plus the native pointer of the body or constraint given.
 * Bodies and constraints are registered or unregistered with add and remove. The instance getters
 * return a double that the native manager reports for one body, constraint or elementary
 * constraint. The static getters read a body's current energies without needing a manager. After
 * every native call, a native exception flagged as pending is rethrown as a managed one before any
 * result is returned.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class EnergyManager : agx.Serializable {
  /// <summary>
  /// Native pointer of this object as an EnergyManager; the base class keeps its own copy after
  /// conversion by EnergyManager_SWIGUpcast. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper must release the native object; pass false for a
  /// pointer the wrapper should only borrow.
  /// </summary>
  public EnergyManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.EnergyManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// managed side throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(EnergyManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps both handles in step: this class stores the raw pointer and the base stores the upcast
  /// one, so both must be replaced together.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.EnergyManager_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so concurrent Dispose calls take turns. Reference-counted
  /// native objects are unreferenced rather than deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference, so a repeated or concurrent Dispose skips the
          // release and the native reference is dropped only once.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Ignore access violation occurring when unreferencing in a invalid namespace.
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The throw leaves before the handle is cleared and before base.Dispose runs; because
          // ownership is already false, a second Dispose passes this branch and completes.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // From here on, getCPtr hands native calls a zero handle for this wrapper.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public void add(agx.RigidBody rigidBody) {
    // A null body reaches native code as a zero pointer through RigidBody.getCPtr.
    agxSDKSWIGPINVOKE.EnergyManager_add__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rigidBody));
    // Native errors are recorded as pending instead of being thrown across the boundary; this
    // check turns one into a managed exception. Every wrapper in this class repeats it straight
    // after its native call and before returning a value.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(agx.Constraint constraint) {
    agxSDKSWIGPINVOKE.EnergyManager_add__SWIG_1(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(agx.RigidBody rigidBody) {
    agxSDKSWIGPINVOKE.EnergyManager_remove__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rigidBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(agx.Constraint constraint) {
    agxSDKSWIGPINVOKE.EnergyManager_remove__SWIG_1(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads for RigidBody, Constraint and ElementaryConstraint share a name but use separate
  /// native entry points (SWIG_0, SWIG_1, SWIG_2); C# picks one by the argument's static type.
  /// </summary>
  public double getPotentialChange(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getPotentialChange__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDissipation(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getDissipation__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPotentialChange(agx.Constraint constraint) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getPotentialChange__SWIG_1(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDissipation(agx.Constraint constraint) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getDissipation__SWIG_1(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPotentialChange(agx.ElementaryConstraint constraint) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getPotentialChange__SWIG_2(swigCPtr, agx.ElementaryConstraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDissipation(agx.ElementaryConstraint constraint) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getDissipation__SWIG_2(swigCPtr, agx.ElementaryConstraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an ElementaryConstraint, like the third overloads of getPotentialChange and
  /// getDissipation.
  /// </summary>
  public double getPower(agx.ElementaryConstraint motor) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getPower(swigCPtr, agx.ElementaryConstraint.getCPtr(motor));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs this manager's handle, unlike the static getKineticEnergy further down.
  /// </summary>
  public double getKineticEnergyChange(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getKineticEnergyChange(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTranslationalEnergyChange(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getTranslationalEnergyChange(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRotationalEnergyChange(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getRotationalEnergyChange(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: only the body pointer is passed, so it can be called with no EnergyManager instance at
  /// all.
  /// </summary>
  public static double getKineticEnergy(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getKineticEnergy(agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getTranslationalEnergy(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getTranslationalEnergy(agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getRotationalEnergy(agx.RigidBody rb) {
    double ret = agxSDKSWIGPINVOKE.EnergyManager_getRotationalEnergy(agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an opaque pointer wrapper for body data rather than an agx.RigidBody; the wrapper's
  /// getCPtr provides the native pointer.
  /// </summary>
  public void calculateWorkFromExternalForces(SWIGTYPE_p_agx__Physics__RigidBodyData rigidBody) {
    agxSDKSWIGPINVOKE.EnergyManager_calculateWorkFromExternalForces(swigCPtr, SWIGTYPE_p_agx__Physics__RigidBodyData.getCPtr(rigidBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the whole native manager; there is no per-object argument.
  /// </summary>
  public void updateData() {
    agxSDKSWIGPINVOKE.EnergyManager_updateData(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like updateData, this works on the whole manager rather than on one registered body or
  /// constraint.
  /// </summary>
  public void resetEnergy() {
    agxSDKSWIGPINVOKE.EnergyManager_resetEnergy(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
