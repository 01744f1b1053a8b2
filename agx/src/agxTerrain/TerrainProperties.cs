/*
 * Wraps a native terrain settings object so managed code can read and change it through paired get
 * and set calls into agxTerrainSWIGPINVOKE. Each instance holds a handle to the native object and
 * passes it as the first argument of every call. After each call, any error the native side left
 * pending is rethrown here as a managed exception before a value is returned. Instances come from
 * the parameterless constructor, which creates and owns a new native object, or from the pointer
 * constructor, which wraps an existing object with the ownership given; Dispose releases an owned
 * object once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

  /// <summary>
  /// Derives from agx.Referenced, so when this wrapper owns the native object, Dispose releases it
  /// through the inherited unreference call rather than a destructor.
  /// </summary>
  public class TerrainProperties : agx.Referenced {
    /// <summary>
    /// Native pointer typed for this class, paired with this wrapper so the wrapper stays reachable
    /// while a native call uses it. Dispose replaces it with a zero handle, so later calls pass a
    /// null pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class is given the pointer after TerrainProperties_SWIGUpcast converts it, while
    /// this class keeps the unconverted pointer for its own calls. cMemoryOwn decides whether
    /// Dispose may release the native object; pass false when another owner keeps it alive.
    /// </summary>
    public TerrainProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Used when this object is passed to native code as an argument. A null wrapper maps to a zero
    /// handle, so native code receives a null pointer rather than a managed NullReferenceException
    /// being thrown.
    /// </summary>
    public static HandleRef getCPtr(TerrainProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hides the base method and updates both pointers the same way the constructor does. Without
    /// this, the typed pointer and the base pointer could refer to different native objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainProperties_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // Locking on the instance means two threads calling Dispose at once cannot both see the
      // ownership flag as set.
      lock(this) {
        if (isReferencedClass()) {
          // Release happens only if this wrapper owns the object and the handle is still live, so
          // a second Dispose call, or a wrapper built with cMemoryOwn false, does nothing here.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before unreference so that if the release throws or Dispose runs
            // again, the native object is not released a second time.
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (AccessViolationException){};
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Reached only for types that are not reference counted and whose memory this wrapper
            // owns. Ownership is cleared first, so a repeated Dispose skips this throw and goes on
            // to zero the handle.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        // After this point getCPtr returns a zero handle for this object, and the ownership checks
        // above fail on any later call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public double getSoilMergeSpeedThreshold() {
      // The native value is read first and returned only if no native error is pending. If one is
      // pending, the value is discarded and the stored exception is thrown instead. Every getter
      // below follows this order.
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getSoilMergeSpeedThreshold(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableLockedBorders() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_getEnableLockedBorders(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableSoilCompaction() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_getEnableSoilCompaction(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableAvalanching() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_getEnableAvalanching(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getDeleteSoilParticlesOutsideBounds() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_getDeleteSoilParticlesOutsideBounds(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSoilParticleLifeTime() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getSoilParticleLifeTime(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getPenetrationForceVelocityScaling() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getPenetrationForceVelocityScaling(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getAvalancheMaxHeightGrowth() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getAvalancheMaxHeightGrowth(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getAvalancheDecayFraction() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getAvalancheDecayFraction(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getAvalancheErrorThreshold() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getAvalancheErrorThreshold(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The dof argument selects which compliance value to read. It is passed through unchecked, so
    /// the native side decides how an out-of-range index is handled.
    /// </summary>
    public double getSoilAggregateLockCompliance(long dof) {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getSoilAggregateLockCompliance(swigCPtr, dof);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getCreateParticles() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_getCreateParticles(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMaximumParticleActivationVolume() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getMaximumParticleActivationVolume(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getActivationSpeed() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getActivationSpeed(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSoilParticleGrowthRate() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getSoilParticleGrowthRate(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableCreateDynamicMass() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_getEnableCreateDynamicMass(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableDeformation() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_getEnableDeformation(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The setters return nothing, but each checks for a pending native error after the call. A
    /// value the native side rejects therefore surfaces as an exception here rather than failing
    /// silently.
    /// </summary>
    public void setSoilMergeSpeedThreshold(double speedThreshold) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setSoilMergeSpeedThreshold(swigCPtr, speedThreshold);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The merge rate has both a getter and a setter, placed next to each other, unlike the earlier
    /// settings whose getters are grouped above.
    /// </summary>
    public void setSoilParticleMergeRate(double mergeRate) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setSoilParticleMergeRate(swigCPtr, mergeRate);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getSoilParticleMergeRate() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getSoilParticleMergeRate(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The argument is passed as given. Any range the native side enforces is reported only through
    /// the pending-error check that follows.
    /// </summary>
    public void setSoilParticleMergeThreshold(double radiusFraction) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setSoilParticleMergeThreshold(swigCPtr, radiusFraction);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getSoilParticleMergeThreshold() {
      double ret = agxTerrainSWIGPINVOKE.TerrainProperties_getSoilParticleMergeThreshold(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSoilParticleLifeTime(double lifeTime) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setSoilParticleLifeTime(swigCPtr, lifeTime);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setAvalancheDecayFraction(double decayFraction) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setAvalancheDecayFraction(swigCPtr, decayFraction);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setAvalancheMaxHeightGrowth(double maxHeightGrowth) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setAvalancheMaxHeightGrowth(swigCPtr, maxHeightGrowth);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setAvalancheErrorThreshold(double errorThreshold) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setAvalancheErrorThreshold(swigCPtr, errorThreshold);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCreateParticles(bool enable) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setCreateParticles(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableSoilCompaction(bool enable) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setEnableSoilCompaction(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDeleteSoilParticlesOutsideBounds(bool enable) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setDeleteSoilParticlesOutsideBounds(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableLockedBorders(bool enable) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setEnableLockedBorders(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableAvalanching(bool enable) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setEnableAvalanching(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSoilParticleGrowthRate(double growthRateFactor) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setSoilParticleGrowthRate(swigCPtr, growthRateFactor);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The argument order is compliance first, then dof, which is the reverse of how the getter
    /// takes dof alone. Swapping them would still compile, because a long converts to double
    /// implicitly and a double does not go to long, so mixing up the call order is caught only for
    /// the dof position.
    /// </summary>
    public void setSoilAggregateLockCompliance(double compliance, long dof) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setSoilAggregateLockCompliance(swigCPtr, compliance, dof);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setPenetrationForceVelocityScaling(double penetrationForceVelocityScaling) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setPenetrationForceVelocityScaling(swigCPtr, penetrationForceVelocityScaling);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the volume that getMaximumParticleActivationVolume reads back; the value crosses to
    /// native code as a double, unchanged.
    /// </summary>
    public void setMaximumParticleActivationVolume(double volume) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setMaximumParticleActivationVolume(swigCPtr, volume);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableCreateDynamicMass(bool enable) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setEnableCreateDynamicMass(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableDeformation(bool enable) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setEnableDeformation(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setActivationSpeed(double activationSpeed) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setActivationSpeed(swigCPtr, activationSpeed);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This is the only pair in the class that carries a float instead of a double, so a double
    /// passed to the setter must be narrowed by the caller with a cast.
    /// </summary>
    public float getSoilParticleSizeScaling() {
      float ret = agxTerrainSWIGPINVOKE.TerrainProperties_getSoilParticleSizeScaling(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSoilParticleSizeScaling(float scalingFactor) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setSoilParticleSizeScaling(swigCPtr, scalingFactor);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the native dirty flag. No managed code in this class sets the flag other than
    /// setDirty, so whether the other setters change it depends on the native side.
    /// </summary>
    public bool isDirty() {
      bool ret = agxTerrainSWIGPINVOKE.TerrainProperties_isDirty(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the flag directly. Passing false does not undo any property changes; it changes only
    /// what isDirty reports.
    /// </summary>
    public void setDirty(bool isDirty) {
      agxTerrainSWIGPINVOKE.TerrainProperties_setDirty(swigCPtr, isDirty);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native object and wraps it with ownership set to true, so disposing this
    /// wrapper releases the object through the referenced path in Dispose.
    /// </summary>
    public TerrainProperties() : this(agxTerrainSWIGPINVOKE.new_TerrainProperties(), true) {
      // This check runs after the wrapper is fully built. If creation left a native error pending,
      // it is thrown here, and the caller receives no instance.
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
