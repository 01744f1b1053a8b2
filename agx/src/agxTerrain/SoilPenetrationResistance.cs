/*
 * Managed handle to a native penetration-resistance component. It is registered with and removed
 * from a simulation together with a Shovel, and it is configured through a PenetrationModel and an
 * active flag. It also exposes a Prismatic constraint and hooks (onPre,
 * setupPenetrationResistance) that take a TerrainToolCollection. Each call forwards swigCPtr to
 * native code and rethrows any pending native exception.
 */
namespace agxTerrain {
  using System;
  using System.Runtime.InteropServices;

public class SoilPenetrationResistance : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer to the Referenced part, while swigCPtr keeps this
  /// type's own pointer. The two addresses can differ, so each is used only for its own calls.
  /// </summary>
  public SoilPenetrationResistance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.SoilPenetrationResistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SoilPenetrationResistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both pointers together, and the base gets the upcast address so the pair stays
  /// consistent.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr);     base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.SoilPenetrationResistance_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A reference-counted object is released with unreference. A non-referenced object that is still
  /// owned cannot be deleted from managed code, so Dispose throws MethodAccessException after
  /// clearing ownership.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (AccessViolationException) { }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
      // Reached in the non-throwing cases; the handle is cleared before base.Dispose handles the
      // base pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public SoilPenetrationResistance() : this(agxTerrainSWIGPINVOKE.new_SoilPenetrationResistance(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments go through getCPtr, so a null simulation or shovel reaches native code as a
  /// zero handle instead of throwing here.
  /// </summary>
  public void addNotification(agxSDK.Simulation simulation, Shovel shovel) {
    agxTerrainSWIGPINVOKE.SoilPenetrationResistance_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation), Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(agxSDK.Simulation simulation, Shovel shovel) {
    agxTerrainSWIGPINVOKE.SoilPenetrationResistance_removeNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation), Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPre(TerrainToolCollection collection) {
    agxTerrainSWIGPINVOKE.SoilPenetrationResistance_onPre(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PenetrationModel getPenetrationModel() {
    // The native int is cast directly to the enum. A value outside 0 to 2 becomes an undeclared
    // enum value without raising an error.
    PenetrationModel ret = (PenetrationModel)agxTerrainSWIGPINVOKE.SoilPenetrationResistance_getPenetrationModel(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPenetrationModel(PenetrationModel model) {
    agxTerrainSWIGPINVOKE.SoilPenetrationResistance_setPenetrationModel(swigCPtr, (int)model);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native pointer is zero. Otherwise it reuses a wrapper from the Prismatic
  /// object pool, reconfigured with false, whereas the particle creators in SoilSimulationInterface
  /// pass true.
  /// </summary>
  public agx.Prismatic getPenetrationPrismatic() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilPenetrationResistance_getPenetrationPrismatic(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }

    return ret;
  }

  public void setupPenetrationResistance(TerrainToolCollection collection) {
    agxTerrainSWIGPINVOKE.SoilPenetrationResistance_setupPenetrationResistance(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isActive() {
    bool ret = agxTerrainSWIGPINVOKE.SoilPenetrationResistance_isActive(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void onEnableChange(bool enable) {
    agxTerrainSWIGPINVOKE.SoilPenetrationResistance_onEnableChange(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setActive(bool enable) {
    agxTerrainSWIGPINVOKE.SoilPenetrationResistance_setActive(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With no explicit values, NO_MODEL is 0, ELASTIC_PLASTIC_LIMIT is 1 and PLASTIC is 2, and these
  /// are the ints that setPenetrationModel sends to native code.
  /// </summary>
  public enum PenetrationModel {
    NO_MODEL,
    ELASTIC_PLASTIC_LIMIT,
    PLASTIC
  }

}
}  // namespace agxTerrain
