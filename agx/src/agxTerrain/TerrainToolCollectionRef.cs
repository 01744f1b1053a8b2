/*
 * Wraps a native reference-counting handle to a terrain tool collection so managed code can hold
 * it, compare it and call into it. Each wrapper stores a HandleRef to the native handle plus a
 * flag saying whether this wrapper must release it. Constructors that create a native handle set
 * the flag, while wrappers returned from calls never do. Nearly every method forwards to
 * agxTerrainSWIGPINVOKE with the handle and then rethrows any exception the native side queued, so
 * an error surfaces right after the call that raised it. Getters wrap results in new non-owning
 * objects, mostly with null for a zero pointer, and Dispose or the finalizer releases the native
 * handle at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

public class TerrainToolCollectionRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped handle; wrapping it in a HandleRef keeps this managed object
  /// alive for the length of each interop call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native handle; Dispose clears it
  /// before releasing so a second Dispose or a later finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without any native call; cMemoryOwn alone decides whether
  /// Dispose later releases it.
  /// </summary>
  public TerrainToolCollectionRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainToolCollectionRef obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches the native side as a null
    // pointer instead of throwing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native object but leaves swigCMemOwn as it was, so the caller
  /// has to keep ownership consistent with the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the address of the collection the handle holds, not the handle's own address, so two
    // separate handles holding the same collection hash alike, matching Equals.
    return TerrainToolCollection.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    TerrainToolCollectionRef tRhs = rhs as TerrainToolCollectionRef;
    // Anything that is not a TerrainToolCollectionRef, null included, falls back to the base
    // comparison.
    if (!(tRhs != null))
        return base.Equals(rhs);
    // Equal when get() yields the same native collection address; two wrappers around different
    // handles that both hold collection X compare equal even though their swigCPtr values differ.
    return TerrainToolCollection.getCPtr(get()).Handle == TerrainToolCollection.getCPtr(tRhs.get()).Handle;
	}

	public static bool operator == (TerrainToolCollectionRef o1, TerrainToolCollectionRef o2)
	{
		// The casts to object keep this check from recursing into the operator; two nulls are
		// equal, and a null left side never equals a non-null right side.
		if ((object)o1 == null)
			return (object)o2 == null;

		return o1.Equals(o2);
	}

	public static bool operator != (TerrainToolCollectionRef o1, TerrainToolCollectionRef o2)
	{
		return !(o1 == o2);
	}

  ~TerrainToolCollectionRef() {
    // The finalizer runs the same release logic as Dispose; the disposing argument is not
    // consulted inside, so both paths behave identically.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native handle has been released explicitly, the finalizer has nothing left to do,
    // so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this wrapper so the ownership test, the clearing of the flag and the
    // release happen as one step.
    lock(this) {
      // For referenced classes the native reference count is decremented instead of deleting the
      // handle; an access violation raised by that call is swallowed so disposal still reaches the
      // line that clears swigCPtr.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
              unreference();
          }
          catch( System.AccessViolationException) {}
        }
      }else
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Otherwise the native handle object itself is deleted.
        agxTerrainSWIGPINVOKE.delete_TerrainToolCollectionRef(swigCPtr);
      }
      // Runs whether or not this wrapper owned the memory, so after disposal every forwarded call
      // passes a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native handle from no argument and owns it; the pending-exception check runs
  /// only after the chained constructor has already stored the pointer.
  /// </summary>
  public TerrainToolCollectionRef() : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionRef__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native handle around ptr; a null ptr arrives natively as a zero pointer
  /// through getCPtr.
  /// </summary>
  public TerrainToolCollectionRef(TerrainToolCollection ptr) : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionRef__SWIG_1(TerrainToolCollection.getCPtr(ptr)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native handle object from rp's handle and owns it, so disposing this
  /// wrapper releases its own handle rather than rp's.
  /// </summary>
  public TerrainToolCollectionRef(TerrainToolCollectionRef rp) : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionRef__SWIG_2(TerrainToolCollectionRef.getCPtr(rp)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainToolCollectionRef Assign(TerrainToolCollectionRef rp) {
    // The returned wrapper is created non-owning, so disposing it never deletes or unreferences
    // the native result, and this wrapper keeps ownership of its own handle.
    TerrainToolCollectionRef ret = new TerrainToolCollectionRef(agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_Assign__SWIG_0(swigCPtr, TerrainToolCollectionRef.getCPtr(rp)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainToolCollectionRef Assign(TerrainToolCollection ptr) {
    // Same as the overload above but takes a raw collection; a null ptr is passed as a zero
    // handle.
    TerrainToolCollectionRef ret = new TerrainToolCollectionRef(agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_Assign__SWIG_1(swigCPtr, TerrainToolCollection.getCPtr(ptr)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(TerrainToolCollectionRef rp) {
    // The ordering is decided natively; a null rp is passed as a zero handle rather than rejected
    // here.
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_LessThan(swigCPtr, TerrainToolCollectionRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainToolCollection __ref__() {
    // Unlike __deref__ and get, there is no zero check, so a zero native pointer still yields a
    // non-null wrapper around a zero handle.
    TerrainToolCollection ret = new TerrainToolCollection(agxTerrainSWIGPINVOKE.TerrainToolCollectionRef___ref__(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainToolCollection __deref__() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef___deref__(swigCPtr);
    TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainToolCollection get() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_get(swigCPtr);
    // GetHashCode and Equals rely on this; it returns null rather than a wrapper when the handle
    // holds nothing, and the wrapper it returns never owns the collection.
    TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_Not(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_isValid(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainToolCollection release() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_release(swigCPtr);
    // The result is non-owning like every other getter here, so the managed side does not take
    // over the lifetime of the returned object.
    TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_forceClear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(TerrainToolCollectionRef rp) {
    // rp is passed by its native handle; a null rp reaches the native side as a zero handle.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_swap(swigCPtr, TerrainToolCollectionRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Terrain getTerrain() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getTerrain(swigCPtr);
    // This and the getters below build a fresh non-owning wrapper on every call, or return null
    // for a zero pointer, so repeated calls give distinct managed objects for one native object.
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Shovel getShovel() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getShovel(swigCPtr);
    Shovel ret = (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimaryActiveZone getActiveZone() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getActiveZone(swigCPtr);
    PrimaryActiveZone ret = (cPtr == IntPtr.Zero) ? null : new PrimaryActiveZone(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setActiveZone(PrimaryActiveZone activeZone) {
    // A null activeZone is passed as a zero handle; how that is treated is decided natively.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setActiveZone(swigCPtr, PrimaryActiveZone.getCPtr(activeZone));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SoilParticleAggregate getSoilParticleAggregate() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getSoilParticleAggregate(swigCPtr);
    SoilParticleAggregate ret = (cPtr == IntPtr.Zero) ? null : new SoilParticleAggregate(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSoilParticleAggregate(SoilParticleAggregate soilParticleAggregate) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setSoilParticleAggregate(swigCPtr, SoilParticleAggregate.getCPtr(soilParticleAggregate));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DeformController getDeformController() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getDeformController(swigCPtr);
    DeformController ret = (cPtr == IntPtr.Zero) ? null : new DeformController(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeformController(DeformController deformController) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setDeformController(swigCPtr, DeformController.getCPtr(deformController));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.GeometryRefVector getVoxelCollisionGeometries() {
    // No zero check here: a vector wrapper is always created, and it does not own the native
    // vector.
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getVoxelCollisionGeometries(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVoxelCollisionGeometries(agxCollide.GeometryRefVector geometries) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setVoxelCollisionGeometries(swigCPtr, agxCollide.GeometryRefVector.getCPtr(geometries));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ShovelAggregateContactMaterialContainer getShovelTerrainContactMaterialContainer() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getShovelTerrainContactMaterialContainer(swigCPtr);
    SWIGTYPE_p_ShovelAggregateContactMaterialContainer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ShovelAggregateContactMaterialContainer(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getParentFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialized() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_initialized(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldUpdate() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_shouldUpdate(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableShovelTerrainGeometryContacts(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setEnableShovelTerrainGeometryContacts(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setZeroAggregateVelocity(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setZeroAggregateVelocity(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSetZeroAggregateVelocity() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getSetZeroAggregateVelocity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean result comes straight from the native call; a null simulation is passed as a zero
  /// handle.
  /// </summary>
  public bool initialize(agxSDK.Simulation simulation) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_initialize(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void uninitialize(agxSDK.Simulation simulation) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_uninitialize(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPreCollide() {
    // This and the two hooks below take no arguments and return nothing; each only forwards to the
    // native side and then rethrows any queued exception.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_onPreCollide(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPre() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_onPre(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPost() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_onPost(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool collisionGeometriesAreInsideTerrain() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_collisionGeometriesAreInsideTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void handleEnableChange() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_handleEnableChange(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enable(bool enabled) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_enable(swigCPtr, enabled);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getEnable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shovelEnableHasChanged() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_shovelEnableHasChanged(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearActiveZoneWedges() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_clearActiveZoneWedges(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getWedgeAggregate(Shovel.ExcavationMode excavationMode) {
    // The enum is passed as its integer value. Unlike the other getters, the pending exception is
    // checked before any wrapper is made, so a failing call takes nothing from the pool.
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getWedgeAggregate(swigCPtr, (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      // The RigidBody comes from a reusable object pool and is repointed at the native body with
      // ownership set to false.
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public double getAggregateTerrainContactDepth(Shovel.ExcavationMode excavationMode) {
    // The enum is passed as its integer value and the depth comes back unchanged from the native
    // call.
    double ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getAggregateTerrainContactDepth(swigCPtr, (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void recomputeInnerShape() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_recomputeInnerShape(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUseCustomFrictionModel(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setUseCustomFrictionModel(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseCustomFricionModel() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getUseCustomFricionModel(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void onPostRestore(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_onPostRestore(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference(System.IntPtr ptr) {
    // From here on, the reference-count, finish, index and flag members return without checking
    // the pending-exception flag.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this overload for referenced classes instead of deleting the handle.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_isFinished(swigCPtr);
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Unlike the rigid body above, the pooled Uuid is reconfigured with ownership set to true,
      // and no pending-exception check follows the native call.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    // Unlike its neighbours, this setter does check the pending-exception flag after the native
    // call.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
