/*
 * Wraps a native granular particle system so managed code can use it. Each method passes its
 * arguments through agxSWIGPINVOKE, then checks SWIGPendingException and rethrows any exception
 * the native call left pending, so native errors appear as managed exceptions right after the
 * call. The wrapper keeps its own native handle next to the upcast handle held by ParticleSystem.
 * Particles, vectors and Uuids come back as wrappers, some taken from object pools. The ownership
 * flag passed with each wrapper decides whether disposing it releases the native object.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularBodySystem : ParticleSystem {
  /// <summary>
  /// Hides the base class handle. This field holds the pointer as this type, while the base keeps
  /// the pointer converted by GranularBodySystem_SWIGUpcast, so calls specific to this class get
  /// the unconverted address.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper must release the native object. The base
  /// receives the upcast pointer, so inherited ParticleSystem calls work on the same object.
  /// </summary>
  public GranularBodySystem(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodySystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so static methods can pass null through to native code
  /// without checking for it here.
  /// </summary>
  public static HandleRef getCPtr(GranularBodySystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together. Updating only one would leave inherited and derived calls
  /// pointing at different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularBodySystem_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this wrapper. swigCMemOwn is cleared before the release, so a second
  /// Dispose finds nothing to release. A reference-counted object is released through unreference,
  /// and an access violation from that call is swallowed. Otherwise an owning wrapper throws
  /// MethodAccessException, and in that case the handle is not zeroed and base.Dispose does not
  /// run.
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
	  throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native system that this wrapper owns (cMemoryOwn true).
  /// </summary>
  public GranularBodySystem() : this(agxSWIGPINVOKE.new_GranularBodySystem(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code yields null. Otherwise a GranularBodyPtr is taken from its
  /// object pool and rebound to the pointer with ownership, rather than a new wrapper being
  /// allocated. The pending-exception check runs first, so a failed call takes no pooled item.
  /// </summary>
  public GranularBodyPtr createParticle() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodySystem_createParticle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : GranularBodyPtr.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The Task is passed by its handle, so a null task reaches native code as a zero pointer; the
  /// native bool is returned unchanged.
  /// </summary>
  public override bool setUpdateTask(Task updateTask) {
    bool ret = agxSWIGPINVOKE.GranularBodySystem_setUpdateTask(swigCPtr, Task.getCPtr(updateTask));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned native array in a new owning GranularBodyPtrArray;
  /// getGranularBodyPtrVector below does the same with a vector.
  /// </summary>
  public GranularBodyPtrArray getParticles() {
    GranularBodyPtrArray ret = new GranularBodyPtrArray(agxSWIGPINVOKE.GranularBodySystem_getParticles__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GranularBodyPtrVector getGranularBodyPtrVector() {
    GranularBodyPtrVector ret = new GranularBodyPtrVector(agxSWIGPINVOKE.GranularBodySystem_getGranularBodyPtrVector__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum travels as its int value, for example DYNAMICS as 3.
  /// </summary>
  public void setMotionControl(GranularBodyPtr gptr, MotionControl motionControl) {
    agxSWIGPINVOKE.GranularBodySystem_setMotionControl(swigCPtr, GranularBodyPtr.getCPtr(gptr), (int)motionControl);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casting the native int back to MotionControl does not validate it. An int that matches neither
  /// member still yields an enum value without error.
  /// </summary>
  public MotionControl getMotionControl(GranularBodyPtr gptr) {
    int ret = agxSWIGPINVOKE.GranularBodySystem_getMotionControl(swigCPtr, GranularBodyPtr.getCPtr(gptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (MotionControl)ret;
  }

  public static void copyGranularBodyData(GranularBodyPtr target, GranularBodyPtr source, bool copyMaterial) {
    agxSWIGPINVOKE.GranularBodySystem_copyGranularBodyData__SWIG_0(GranularBodyPtr.getCPtr(target), GranularBodyPtr.getCPtr(source), copyMaterial);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without copyMaterial, a separate native overload is called, and it decides the behaviour for
  /// that flag.
  /// </summary>
  public static void copyGranularBodyData(GranularBodyPtr target, GranularBodyPtr source) {
    agxSWIGPINVOKE.GranularBodySystem_copyGranularBodyData__SWIG_1(GranularBodyPtr.getCPtr(target), GranularBodyPtr.getCPtr(source));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setSingleParticleRadius(uint particleId, double radius) {
    agxSWIGPINVOKE.GranularBodySystem_setSingleParticleRadius(swigCPtr, particleId, radius);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSingleParticleAngularVelocity(uint particleId, agx.Vec3 angularVelocity) {
    agxSWIGPINVOKE.GranularBodySystem_setSingleParticleAngularVelocity(swigCPtr, particleId, angularVelocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getSingleParticleAngularVelocity(uint particleId) {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodySystem_getSingleParticleAngularVelocity(swigCPtr, particleId);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The RigidBody wrapper comes from the pool with ownership false, so disposing it never releases
  /// the native body. A zero pointer yields null.
  /// </summary>
  public static RigidBody convertGranularBodyToRigidBody(GranularBodyPtr gptr) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodySystem_convertGranularBodyToRigidBody(GranularBodyPtr.getCPtr(gptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public static void applyTransform(GranularBodyPtr gptr, agx.AffineMatrix4x4 transform, bool includeVelocity) {
    agxSWIGPINVOKE.GranularBodySystem_applyTransform__SWIG_0(GranularBodyPtr.getCPtr(gptr), transform, includeVelocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaving out includeVelocity calls a separate native overload, which decides how velocity is
  /// handled.
  /// </summary>
  public static void applyTransform(GranularBodyPtr gptr, agx.AffineMatrix4x4 transform) {
    agxSWIGPINVOKE.GranularBodySystem_applyTransform__SWIG_1(GranularBodyPtr.getCPtr(gptr), transform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it can test any ParticleSystem handle; a null system is passed as a zero pointer.
  /// </summary>
  public static bool isGranularBodySystem(ParticleSystem system) {
    bool ret = agxSWIGPINVOKE.GranularBodySystem_isGranularBodySystem(ParticleSystem.getCPtr(system));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setParticleMass(double mass, bool updateExistingParticles) {
    agxSWIGPINVOKE.GranularBodySystem_setParticleMass__SWIG_0(swigCPtr, mass, updateExistingParticles);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without updateExistingParticles; the native overload chooses what happens to
  /// particles that already exist.
  /// </summary>
  public override void setParticleMass(double mass) {
    agxSWIGPINVOKE.GranularBodySystem_setParticleMass__SWIG_1(swigCPtr, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// contactMode is forwarded unchanged as a 64-bit value, with no check on the managed side.
  /// </summary>
  public void setContactMode(ulong contactMode) {
    agxSWIGPINVOKE.GranularBodySystem_setContactMode(swigCPtr, contactMode);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each preAllocate method forwards a single element count to its own native storage and returns
  /// nothing.
  /// </summary>
  public void preAllocateParticlePairContactStorage(uint numElements) {
    agxSWIGPINVOKE.GranularBodySystem_preAllocateParticlePairContactStorage(swigCPtr, numElements);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preAllocateParticleGeometryContactStorage(uint numElements) {
    agxSWIGPINVOKE.GranularBodySystem_preAllocateParticleGeometryContactStorage(swigCPtr, numElements);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preAllocateParticleStorage(uint numElements) {
    agxSWIGPINVOKE.GranularBodySystem_preAllocateParticleStorage(swigCPtr, numElements);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike createParticle, the wrapper is built before the pending-exception check. A zero pointer
  /// yields null. Because cMemoryOwn is false, disposing the result never releases the native
  /// object.
  /// </summary>
  public static GranularBodySystem fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodySystem_fromSerializable(agx.Serializable.getCPtr(obj));
    GranularBodySystem ret = (cPtr == IntPtr.Zero) ? null : new GranularBodySystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Serializable view over the native object behind this system, or null for
  /// a zero pointer.
  /// </summary>
  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodySystem_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pooled Uuid wrapper is bound with ownership true, unlike the RigidBody from
  /// convertGranularBodyToRigidBody. A zero pointer yields null.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodySystem_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = (cPtr == IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.GranularBodySystem_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.GranularBodySystem_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.GranularBodySystem_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.GranularBodySystem_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.GranularBodySystem_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// These values cross to native code as plain ints in setMotionControl and getMotionControl, so
/// renumbering them changes what native code receives.
/// </summary>
public enum MotionControl {
    KINEMATICS = 2,
    DYNAMICS = 3
  }

}

}
