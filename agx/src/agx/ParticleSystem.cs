/*
 * Wraps a native particle system for managed callers, covering particle creation, spawning and
 * packing, collision groups, per-particle properties, custom data buffers and serialization
 * identity. Each instance method passes this object's native handle, plus the handles of any
 * wrapper arguments, to a matching agxSWIGPINVOKE entry point. It then throws any exception the
 * native call left pending, before returning. Results come back as plain values, as new wrapper
 * objects around returned native pointers, or as null where a method checks for a zero pointer.
 * The swigCPtr handle is set in the constructor, replaced by ReconfigureSwigPointer and zeroed in
 * Dispose, and every instance method reads it. The static packing helpers take no instance handle
 * and write into a caller-supplied Vec3Vector.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// ParticleSystem derives from Component. Its constructor hands the base the result of
/// ParticleSystem_SWIGUpcast, so the base and this class each hold a handle to the same native
/// object in their own view.
/// </summary>
public class ParticleSystem : Component {
  /// <summary>
  /// Native handle read by every instance method below. Wrapping the pointer in a HandleRef ties it
  /// to this wrapper, so the wrapper stays reachable for the length of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag goes to the base constructor, not to a field here. Dispose below releases
  /// native memory only while swigCMemOwn is true, and fromSerializable builds instances with
  /// false.
  /// </summary>
  public ParticleSystem(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer exactly as given, while the base was given the upcast pointer.
    // ReconfigureSwigPointer must keep the two in the same relation.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so callers can convert a possibly null ParticleSystem into something a native call
  /// accepts.
  /// </summary>
  public static HandleRef getCPtr(ParticleSystem obj) {
    // A null wrapper maps to a zero handle rather than throwing, so a null argument reaches native
    // code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-points this wrapper at another native object. Because it is declared with new and does not
  /// override the base method, a call made through a Component reference runs only the base version
  /// and leaves swigCPtr pointing at the old object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    // This layer's handle is replaced first. The base then receives the upcast form of the same
    // pointer, which mirrors what the constructor does.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParticleSystem_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it. The path taken depends on
  /// isReferencedClass, and ends by zeroing the handle and disposing the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls. Because swigCMemOwn is cleared
    // inside the lock, a second call finds it false and skips the release.
    lock(this) {
      // Referenced classes are released by calling unreference rather than by any other route
      // shown here.
      if (isReferencedClass()) {
        // The release needs both ownership and a non-zero handle. Ownership is cleared before
        // unreference runs, so a throw or a repeated Dispose cannot release the object twice.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised here is caught and ignored, so disposal still
            // goes on to clear the handle and dispose the base.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        // For a class that is not referenced and is owned, ownership is cleared and a
        // MethodAccessException is thrown. On that path swigCPtr keeps its value and base.Dispose
        // does not run.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle after any release means later calls through this wrapper pass a null
      // pointer, not the address of a released object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base disposal runs last and still inside the lock, after this layer has given up its
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the task's native handle and returns the native bool unchanged. The method is virtual,
  /// so a subclass can replace it on the managed side.
  /// </summary>
  public virtual bool setUpdateTask(Task updateTask) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_setUpdateTask(swigCPtr, Task.getCPtr(updateTask));
    // Every method repeats this step. If the native call recorded an exception, Retrieve produces
    // it and it is thrown here, so the return below is reached only when none is pending.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the task as a borrowed wrapper, or null when none is set.
  /// </summary>
  public Task getUpdateTask() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_getUpdateTask(swigCPtr);
    // A zero pointer becomes null. Otherwise the Task wrapper gets false as its ownership flag,
    // the same flag this class's constructor takes as cMemoryOwn.
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the simulation's handle. Nothing is returned, so failure shows up only through the
  /// pending-exception check.
  /// </summary>
  public virtual void addNotification(agxSDK.Simulation simulation) {
    agxSWIGPINVOKE.ParticleSystem_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates one particle and returns it as an owning ParticlePtr wrapper.
  /// </summary>
  public ParticlePtr createParticle() {
    // No zero check is made here, so a ParticlePtr object is always built. It is built before the
    // pending-exception check, so on error it is dropped without being returned.
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticleSystem_createParticle(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is unsigned, so a negative count cannot be expressed. The result is an EntityRange
  /// wrapper built with true, and convertRangeToParticlePtrVector turns such a range into
  /// individual particle pointers.
  /// </summary>
  public agxData.EntityRange createParticles(uint numParticles) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_createParticles(swigCPtr, numParticles), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks a particle up by uint id. As with createParticle, a wrapper is always returned, so an
  /// unknown id is never reported as null by this method. particleExistsWithId takes the same kind
  /// of id.
  /// </summary>
  public ParticlePtr getParticle(uint particleId) {
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticleSystem_getParticle(swigCPtr, particleId), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, unlike removeParticle, which reports a bool.
  /// </summary>
  public void destroyParticle(ParticlePtr particle) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three destroyParticles overloads follow. The compiler picks one from the argument's static
  /// type, and each goes to its own native entry point: a ParticlePtrVector, a raw vector of entity
  /// pointers, or an EntityRange.
  /// </summary>
  public void destroyParticles(ParticlePtrVector particles) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_0(swigCPtr, ParticlePtrVector.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument type name is used as it stands. Only its handle crosses to native code.
  /// </summary>
  public void destroyParticles(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t particles) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts the EntityRange that createParticles or spawnParticles return, so a batch can be
  /// destroyed without first converting it to particle pointers.
  /// </summary>
  public void destroyParticles(agxData.EntityRange particles) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_2(swigCPtr, agxData.EntityRange.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result directly. This is the counterpart of destroyParticle for callers
  /// that need a success flag.
  /// </summary>
  public bool removeParticle(ParticlePtr particle) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_removeParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks a particle handle against this system and returns the native answer as is.
  /// </summary>
  public bool isValid(ParticlePtr particle) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_isValid(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validity check for a particle-geometry contact handle. It takes the same form as isValid for
  /// particles.
  /// </summary>
  public bool isParticleGeometryContactValid(ParticleGeometryContactPtr contact) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_isParticleGeometryContactValid(swigCPtr, ParticleGeometryContactPtr.getCPtr(contact));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validity check for a particle pair contact, such as one returned by createParticlePairContact.
  /// </summary>
  public bool isParticlePairContactValid(ParticlePairContactPtr contact) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_isParticlePairContactValid(swigCPtr, ParticlePairContactPtr.getCPtr(contact));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning ParticlePtrArray wrapper, which is built even when the system holds no
  /// particles.
  /// </summary>
  public ParticlePtrArray getParticles() {
    ParticlePtrArray ret = new ParticlePtrArray(agxSWIGPINVOKE.ParticleSystem_getParticles__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The positions go by their vector handle, and the new particles come back as one EntityRange.
  /// </summary>
  public agxData.EntityRange spawnParticles(Vec3Vector positions) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_spawnParticles(swigCPtr, Vec3Vector.getCPtr(positions)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Spawns in a bound from a radius, a spacing and a jitterFactor. Bound3 crosses by its handle,
  /// while the Vec3 spacing and the doubles are passed as values.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_0(swigCPtr, Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This shorter overload calls its own native entry point, __SWIG_1, rather than the
  /// four-argument C# overload. Whatever jitter is used when it is omitted is therefore chosen on
  /// the native side.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_1(swigCPtr, Bound3.getCPtr(bound), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a DistributionTable instead of a single radius. The table crosses by its handle via
  /// Emitter.DistributionTable.getCPtr.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_2(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The table-based form without jitterFactor. Like the other shorter overloads, it leaves the
  /// omitted value to its native entry point.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_3(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP variants mirror the four spawnParticlesInBound overloads argument for argument and
  /// differ only in the native entry point called.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundHCP__SWIG_0(swigCPtr, Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits jitterFactor by calling a separate native entry point, as the non-HCP form does.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundHCP__SWIG_1(swigCPtr, Bound3.getCPtr(bound), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP form that takes a distribution table and a jitterFactor.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundHCP__SWIG_2(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP form that takes a distribution table and no jitterFactor.
  /// </summary>
  public ParticlePtrVector spawnParticlesInBoundHCP(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundHCP__SWIG_3(swigCPtr, Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Spawns inside a Geometry, which is passed by its handle, using a radius, a spacing and a
  /// jitterFactor.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter radius-based geometry overload, dispatched to __SWIG_1.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP geometry overloads come in between the radius and table forms. They still number their
  /// native entry points __SWIG_0 to __SWIG_3 in their own sequence.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, double radius, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP geometry spawn without jitterFactor.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, double radius, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry spawn that takes a distribution table, numbered __SWIG_2 in the non-HCP sequence.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The table-based geometry spawn without jitterFactor.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometry(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP geometry spawn that takes a table and a jitterFactor.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterFactor) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The last HCP geometry overload, which takes a table but no jitterFactor.
  /// </summary>
  public ParticlePtrVector spawnParticlesInGeometryHCP(agxCollide.Geometry geometry, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the bound and the color list cross as handles. The call returns nothing, so its effect is
  /// visible only through later per-particle color reads.
  /// </summary>
  public void colorParticlesWithLevelsInBound(Bound3 bound, Vec4fVector colors) {
    agxSWIGPINVOKE.ParticleSystem_colorParticlesWithLevelsInBound(swigCPtr, Bound3.getCPtr(bound), Vec4fVector.getCPtr(colors));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Particle count as an unsigned value read from native code. It is distinct from
  /// getNumParticleParticleContacts and the other contact counts below.
  /// </summary>
  public uint getNumParticles() {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getNumParticles(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// System-wide radius. getSingleParticleRadius reads an individual particle instead.
  /// </summary>
  public double getParticleRadius() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getParticleRadius(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// System-wide mass, the counterpart of getParticleRadius.
  /// </summary>
  public double getParticleMass() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getParticleMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// updateExistingParticles is forwarded as given. The one-argument overload below leaves that
  /// choice to its own native entry point.
  /// </summary>
  public void setParticleRadius(double radius, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystem_setParticleRadius__SWIG_0(swigCPtr, radius, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the radius without the update flag, using a separate native function.
  /// </summary>
  public void setParticleRadius(double radius) {
    agxSWIGPINVOKE.ParticleSystem_setParticleRadius__SWIG_1(swigCPtr, radius);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, like its one-argument overload, so a subclass can intercept mass changes on the
  /// managed side. The radius setters are not virtual.
  /// </summary>
  public virtual void setParticleMass(double mass, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystem_setParticleMass__SWIG_0(swigCPtr, mass, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single-argument mass setter, dispatched to __SWIG_1.
  /// </summary>
  public virtual void setParticleMass(double mass) {
    agxSWIGPINVOKE.ParticleSystem_setParticleMass__SWIG_1(swigCPtr, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Material crosses by handle together with the update flag.
  /// </summary>
  public void setMaterial(Material material, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystem_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The material setter without the update flag.
  /// </summary>
  public void setMaterial(Material material) {
    agxSWIGPINVOKE.ParticleSystem_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning ParticlePtrVector built from the native result for the given bound.
  /// </summary>
  public ParticlePtrVector removeParticlesOutsideBound(Bound3 bound) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_removeParticlesOutsideBound(swigCPtr, Bound3.getCPtr(bound)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it wraps the material with false as the ownership
  /// flag, as getUpdateTask does.
  /// </summary>
  public Material getMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_getMaterial__SWIG_0(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Any effect is seen through getParticleMass or the
  /// per-particle mass readers.
  /// </summary>
  public void evaluateParticleDefaultMass() {
    agxSWIGPINVOKE.ParticleSystem_evaluateParticleDefaultMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning vector wrapper, built whether or not any contacts exist.
  /// </summary>
  public agxCollide.ParticleGeometryContactVector getParticleGeometryContacts() {
    agxCollide.ParticleGeometryContactVector ret = new agxCollide.ParticleGeometryContactVector(agxSWIGPINVOKE.ParticleSystem_getParticleGeometryContacts(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pair-contact counterpart of getParticleGeometryContacts.
  /// </summary>
  public agxCollide.ParticlePairContactVector getParticleParticleContacts() {
    agxCollide.ParticlePairContactVector ret = new agxCollide.ParticlePairContactVector(agxSWIGPINVOKE.ParticleSystem_getParticleParticleContacts(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An unsigned count read directly. It needs no wrapper and has no null case.
  /// </summary>
  public uint getNumParticleGeometryContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getNumParticleGeometryContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count of particle-particle contacts.
  /// </summary>
  public uint getNumParticleParticleContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getNumParticleParticleContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The active variant is a separate native query from getNumParticleParticleContacts, so the two
  /// can return different numbers.
  /// </summary>
  public uint getNumActiveParticleParticleContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getNumActiveParticleParticleContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The active count for particle-geometry contacts.
  /// </summary>
  public uint getNumActiveParticleGeometryContacts() {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getNumActiveParticleGeometryContacts(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body crosses by its handle. The Vec3 comes back as a value from the native call, with no
  /// wrapper and no ownership flag.
  /// </summary>
  public Vec3 sumForceMagnitudes(RigidBody body) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystem_sumForceMagnitudes(swigCPtr, RigidBody.getCPtr(body));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single double, in contrast to sumForceMagnitudes, which returns a Vec3 for one body.
  /// </summary>
  public double getTotalParticleParticleContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getTotalParticleParticleContactForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry-contact counterpart of the total above.
  /// </summary>
  public double getTotalParticleGeometryContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getTotalParticleGeometryContactForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the total volume as a double computed by the native call.
  /// </summary>
  public double calculateTotalParticleVolume() {
    double ret = agxSWIGPINVOKE.ParticleSystem_calculateTotalParticleVolume(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the total mass as a double. Compare with getParticleMass, which reads the system-wide
  /// setting.
  /// </summary>
  public double calculateTotalParticleMass() {
    double ret = agxSWIGPINVOKE.ParticleSystem_calculateTotalParticleMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a per-geometry flag. getEnableCollisions reads the same setting back for one geometry.
  /// </summary>
  public void setEnableCollisions(agxCollide.Geometry geometry, bool flag) {
    agxSWIGPINVOKE.ParticleSystem_setEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the given geometry handle.
  /// </summary>
  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_getEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The collision group methods come in uint and string forms, and each form has an overload with
  /// updateExistingParticles and one without. Every overload has its own native entry point.
  /// </summary>
  public void addCollisionGroup(uint id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_0(swigCPtr, id, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The uint id form without the update flag.
  /// </summary>
  public void addCollisionGroup(uint id) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_1(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String ids are converted with agxSWIG.StringToUtf8Bytes before the call, so the native side
  /// receives UTF-8 bytes, not a managed string.
  /// </summary>
  public void addCollisionGroup(string id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(id), updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string id form without the update flag, with the same UTF-8 conversion.
  /// </summary>
  public void addCollisionGroup(string id) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors addCollisionGroup for removal, with the same four-way split of overloads.
  /// </summary>
  public void removeCollisionGroup(uint id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_0(swigCPtr, id, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by uint id without the update flag.
  /// </summary>
  public void removeCollisionGroup(uint id) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_1(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by string id with the update flag, converting the id to UTF-8 first.
  /// </summary>
  public void removeCollisionGroup(string id, bool updateExistingParticles) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(id), updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by string id without the update flag.
  /// </summary>
  public void removeCollisionGroup(string id) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Targets a single particle rather than the whole system, identified by a uint group id.
  /// </summary>
  public void addCollisionGroupParticle(uint id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroupParticle__SWIG_0(swigCPtr, id, ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The per-particle add with a string group id converted to UTF-8.
  /// </summary>
  public void addCollisionGroupParticle(string id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroupParticle__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id), ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The per-particle removal by uint id.
  /// </summary>
  public void removeCollisionGroupParticle(uint id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroupParticle__SWIG_0(swigCPtr, id, ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The per-particle removal by string id.
  /// </summary>
  public void removeCollisionGroupParticle(string id, ParticlePtr ptr) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroupParticle__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id), ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for whether the given particle is in the uint group.
  /// </summary>
  public bool hasCollisionGroupParticle(uint id, ParticlePtr ptr) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_hasCollisionGroupParticle__SWIG_0(swigCPtr, id, ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string-id form of the per-particle group query.
  /// </summary>
  public bool hasCollisionGroupParticle(string id, ParticlePtr ptr) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_hasCollisionGroupParticle__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id), ParticlePtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A system-level group query. It takes no particle argument.
  /// </summary>
  public bool hasCollisionGroup(uint id) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_hasCollisionGroup__SWIG_0(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The system-level query by string id.
  /// </summary>
  public bool hasCollisionGroup(string id) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_hasCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper. Its type name is used as it stands, and no zero check is made.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleSystem_getCollisionGroupSet(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most wrapper returns here, the Bound3 is built with false as its ownership flag.
  /// </summary>
  public Bound3 getParticleBound() {
    Bound3 ret = new Bound3(agxSWIGPINVOKE.ParticleSystem_getParticleBound(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the buffer name and the format name cross as UTF-8 bytes. This query can be used to test
  /// for a buffer before the add and set calls below.
  /// </summary>
  public bool hasCustomBuffer(string buffername, string formatName) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_hasCustomBuffer(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername), agxSWIG.StringToUtf8Bytes(formatName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each buffer type has three methods: add by name, then set and get by particle id and buffer
  /// name. The suffix matches the managed type used, here double for Real.
  /// </summary>
  public void addCustomBufferReal(string buffername) {
    agxSWIGPINVOKE.ParticleSystem_addCustomBufferReal(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes one double for the particle with this id into the named buffer.
  /// </summary>
  public void setCustomBufferValueReal(uint id, string buffername, double val) {
    agxSWIGPINVOKE.ParticleSystem_setCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back what setCustomBufferValueReal wrote, as a double.
  /// </summary>
  public double getCustomBufferValueReal(uint id, string buffername) {
    double ret = agxSWIGPINVOKE.ParticleSystem_getCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Int buffers carry managed long values.
  /// </summary>
  public void addCustomBufferInt(string buffername) {
    agxSWIGPINVOKE.ParticleSystem_addCustomBufferInt(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes a long into the named Int buffer.
  /// </summary>
  public void setCustomBufferValueInt(uint id, string buffername, long val) {
    agxSWIGPINVOKE.ParticleSystem_setCustomBufferValueInt(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a long from the named Int buffer.
  /// </summary>
  public long getCustomBufferValueInt(uint id, string buffername) {
    long ret = agxSWIGPINVOKE.ParticleSystem_getCustomBufferValueInt(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Real32 buffers carry float values, so doubles must be narrowed by the caller before
  /// setting.
  /// </summary>
  public void addCustomBufferReal32(string buffername) {
    agxSWIGPINVOKE.ParticleSystem_addCustomBufferReal32(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes a float into the named Real32 buffer.
  /// </summary>
  public void setCustomBufferValueReal32(uint id, string buffername, float val) {
    agxSWIGPINVOKE.ParticleSystem_setCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a float from the named Real32 buffer.
  /// </summary>
  public float getCustomBufferValueReal32(uint id, string buffername) {
    float ret = agxSWIGPINVOKE.ParticleSystem_getCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 buffers take and return Vec3 by value, with no handle conversion.
  /// </summary>
  public void addCustomBufferVec3(string buffername) {
    agxSWIGPINVOKE.ParticleSystem_addCustomBufferVec3(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes a Vec3 into the named buffer for one particle id.
  /// </summary>
  public void setCustomBufferValueVec3(uint id, string buffername, Vec3 val) {
    agxSWIGPINVOKE.ParticleSystem_setCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a Vec3 from the named buffer for one particle id.
  /// </summary>
  public Vec3 getCustomBufferValueVec3(uint id, string buffername) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystem_getCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both particles cross by handle. The returned contact is wrapped as owning and without a zero
  /// check.
  /// </summary>
  public ParticlePairContactPtr createParticlePairContact(ParticlePtr p1, ParticlePtr p2) {
    ParticlePairContactPtr ret = new ParticlePairContactPtr(agxSWIGPINVOKE.ParticleSystem_createParticlePairContact(swigCPtr, ParticlePtr.getCPtr(p1), ParticlePtr.getCPtr(p2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-particle methods address particles by uint id rather than by ParticlePtr. Each of
  /// them is virtual.
  /// </summary>
  public virtual void destroySingleParticle(uint particleId) {
    agxSWIGPINVOKE.ParticleSystem_destroySingleParticle(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-particle radius, as opposed to the system-wide setParticleRadius.
  /// </summary>
  public virtual void setSingleParticleRadius(uint particleId, double radius) {
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleRadius(swigCPtr, particleId, radius);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the radius of one particle by id.
  /// </summary>
  public virtual double getSingleParticleRadius(uint particleId) {
    double ret = agxSWIGPINVOKE.ParticleSystem_getSingleParticleRadius(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-particle mass setter.
  /// </summary>
  public virtual void setSingleParticleMass(uint particleId, double mass) {
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleMass(swigCPtr, particleId, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the mass of one particle by id.
  /// </summary>
  public virtual double getSingleParticleMass(uint particleId) {
    double ret = agxSWIGPINVOKE.ParticleSystem_getSingleParticleMass(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec4f color is passed by value. commitColorBuffer is a separate call in this class.
  /// </summary>
  public virtual void setSingleParticleColor(uint particleId, Vec4f color) {
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleColor(swigCPtr, particleId, color);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the color as a Vec4f value.
  /// </summary>
  public virtual Vec4f getSingleParticleColor(uint particleId) {
    Vec4f ret = agxSWIGPINVOKE.ParticleSystem_getSingleParticleColor(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Velocity is passed as a Vec3 value.
  /// </summary>
  public virtual void setSingleParticleVelocity(uint particleId, Vec3 velocity) {
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleVelocity(swigCPtr, particleId, velocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the velocity of one particle as a Vec3.
  /// </summary>
  public virtual Vec3 getSingleParticleVelocity(uint particleId) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystem_getSingleParticleVelocity(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position has a getter only in this class, with no matching single-particle setter.
  /// </summary>
  public virtual Vec3 getSingleParticlePosition(uint particleId) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystem_getSingleParticlePosition(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the force on one particle.
  /// </summary>
  public virtual void setSingleParticleForce(uint particleId, Vec3 force) {
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleForce(swigCPtr, particleId, force);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the force on one particle.
  /// </summary>
  public virtual Vec3 getSingleParticleForce(uint particleId) {
    Vec3 ret = agxSWIGPINVOKE.ParticleSystem_getSingleParticleForce(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both coefficients are forwarded as doubles, unchanged.
  /// </summary>
  public void applyAirForceDragSimple(double cd, double cr) {
    agxSWIGPINVOKE.ParticleSystem_applyAirForceDragSimple(swigCPtr, cd, cr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answers by id without building a ParticlePtr, unlike getParticle.
  /// </summary>
  public bool particleExistsWithId(uint id) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_particleExistsWithId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a uint index to a uint id, so index and id are treated as separate numberings.
  /// </summary>
  public uint getParticleIdFromIndex(uint index) {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getParticleIdFromIndex(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments and no result. Errors appear only through the pending check.
  /// </summary>
  public void clearAllParticles() {
    agxSWIGPINVOKE.ParticleSystem_clearAllParticles(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded with no arguments or result.
  /// </summary>
  public void updateShouldRender() {
    agxSWIGPINVOKE.ParticleSystem_updateShouldRender(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color-only commit. commitAllBuffers below is a separate call.
  /// </summary>
  public void commitColorBuffer() {
    agxSWIGPINVOKE.ParticleSystem_commitColorBuffer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Commits all buffers in one native call.
  /// </summary>
  public void commitAllBuffers() {
    agxSWIGPINVOKE.ParticleSystem_commitAllBuffers(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// attach and detach take no arguments and are forwarded directly.
  /// </summary>
  public void attach() {
    agxSWIGPINVOKE.ParticleSystem_attach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The counterpart of attach.
  /// </summary>
  public void detach() {
    agxSWIGPINVOKE.ParticleSystem_detach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The leading underscore is part of the name. The task crosses by its handle, as it does in
  /// setUpdateTask.
  /// </summary>
  public void _setGravityTask(Task task) {
    agxSWIGPINVOKE.ParticleSystem__setGravityTask(swigCPtr, Task.getCPtr(task));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Space crosses by its handle.
  /// </summary>
  public void setSpace(agxCollide.Space space) {
    agxSWIGPINVOKE.ParticleSystem_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded with no arguments.
  /// </summary>
  public void clearContactData() {
    agxSWIGPINVOKE.ParticleSystem_clearContactData(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The image crosses by handle. The center is a Vec3 value and the two radii are doubles, and the
  /// result is an owning wrapper of the named vector type.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t createParticlesFromImage(SWIGTYPE_p_agxIO__Image image, double particleRadius, Vec3 center, double radiusJitter) {
    SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t ret = new SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t(agxSWIGPINVOKE.ParticleSystem_createParticlesFromImage(swigCPtr, SWIGTYPE_p_agxIO__Image.getCPtr(image), particleRadius, center, radiusJitter), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The packing helpers are static and write positions into the caller's result vector. The bound
  /// variants return a value, while the geometry variants below return nothing.
  /// </summary>
  public static SWIGTYPE_p_agx__Vec3TT_unsigned_long_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_long_t(agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_0(Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), spacing, boundarySpacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits jitterFactor. The native entry point supplies the rest.
  /// </summary>
  public static SWIGTYPE_p_agx__Vec3TT_unsigned_long_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_long_t(agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_1(Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), spacing, boundarySpacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only result, bound and spacing. Both boundarySpacing and jitterFactor are left to the
  /// native side.
  /// </summary>
  public static SWIGTYPE_p_agx__Vec3TT_unsigned_long_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_long_t(agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_2(Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP bound packing returns a plain uint rather than a wrapper object, and takes a Vec3
  /// named distance in place of spacing.
  /// </summary>
  public static uint calculateFilledBoundPackingHCP(Vec3Vector result, Bound3 bound, Vec3 distance, double boundarySpacing, double jitterFactor) {
    uint ret = agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPackingHCP__SWIG_0(Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), distance, boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP packing without jitterFactor.
  /// </summary>
  public static uint calculateFilledBoundPackingHCP(Vec3Vector result, Bound3 bound, Vec3 distance, double boundarySpacing) {
    uint ret = agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPackingHCP__SWIG_1(Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), distance, boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HCP packing with only result, bound and distance.
  /// </summary>
  public static uint calculateFilledBoundPackingHCP(Vec3Vector result, Bound3 bound, Vec3 distance) {
    uint ret = agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPackingHCP__SWIG_2(Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), distance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry packing fills result from the geometry's handle and returns nothing. The caller reads
  /// the positions from the vector afterwards.
  /// </summary>
  public static void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_0(Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The geometry packing without jitterFactor.
  /// </summary>
  public static void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_1(Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The geometry packing with spacing only.
  /// </summary>
  public static void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_2(Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The HCP geometry packing with all optional arguments.
  /// </summary>
  public static void calculateFilledGeometryPackingHCP(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPackingHCP__SWIG_0(Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The HCP geometry packing without jitterFactor.
  /// </summary>
  public static void calculateFilledGeometryPackingHCP(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPackingHCP__SWIG_1(Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The HCP geometry packing with spacing only.
  /// </summary>
  public static void calculateFilledGeometryPackingHCP(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPackingHCP__SWIG_2(Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), spacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it wraps the simulation with false as the ownership
  /// flag.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_getSimulation(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a range, such as one from createParticles or spawnParticles, into an owning
  /// ParticlePtrVector.
  /// </summary>
  public ParticlePtrVector convertRangeToParticlePtrVector(agxData.EntityRange entityRange) {
    ParticlePtrVector ret = new ParticlePtrVector(agxSWIGPINVOKE.ParticleSystem_convertRangeToParticlePtrVector(swigCPtr, agxData.EntityRange.getCPtr(entityRange)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and it takes no instance handle. A zero result gives null, and a non-zero one gives a
  /// ParticleSystem built with false, so its Dispose never releases the native object.
  /// </summary>
  public static ParticleSystem fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_fromSerializable(Serializable.getCPtr(obj));
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it gives a Serializable wrapper built with false.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other methods, this one checks for a pending exception before wrapping the result.
  /// On error, no pooled object is taken.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      // Takes a Uuid from the shared pool rather than constructing one, then re-points it at the
      // returned pointer with true as the flag.
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Returns a uint index from the native side.
  /// </summary>
  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class name comes back as a managed string from the native call.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.ParticleSystem_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the serialization flag that getEnableSerialization reads.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ParticleSystem_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Uuid crosses by its handle, as do the other wrapper arguments in this class.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ParticleSystem_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag set by setEnableSerialization.
  /// </summary>
  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ParticleSystem_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
