/*
 * Wraps a native reference handle to a particle system so that managed code can create, spawn,
 * query and destroy particles, manage collision groups and per-particle custom buffers, and reach
 * the object-tree, naming and serialization members of the held system. Each wrapper keeps the
 * native handle in swigCPtr and records in swigCMemOwn whether it must release that handle. Apart
 * from the lifetime and equality members, the methods pass swigCPtr to a matching agxSWIGPINVOKE
 * entry point and then check SWIGPendingException before returning. Equality and hashing compare
 * the address of the held ParticleSystem, not the wrapper instance. Dispose or the finalizer
 * releases the native handle at most once, by unreference or by delete depending on
 * isReferencedClass().
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for one native reference object. An instance either owns its handle, when built by
/// the public constructors, or only borrows it, as with the wrappers returned by Assign.
/// swigCMemOwn records which case applies.
/// </summary>
public class ParticleSystemRef : CSBase, IDisposable {
  /// <summary>
  /// The HandleRef pairs the native address with this wrapper, so the garbage collector cannot
  /// finalize the wrapper while a native call that uses it is still running. Dispose replaces it
  /// with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must release the native handle. Dispose clears it before releasing, so a
  /// second Dispose or a later finalizer run cannot release the same handle again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Low-level constructor used by the public constructors and by Assign. cMemoryOwn decides
  /// whether Dispose will later release cPtr, so pass true only for a handle that this wrapper
  /// alone must free.
  /// </summary>
  public ParticleSystemRef(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the call throwing a NullReferenceException. swap, Assign and the copy constructor depend on
  /// this when they are given a null argument.
  /// </summary>
  public static HandleRef getCPtr(ParticleSystemRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the handle is replaced: swigCMemOwn is left as it is and the previous native handle is
  /// not released, so the caller decides what happens to the old handle.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address of the held system obtained through get(), the same value Equals
  /// compares. Two distinct wrappers that refer to one system therefore hash alike, which keeps
  /// dictionary and set lookups consistent with ==.
  /// </summary>
  public override int GetHashCode() {
    return ParticleSystem.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two references are equal when they point at the same native ParticleSystem, even if they are
  /// separate managed wrappers or separate native reference objects.
  /// </summary>
  public override bool Equals(object rhs) {
    // Any rhs that is not a ParticleSystemRef, including null, is handed to the base class
    // comparison, so the native handle is never compared with an unrelated type.
    if (rhs == null || !(rhs is ParticleSystemRef)) {
      return base.Equals(rhs);
    }
    ParticleSystemRef rhsRef = (ParticleSystemRef)rhs;
    // Both sides go through get(), so each compares the address of the held system and not the
    // address of the reference object that holds it.
    return (ParticleSystem.getCPtr(get()).Handle == ParticleSystem.getCPtr(rhsRef.get()).Handle);
  }

  /// <summary>
  /// A non-null o1 compared with a null o2 falls through to Equals, whose null branch defers to the
  /// base comparison.
  /// </summary>
  public static bool operator ==(ParticleSystemRef o1, ParticleSystemRef o2)
  {
    // If o1 == o2 (both null or both the same)
    if (ReferenceEquals(o1, o2))
      return true;

    // If exactly one is null, always return false.
    // We check o1 only, since we know that o1 != o2.
    if (ReferenceEquals(o1, null))
      return false;

    // Otherwise, use Equals from above.
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined through == so that the two operators cannot disagree.
  /// </summary>
  public static bool operator !=(ParticleSystemRef o1, ParticleSystemRef o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path as an explicit Dispose.
  /// </summary>
  ~ParticleSystemRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native handle is already released at this point, so the finalizer is skipped to avoid a
    // second release attempt and needless finalization work.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted, so explicit disposal and finalization do the same work.
  /// The lock stops two threads from both seeing swigCMemOwn as true and releasing twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Chooses between dropping a native reference count and deleting the native reference object
      // outright.
      if (isReferencedClass()) {
        // A borrowed wrapper, one whose swigCMemOwn is false, or one already disposed with a zero
        // handle, releases nothing.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the native call, so that even if unreference throws the handle is never
          // released a second time.
          swigCMemOwn = false;
          try {
            // Calls this class's own unreference(), which passes swigCPtr to the native
            // reference-count decrement.
            unreference();
          } catch (AccessViolationException) {
            // Cannot unreference because AGX memory resources may already have
            // been released by user calling agx.agx.shutdown(); memory resources should now have been released in any case
          }
        }
      }
      else {
        // Same guard as the referenced branch: only an owning wrapper with a live handle deletes.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native reference object itself. The held system is not deleted directly by
          // this call.
          agxSWIGPINVOKE.delete_ParticleSystemRef(swigCPtr);
        }
      }
      // Runs in every branch, so methods called after Dispose pass a zero handle to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds an owning wrapper around a new native reference, which holds no system until Assign or
  /// swap gives it one.
  /// </summary>
  public ParticleSystemRef() : this(agxSWIGPINVOKE.new_ParticleSystemRef__SWIG_0(), true) {
    // Native code records errors as a pending exception instead of throwing across the interop
    // boundary. This check rethrows it on the managed side so a failed construction surfaces as an
    // exception. The same check follows every native call below.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning reference that holds ptr. A null ptr is passed to native code as whatever
  /// ParticleSystem.getCPtr produces for it.
  /// </summary>
  public ParticleSystemRef(ParticleSystem ptr) : this(agxSWIGPINVOKE.new_ParticleSystemRef__SWIG_1(ParticleSystem.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction: the new native reference holds the same system as rp, and equality then
  /// reports the two wrappers as equal.
  /// </summary>
  public ParticleSystemRef(ParticleSystemRef rp) : this(agxSWIGPINVOKE.new_ParticleSystemRef__SWIG_2(ParticleSystemRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native assignment result is wrapped with ownership false, so disposing the returned
  /// wrapper never releases a handle. Only this wrapper, and rp if it owns its handle, are
  /// responsible for releasing.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystemRef rp) {
    ParticleSystemRef ret = new ParticleSystemRef(agxSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_0(swigCPtr, ParticleSystemRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign, but the source is a raw system pointer instead of another reference,
  /// and the returned wrapper is likewise non-owning.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystem ptr) {
    ParticleSystemRef ret = new ParticleSystemRef(agxSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_1(swigCPtr, ParticleSystem.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided by native code. A null rp is sent as a zero handle through getCPtr.
  /// </summary>
  public bool LessThan(ParticleSystemRef rp) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_LessThan(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, there is no zero check here, so a wrapper is returned even when the
  /// native pointer is zero. It never owns the system.
  /// </summary>
  public ParticleSystem __ref__() {
    ParticleSystem ret = new ParticleSystem(agxSWIGPINVOKE.ParticleSystemRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null rather than a wrapper around address zero. The wrapper
  /// borrows the system and never releases it.
  /// </summary>
  public ParticleSystem __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef___deref__(swigCPtr);
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode rely on this method. An empty reference yields null, and the returned
  /// wrapper does not own the system.
  /// </summary>
  public ParticleSystem get() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_get(swigCPtr);
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native negation test, paired with isValid below. Both results come straight from native code.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned system wrapper is created without ownership, so the managed side never releases
  /// it. Any release responsibility stays with native code.
  /// </summary>
  public ParticleSystem release() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_release(swigCPtr);
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts only on the native reference. Managed wrappers previously obtained through get() keep
  /// their old addresses.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.ParticleSystemRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges held systems with rp in native code. Afterwards, equality between this wrapper and
  /// others follows the swapped systems.
  /// </summary>
  public void swap(ParticleSystemRef rp) {
    agxSWIGPINVOKE.ParticleSystemRef_swap(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call reports through its bool result whether the task was accepted.
  /// </summary>
  public bool setUpdateTask(Task updateTask) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_setUpdateTask(swigCPtr, Task.getCPtr(updateTask));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. A non-null Task is borrowed and never released by the wrapper.
  /// </summary>
  public Task getUpdateTask() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getUpdateTask(swigCPtr);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the simulation handle. A null simulation reaches native code as whatever
  /// Simulation.getCPtr yields for it.
  /// </summary>
  public void addNotification(agxSDK.Simulation simulation) {
    agxSWIGPINVOKE.ParticleSystemRef_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned ParticlePtr owns its native value, so disposing it releases only that value.
  /// Taking the particle out of the system is done through destroyParticle or removeParticle.
  /// </summary>
  public ParticlePtr createParticle() {
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticleSystemRef_createParticle(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates numParticles particles at once and returns their range as an owning EntityRange.
  /// convertRangeToParticlePtrVector turns such a range into individual particle pointers.
  /// </summary>
  public agxData.EntityRange createParticles(uint numParticles) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_createParticles(swigCPtr, numParticles), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a particle by id and returns an owning ParticlePtr. particleExistsWithId can be used
  /// to test the id first.
  /// </summary>
  public ParticlePtr getParticle(uint particleId) {
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticleSystemRef_getParticle(swigCPtr, particleId), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Destroys a single particle given its pointer. The overloads below take a vector of pointers, a
  /// native vector of entity pointers, or an entity range.
  /// </summary>
  public void destroyParticle(ParticlePtr particle) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(ParticlePtrVector particles) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_0(swigCPtr, ParticlePtrVector.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an opaque native vector type that managed code can only pass along, not inspect.
  /// </summary>
  public void destroyParticles(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t particles) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts the same EntityRange kind that createParticles and spawnParticles return, so a whole
  /// batch can be destroyed in one call.
  /// </summary>
  public void destroyParticles(agxData.EntityRange particles) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_2(swigCPtr, agxData.EntityRange.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool, unlike destroyParticle, so the caller can tell whether anything was
  /// removed.
  /// </summary>
  public bool removeParticle(ParticlePtr particle) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_removeParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Contact pointers can go stale between steps, so this asks native code whether the given
  /// geometry contact is still valid before it is used.
  /// </summary>
  public bool isParticleGeometryContactValid(ParticleGeometryContactPtr contact) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isParticleGeometryContactValid(swigCPtr, ParticleGeometryContactPtr.getCPtr(contact));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Particle-pair counterpart of the geometry contact check above.
  /// </summary>
  public bool isParticlePairContactValid(ParticlePairContactPtr contact) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isParticlePairContactValid(swigCPtr, ParticlePairContactPtr.getCPtr(contact));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wrapper owns its native value. Disposing it releases that array object, not the
  /// particles it lists.
  /// </summary>
  public ParticlePtrArray getParticles() {
    ParticlePtrArray ret = new ParticlePtrArray(agxSWIGPINVOKE.ParticleSystemRef_getParticles__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates one particle per entry in positions and returns them as a range. The positions may
  /// come from the calculateFilled packing helpers below.
  /// </summary>
  public agxData.EntityRange spawnParticles(Vec3Vector positions) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_spawnParticles(swigCPtr, Vec3Vector.getCPtr(positions)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four overload families spawn particles inside a region: a Bound3 or a Geometry, on a regular
  /// grid or an HCP grid. Each takes either one radius or a DistributionTable, with or without
  /// jitterFactor; overloads without jitterFactor leave that value to native code.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_0(swigCPtr, Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_1(swigCPtr, Bound3.getCPtr(bound), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes particle sizes from sourceTable instead of a fixed radius. The returned vector owns its
  /// native value.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_2(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_3(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP variant of the bound spawner, with the same radius and jitterFactor choices as
  /// spawnParticlesInBound.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundHCP__SWIG_0(swigCPtr, Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundHCP__SWIG_1(swigCPtr, Bound3.getCPtr(bound), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP spawn with sizes taken from a DistributionTable.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundHCP__SWIG_2(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundHCP__SWIG_3(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the volume of a collision geometry instead of an axis-aligned bound. The arguments
  /// otherwise match spawnParticlesInBound.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry fill with sizes from a DistributionTable.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP variant of the geometry spawner.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP geometry fill with sizes from a DistributionTable.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the bound and the color list are forwarded unchanged; how colors are assigned to
  /// particles is decided in native code.
  /// </summary>
  public void colorParticlesWithLevelsInBound(Bound3 bound, Vec4fVector colors) {
    agxSWIGPINVOKE.ParticleSystemRef_colorParticlesWithLevelsInBound(swigCPtr, Bound3.getCPtr(bound), Vec4fVector.getCPtr(colors));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is a uint, so it cannot be negative. It can serve as the upper limit for
  /// getParticleIdFromIndex.
  /// </summary>
  public uint getNumParticles() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumParticles(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getParticleRadius() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getParticleRadius(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getParticleMass() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getParticleMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// updateExistingParticles chooses whether particles already present also take the new radius.
  /// The one-argument overload leaves that choice to native code.
  /// </summary>
  public void setParticleRadius(double radius, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_0(swigCPtr, radius, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleRadius(double radius) {
    agxSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_1(swigCPtr, radius);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mass counterpart of setParticleRadius, with the same updateExistingParticles choice.
  /// </summary>
  public void setParticleMass(double mass, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystemRef_setParticleMass__SWIG_0(swigCPtr, mass, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleMass(double mass) {
    agxSWIGPINVOKE.ParticleSystemRef_setParticleMass__SWIG_1(swigCPtr, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Material counterpart of setParticleRadius. A null material reaches native code as the handle
  /// Material.getCPtr produces for it.
  /// </summary>
  public void setMaterial(Material material, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterial(Material material) {
    agxSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its native value and lists particles reported by native code for the
  /// given bound.
  /// </summary>
  public ParticlePtrVector removeParticlesOutsideBound(Bound3 bound) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_removeParticlesOutsideBound(swigCPtr, Bound3.getCPtr(bound)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null, and a non-null Material wrapper is borrowed.
  /// </summary>
  public Material getMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getMaterial__SWIG_0(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to recompute the default particle mass; the result can be read back with
  /// getParticleMass.
  /// </summary>
  public void evaluateParticleDefaultMass() {
    agxSWIGPINVOKE.ParticleSystemRef_evaluateParticleDefaultMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning copy-wrapper of the geometry contacts. getNumParticleGeometryContacts gives
  /// their count without building the vector.
  /// </summary>
  public agxCollide.ParticleGeometryContactVector getParticleGeometryContacts() {
    agxCollide.ParticleGeometryContactVector ret = new agxCollide.ParticleGeometryContactVector(agxSWIGPINVOKE.ParticleSystemRef_getParticleGeometryContacts(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Particle-pair counterpart of getParticleGeometryContacts, also returned as an owning vector.
  /// </summary>
  public agxCollide.ParticlePairContactVector getParticleParticleContacts() {
    agxCollide.ParticlePairContactVector ret = new agxCollide.ParticlePairContactVector(agxSWIGPINVOKE.ParticleSystemRef_getParticleParticleContacts(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumParticleGeometryContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumParticleGeometryContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumParticleParticleContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumParticleParticleContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code decides which contacts count as active. These counts need not equal the totals
  /// from the plain contact counters.
  /// </summary>
  public uint getNumActiveParticleParticleContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumActiveParticleParticleContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumActiveParticleGeometryContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumActiveParticleGeometryContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a Vec3 by value computed natively for the given body. A null body is passed as a zero
  /// handle if RigidBody.getCPtr maps null that way.
  /// </summary>
  public Vec3 sumForceMagnitudes(RigidBody body) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystemRef_sumForceMagnitudes(swigCPtr, RigidBody.getCPtr(body));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar total over particle-pair contacts, as reported natively. The geometry version below
  /// follows the same pattern.
  /// </summary>
  public double getTotalParticleParticleContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getTotalParticleParticleContactForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalParticleGeometryContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getTotalParticleGeometryContactForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Volume and mass totals are computed natively over the particles the system currently holds.
  /// </summary>
  public double calculateTotalParticleVolume() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_calculateTotalParticleVolume(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalParticleMass() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_calculateTotalParticleMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns collisions between the particles and one geometry on or off. getEnableCollisions reads
  /// the same per-geometry setting back.
  /// </summary>
  public void setEnableCollisions(agxCollide.Geometry geometry, bool flag) {
    agxSWIGPINVOKE.ParticleSystemRef_setEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collision groups can be named by uint or by string. Each form takes an optional
  /// updateExistingParticles flag, and the overloads without it leave the choice to native code.
  /// </summary>
  public void addCollisionGroup(uint id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_0(swigCPtr, id, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addCollisionGroup(uint id) {
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_1(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string id is converted to UTF-8 bytes before crossing into native code, so names are
  /// matched byte for byte in that encoding.
  /// </summary>
  public void addCollisionGroup(string id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(id), updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addCollisionGroup(string id) {
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors addCollisionGroup, with the same id forms and the same optional update flag.
  /// </summary>
  public void removeCollisionGroup(uint id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_0(swigCPtr, id, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_1(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(string id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(id), updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(string id) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a group to one particle only, instead of to every particle as addCollisionGroup does.
  /// </summary>
  public void addCollisionGroupParticle(uint id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroupParticle__SWIG_0(swigCPtr, id, ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addCollisionGroupParticle(string id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroupParticle__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id), ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes a group from one particle, mirroring addCollisionGroupParticle.
  /// </summary>
  public void removeCollisionGroupParticle(uint id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroupParticle__SWIG_0(swigCPtr, id, ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroupParticle(string id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroupParticle__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id), ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests group membership for one particle. The system-wide check is hasCollisionGroup.
  /// </summary>
  public bool hasCollisionGroupParticle(uint id, ParticlePtr ptr) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_hasCollisionGroupParticle__SWIG_0(swigCPtr, id, ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCollisionGroupParticle(string id, ParticlePtr ptr) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_hasCollisionGroupParticle__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id), ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks whether the system itself carries the group, using the uint form of the id.
  /// </summary>
  public bool hasCollisionGroup(uint id) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_hasCollisionGroup__SWIG_0(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCollisionGroup(string id) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_hasCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around an opaque native type that managed code can only pass along,
  /// not inspect.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleSystemRef_getCollisionGroupSet(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, so disposing the returned Bound3 leaves the native bound in place.
  /// </summary>
  public Bound3 getParticleBound() {
    Bound3 ret = new Bound3(agxSWIGPINVOKE.ParticleSystemRef_getParticleBound(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the buffer name and the format name must match. This lets callers test for a buffer
  /// before the add, set or get calls below.
  /// </summary>
  public bool hasCustomBuffer(string buffername, string formatName) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_hasCustomBuffer(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername), agxSWIG.StringToUtf8Bytes(formatName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Custom buffers come in four value types: Real maps to double, Int to long, Real32 to float and
  /// Vec3 to Vec3. Each type has an add, a set and a get call; set and get address one particle by
  /// id and name the buffer.
  /// </summary>
  public void addCustomBufferReal(string buffername) {
    agxSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes val for the particle with the given id into the named double buffer.
  /// </summary>
  public void setCustomBufferValueReal(uint id, string buffername, double val) {
    agxSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCustomBufferValueReal(uint id, string buffername) {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferInt(string buffername) {
    agxSWIGPINVOKE.ParticleSystemRef_addCustomBufferInt(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Int buffers carry values as long on the managed side.
  /// </summary>
  public void setCustomBufferValueInt(uint id, string buffername, long val) {
    agxSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueInt(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public long getCustomBufferValueInt(uint id, string buffername) {
    long ret = agxSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueInt(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferReal32(string buffername) {
    agxSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal32(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Real32 buffers carry values as float, so doubles must be narrowed by the caller.
  /// </summary>
  public void setCustomBufferValueReal32(uint id, string buffername, float val) {
    agxSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getCustomBufferValueReal32(uint id, string buffername) {
    float ret = agxSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferVec3(string buffername) {
    agxSWIGPINVOKE.ParticleSystemRef_addCustomBufferVec3(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vec3 values cross by value, so later changes to val do not reach the buffer.
  /// </summary>
  public void setCustomBufferValueVec3(uint id, string buffername, Vec3 val) {
    agxSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getCustomBufferValueVec3(uint id, string buffername) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a contact between p1 and p2 and returns an owning pointer wrapper.
  /// isParticlePairContactValid can check it on later steps.
  /// </summary>
  public ParticlePairContactPtr createParticlePairContact(ParticlePtr p1, ParticlePtr p2) {
    ParticlePairContactPtr ret = new ParticlePairContactPtr(agxSWIGPINVOKE.ParticleSystemRef_createParticlePairContact(swigCPtr, ParticlePtr.getCPtr(p1), ParticlePtr.getCPtr(p2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Id-based form of destroyParticle, useful when only ids from getParticleIdFromIndex are at
  /// hand.
  /// </summary>
  public void destroySingleParticle(uint particleId) {
    agxSWIGPINVOKE.ParticleSystemRef_destroySingleParticle(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-particle setters and getters from here to getSingleParticleForce address a particle by id.
  /// Radius and mass pass as double, color as Vec4f, and velocity, position and force as Vec3 by
  /// value.
  /// </summary>
  public void setSingleParticleRadius(uint particleId, double radius) {
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleRadius(swigCPtr, particleId, radius);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSingleParticleRadius(uint particleId) {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleRadius(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSingleParticleMass(uint particleId, double mass) {
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleMass(swigCPtr, particleId, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSingleParticleMass(uint particleId) {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleMass(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSingleParticleColor(uint particleId, Vec4f color) {
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleColor(swigCPtr, particleId, color);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4f getSingleParticleColor(uint particleId) {
    Vec4f ret = agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleColor(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSingleParticleVelocity(uint particleId, Vec3 velocity) {
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleVelocity(swigCPtr, particleId, velocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getSingleParticleVelocity(uint particleId) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleVelocity(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position has a getter only here. There is no matching setSingleParticlePosition in this class.
  /// </summary>
  public Vec3 getSingleParticlePosition(uint particleId) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystemRef_getSingleParticlePosition(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSingleParticleForce(uint particleId, Vec3 force) {
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleForce(swigCPtr, particleId, force);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getSingleParticleForce(uint particleId) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleForce(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two coefficients cd and cr are forwarded unchanged to native code, which applies the drag
  /// across the system.
  /// </summary>
  public void applyAirForceDragSimple(double cd, double cr) {
    agxSWIGPINVOKE.ParticleSystemRef_applyAirForceDragSimple(swigCPtr, cd, cr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lets callers check an id before using it with getParticle or the per-particle accessors.
  /// </summary>
  public bool particleExistsWithId(uint id) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_particleExistsWithId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a position in the particle storage, from 0 up to getNumParticles() - 1, to the particle
  /// id expected by the id-based methods.
  /// </summary>
  public uint getParticleIdFromIndex(uint index) {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getParticleIdFromIndex(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes every particle through one native call, instead of looping destroyParticle over
  /// getParticles.
  /// </summary>
  public void clearAllParticles() {
    agxSWIGPINVOKE.ParticleSystemRef_clearAllParticles(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateShouldRender() {
    agxSWIGPINVOKE.ParticleSystemRef_updateShouldRender(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Color-only counterpart of commitAllBuffers; what each commit does is handled natively.
  /// </summary>
  public void commitColorBuffer() {
    agxSWIGPINVOKE.ParticleSystemRef_commitColorBuffer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void commitAllBuffers() {
    agxSWIGPINVOKE.ParticleSystemRef_commitAllBuffers(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// attach and detach are plain native forwards with no arguments beyond the handle.
  /// </summary>
  public void attach() {
    agxSWIGPINVOKE.ParticleSystemRef_attach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void detach() {
    agxSWIGPINVOKE.ParticleSystemRef_detach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the task handle to native code. The leading underscore is part of the native name.
  /// </summary>
  public void _setGravityTask(Task task) {
    agxSWIGPINVOKE.ParticleSystemRef__setGravityTask(swigCPtr, Task.getCPtr(task));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null space is passed as whatever Space.getCPtr yields for it.
  /// </summary>
  public void setSpace(agxCollide.Space space) {
    agxSWIGPINVOKE.ParticleSystemRef_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearContactData() {
    agxSWIGPINVOKE.ParticleSystemRef_clearContactData(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an opaque image handle. The returned vector wrapper owns its native value.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t createParticlesFromImage(SWIGTYPE_p_agxIO__Image image, double particleRadius, Vec3 center, double radiusJitter) {
    SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t ret = new SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t(agxSWIGPINVOKE.ParticleSystemRef_createParticlesFromImage(swigCPtr, SWIGTYPE_p_agxIO__Image.getCPtr(image), particleRadius, center, radiusJitter), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes packed positions into result, which the caller provides and can then give to
  /// spawnParticles. The return value is an owning wrapper around an opaque native vector of
  /// unsigned values; shorter overloads omit jitterFactor and then boundarySpacing.
  /// </summary>
  public SWIGTYPE_p_agx__Vec3TT_unsigned_long_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_long_t(agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), spacing, boundarySpacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec3TT_unsigned_long_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_long_t(agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), spacing, boundarySpacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec3TT_unsigned_long_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_long_t(agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP packing fills result in the same way but returns a plain uint.
  /// </summary>
  public uint calculateFilledBoundPackingHCP(Vec3Vector result, Bound3 bound, Vec3 distance, double boundarySpacing, double jitterFactor) {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPackingHCP__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), distance, boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint calculateFilledBoundPackingHCP(Vec3Vector result, Bound3 bound, Vec3 distance, double boundarySpacing) {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPackingHCP__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), distance, boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint calculateFilledBoundPackingHCP(Vec3Vector result, Bound3 bound, Vec3 distance) {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPackingHCP__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), distance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry packing only fills result and returns nothing. Overloads drop jitterFactor and then
  /// boundarySpacing.
  /// </summary>
  public void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HCP counterpart of calculateFilledGeometryPacking with the same overload pattern.
  /// </summary>
  public void calculateFilledGeometryPackingHCP(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPackingHCP__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPackingHCP(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPackingHCP__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPackingHCP(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPackingHCP__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer, meaning no simulation is reported, becomes null. The returned wrapper does not
  /// own the simulation.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getSimulation(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bridges the range-based results of createParticles and spawnParticles to the pointer-vector
  /// form that destroyParticles and the other particle methods accept.
  /// </summary>
  public ParticlePtrVector convertRangeToParticlePtrVector(agxData.EntityRange entityRange) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystemRef_convertRangeToParticlePtrVector(swigCPtr, agxData.EntityRange.getCPtr(entityRange)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero result becomes null, and a non-null result is wrapped without ownership.
  /// </summary>
  public ParticleSystem fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most getters, the pending-exception check runs before any wrapper is made, so a failed
  /// call takes nothing from the Uuid pool. On success a pooled Uuid is reset to the new pointer
  /// with ownership true.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class name string is returned directly, with no UTF-8 conversion step, unlike getName and
  /// fullName.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.ParticleSystemRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ParticleSystemRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ParticleSystemRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path crosses as UTF-8 bytes. A zero result becomes null, and otherwise the Component
  /// wrapper borrows the object.
  /// </summary>
  public Component load(string path) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_load(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter passes the event object's handle to native code. The getter wraps the stored event
  /// without ownership, or returns null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      agxSWIGPINVOKE.ParticleSystemRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same get and set pattern as addObjectEvent, for the removal event.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      agxSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// assignContext is forwarded as given. The one-argument overload leaves that choice to native
  /// code.
  /// </summary>
  public void addObject(agxObject object_, bool assignContext) {
    agxSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(object_), assignContext);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addObject(agxObject object_) {
    agxSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(agxObject object_) {
    agxSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by name and index. The name-only overload below leaves the index to native code.
  /// </summary>
  public void removeObject(string name, uint index) {
    agxSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxSWIGPINVOKE.ParticleSystemRef_removeAllObjects(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up a child by name. A zero pointer becomes null, and a match is borrowed, not owned.
  /// </summary>
  public agxObject getObject(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumObjects(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is made without ownership, so disposing it does not release the native
  /// collection.
  /// </summary>
  public ObjectRefVector getObjects() {
    ObjectRefVector ret = new ObjectRefVector(agxSWIGPINVOKE.ParticleSystemRef_getObjects(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void rebind() {
    agxSWIGPINVOKE.ParticleSystemRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printSubtree() {
    agxSWIGPINVOKE.ParticleSystemRef_printSubtree(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.ParticleSystemRef_setEnableRebind(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableRebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Strings go through UTF-8 in both directions: bindPath as bytes in and the result back out.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSystemRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getName, getImplementationName, fullName and fullPath all decode UTF-8 bytes from native code
  /// into managed strings.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSystemRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ParticleSystemRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSystemRef_getImplementationName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSystemRef_fullName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_0(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The root overload computes the path relative to root. The parameterless overload above leaves
  /// the starting point to native code.
  /// </summary>
  public string fullPath(agxObject root) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context, root context and next sibling all map a zero pointer to null and return borrowed
  /// agxObject wrappers.
  /// </summary>
  public agxObject getContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null node is passed as whatever agxObject.getCPtr yields for it.
  /// </summary>
  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getNextSibling() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getNextSibling__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isUnique(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.ParticleSystemRef_setContext(swigCPtr, agxObject.getCPtr(context));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.ParticleSystemRef_setId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IntPtr overloads pass ptr through untouched next to the handle. The parameterless forms
  /// act on the reference count alone.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.ParticleSystemRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this overload to drop its reference when isReferencedClass() is true.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the current native reference count. It changes through reference and unreference,
  /// including the unreference performed by Dispose.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ParticleSystemRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setFinished and isFinished form a flag pair held natively.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.ParticleSystemRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the native flag for Uuid generation. getEnableUuidGeneration reads the same flag back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.ParticleSystemRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
