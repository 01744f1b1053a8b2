/*
 * Wraps a native suction cup attached to a rigid body and exposes its geometry, seal sensing and
 * vacuum-force steps to C#. Construction takes the cup body plus optional lip and sensor settings.
 * The query methods read values from the native cup. updateLeakageArea, applyVacuumForces and
 * updateVacuumForces forward work to native code, the last two together with a VacuumSystem.
 * Disposal drops one native reference, and most objects returned by getters are wrapped without
 * ownership.
 */
namespace agxModel
{

    using System;
    using System.Runtime.InteropServices;

    public class SuctionCup : agx.Referenced {
    /// <summary>
    /// Native pointer typed as SuctionCup; the Referenced base stores the upcast copy.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Upcasts before calling the base, so each level sees the object at its own type's address.
    /// </summary>
    public SuctionCup(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.SuctionCup_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SuctionCup obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.SuctionCup_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Clearing swigCMemOwn before unreference stops a repeated Dispose from dropping a second
    /// reference. The non-referenced branch throws and skips the handle reset.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
                try {
                    unreference();
                } catch (System.AccessViolationException) {
                    // unreferencing NULL pointer, safe to ignore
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

    /// <summary>
    /// Overloads drop trailing arguments from sealSensorReach back to lipRadius, each calling a
    /// separate native constructor. cupBody is always required; a null one is passed as a null
    /// pointer. The new cup is always owned.
    /// </summary>
    public SuctionCup(agx.RigidBody cupBody, double lipRadius, double lipHeight, uint sealResolution, agx.Vec3 localLineSensorVector, double sealSensorReach) : this(agxModelSWIGPINVOKE.new_SuctionCup__SWIG_0(agx.RigidBody.getCPtr(cupBody), lipRadius, lipHeight, sealResolution, localLineSensorVector, sealSensorReach), true) {
      // Errors raised in native code are queued and rethrown here once the call returns.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SuctionCup(agx.RigidBody cupBody, double lipRadius, double lipHeight, uint sealResolution, agx.Vec3 localLineSensorVector) : this(agxModelSWIGPINVOKE.new_SuctionCup__SWIG_1(agx.RigidBody.getCPtr(cupBody), lipRadius, lipHeight, sealResolution, localLineSensorVector), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SuctionCup(agx.RigidBody cupBody, double lipRadius, double lipHeight, uint sealResolution) : this(agxModelSWIGPINVOKE.new_SuctionCup__SWIG_2(agx.RigidBody.getCPtr(cupBody), lipRadius, lipHeight, sealResolution), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SuctionCup(agx.RigidBody cupBody, double lipRadius, double lipHeight) : this(agxModelSWIGPINVOKE.new_SuctionCup__SWIG_3(agx.RigidBody.getCPtr(cupBody), lipRadius, lipHeight), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SuctionCup(agx.RigidBody cupBody, double lipRadius) : this(agxModelSWIGPINVOKE.new_SuctionCup__SWIG_4(agx.RigidBody.getCPtr(cupBody), lipRadius), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SuctionCup(agx.RigidBody cupBody) : this(agxModelSWIGPINVOKE.new_SuctionCup__SWIG_5(agx.RigidBody.getCPtr(cupBody)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Vec3 getNormal() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.SuctionCup_getNormal(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getArea() {
      double ret = agxModelSWIGPINVOKE.SuctionCup_getArea(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.RigidBody getRigidBody() {
      // A zero pointer yields null. Otherwise a pooled RigidBody wrapper is pointed at the body
      // without taking ownership.
      IntPtr cPtr = agxModelSWIGPINVOKE.SuctionCup_getRigidBody__SWIG_0(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public double getLipRadius() {
      double ret = agxModelSWIGPINVOKE.SuctionCup_getLipRadius(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setMountingRadius(double radius) {
      // The radius goes straight to native code with no range check on this side.
      agxModelSWIGPINVOKE.SuctionCup_setMountingRadius(swigCPtr, radius);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getMountingRadius() {
      double ret = agxModelSWIGPINVOKE.SuctionCup_getMountingRadius(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxModelSWIGPINVOKE.SuctionCup_isValid(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurrentLeakageArea() {
      double ret = agxModelSWIGPINVOKE.SuctionCup_getCurrentLeakageArea(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getSealResolution() {
      uint ret = agxModelSWIGPINVOKE.SuctionCup_getSealResolution(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSensorDistance() {
      double ret = agxModelSWIGPINVOKE.SuctionCup_getSensorDistance(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SuctionCupSensorFilter getSensorFilter() {
      IntPtr cPtr = agxModelSWIGPINVOKE.SuctionCup_getSensorFilter(swigCPtr);
      // Makes a fresh non-owning wrapper on each call, before the pending exception is checked.
      SuctionCupSensorFilter ret = (cPtr == IntPtr.Zero) ? null : new SuctionCupSensorFilter(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getAvailableVacuumForce() {
      double ret = agxModelSWIGPINVOKE.SuctionCup_getAvailableVacuumForce(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agxCollide.GeometryRefSetVector getSealSensors() {
      // The seal sensor collection is wrapped with ownership false, unlike
      // getActiveInteractionsVector below, which passes true.
      agxCollide.GeometryRefSetVector ret = new agxCollide.GeometryRefSetVector(agxModelSWIGPINVOKE.SuctionCup_getSealSensors(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agx__VectorT_agxModel__SuctionCupInteraction_p_t getActiveInteractionsVector() {
      // This wrapper is created with ownership true, so the returned vector is treated as
      // belonging to the caller.
      SWIGTYPE_p_agx__VectorT_agxModel__SuctionCupInteraction_p_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__SuctionCupInteraction_p_t(agxModelSWIGPINVOKE.SuctionCup_getActiveInteractionsVector(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Declared virtual here, but its body only forwards to the native method.
    /// </summary>
    public virtual void updateLeakageArea() {
      agxModelSWIGPINVOKE.SuctionCup_updateLeakageArea(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void applyVacuumForces(VacuumSystem vacuumSystem) {
      // A null vacuumSystem reaches native code as a null pointer through getCPtr.
      agxModelSWIGPINVOKE.SuctionCup_applyVacuumForces(swigCPtr, VacuumSystem.getCPtr(vacuumSystem));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void updateVacuumForces(VacuumSystem vacuumSystem) {
      // Takes the same VacuumSystem as applyVacuumForces. Both forward it as a pointer, and any
      // native error surfaces as an exception after the call.
      agxModelSWIGPINVOKE.SuctionCup_updateVacuumForces(swigCPtr, VacuumSystem.getCPtr(vacuumSystem));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
