/*
 * Wraps a native beam object behind a HandleRef so that managed code can build, query, attach and
 * persist it through P/Invoke calls on agxModelSWIGPINVOKE. Each native call is followed by a
 * check of SWIGPendingException. That way a native error surfaces as a managed exception right
 * after the call that raised it. Native pointers returned from calls become wrappers taken from
 * per-type object pools and re-pointed with ReconfigurePooledObject. The owner flag set there
 * decides whether the wrapper later drops a native reference. Dispose and ClearObjectForPool share
 * the instance lock and the swigCMemOwn flag, which together keep an owned reference from being
 * released twice.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
using System;

/// <summary>
/// Implements IPoolable so that wrappers can be recycled through ObjectPool&lt;Beam&gt; and reused
/// for later pointers, instead of allocating a new wrapper for each pointer returned from native
/// code.
/// </summary>
public class Beam : agxSDK.LinkedStructure, agx.IPoolable {
  /// <summary>
  /// Handle to the native Beam itself. The base class holds its own handle to the upcast pointer,
  /// so the two must be replaced together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it goes to the base constructor, because in C++ the base-class
  /// view of an object can sit at a different address than the derived pointer kept here.
  /// </summary>
  public Beam(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Beam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Beam obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Used when a pooled wrapper is pointed at a different native object. This handle and the base
  /// handle are both replaced, the base one with the upcast pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Beam_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under the same instance lock as ClearObjectForPool. Ownership is cleared before
  /// unreference, so a repeated Dispose finds swigCMemOwn false and makes no native call. An
  /// AccessViolationException from unreference is swallowed. For a class that is not reference
  /// counted and still owns its memory, the method throws instead, and on that path the handle is
  /// not zeroed and base.Dispose is not reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle before base disposal leaves this wrapper pointing at nothing once the
      // native side has been released.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every Beam wrapper handed out by the static lookups below comes from this single shared pool
  /// instance.
  /// </summary>
  public static agx.ObjectPool<Beam> GetObjectPool() {
    return agx.ObjectPool<Beam>.Instance;
  }

  /// <summary>
  /// Returns true only when a native pointer was attached; an already cleared wrapper returns
  /// false. unreference is called only if this wrapper held ownership, so borrowed wrappers from
  /// get or find just drop the pointer. Unlike Dispose, an exception from unreference is not caught
  /// here.
  /// </summary>
  public bool ClearObjectForPool() {
    bool cleared = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        cleared = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return cleared;
  }

  /// <summary>
  /// The wrapper goes back to the pool only when ClearObjectForPool actually detached something. So
  /// a second call does not add the same object to the pool twice.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// Ownership is set before the pointer is replaced. Together they decide whether a later Dispose
  /// or ClearObjectForPool calls unreference on the new native object.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Both create overloads return a BeamRef that owns its reference (owner true), or null when the
  /// native side returns a zero pointer. The overload below reaches a separate native entry point
  /// that takes no worldUpAxis.
  /// </summary>
  public static BeamRef create(agx.Vec3 startPosition, agx.Vec3 endPosition, BeamModel model, ulong resolution, agx.Vec3 worldUpAxis) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_create__SWIG_0(startPosition, endPosition, BeamModel.getCPtr(model), resolution, worldUpAxis);
    // Native errors are recorded on the native side rather than thrown across the boundary. The
    // pending one is rethrown here, before the returned pointer is used.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null without taking anything from the pool, and the null-conditional
    // call then skips reconfiguration.
    BeamRef ret = (cPtr == IntPtr.Zero) ? null : BeamRef.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public static BeamRef create(agx.Vec3 startPosition, agx.Vec3 endPosition, BeamModel model, ulong resolution) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_create__SWIG_1(startPosition, endPosition, BeamModel.getCPtr(model), resolution);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamRef ret = (cPtr == IntPtr.Zero) ? null : BeamRef.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Returns the transform by value from the native call, so no pool or ownership handling is
  /// involved. The two-argument overload uses a different native entry point that omits
  /// worldUpAxis.
  /// </summary>
  public static agx.AffineMatrix4x4 calculateTransform(agx.Vec3 startPosition, agx.Vec3 forward, agx.Vec3 worldUpAxis) {
    agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.Beam_calculateTransform__SWIG_0(startPosition, forward, worldUpAxis);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.AffineMatrix4x4 calculateTransform(agx.Vec3 startPosition, agx.Vec3 forward) {
    agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.Beam_calculateTransform__SWIG_1(startPosition, forward);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as calculateTransform, returning only the rotation quaternion by value.
  /// </summary>
  public static agx.Quat calculateRotation(agx.Vec3 forward, agx.Vec3 worldUpAxis) {
    agx.Quat ret = agxModelSWIGPINVOKE.Beam_calculateRotation__SWIG_0(forward, worldUpAxis);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Quat calculateRotation(agx.Vec3 forward) {
    agx.Quat ret = agxModelSWIGPINVOKE.Beam_calculateRotation__SWIG_1(forward);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rebuilds a beam from a storage stream using the given model. As with create, the result is a
  /// pooled BeamRef that owns its reference, or null for a zero pointer.
  /// </summary>
  public static BeamRef restore(BeamModel model, agxStream.StorageStream str) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_restore(BeamModel.getCPtr(model), agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamRef ret = (cPtr == IntPtr.Zero) ? null : BeamRef.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// get, find, asBeam and fromSerializable return pooled wrappers with owner false. Disposing or
  /// clearing one of them never calls unreference, so the native object's lifetime stays with its
  /// other references.
  /// </summary>
  public static Beam get(agx.RigidBody rb) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_get__SWIG_0(agx.RigidBody.getCPtr(rb));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    Beam ret = (cPtr == IntPtr.Zero) ? null : Beam.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The name is sent to native code as UTF-8 bytes. A zero pointer from the native lookup gives
  /// null.
  /// </summary>
  public static Beam find(agxSDK.Simulation simulation, string name) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    Beam ret = (cPtr == IntPtr.Zero) ? null : Beam.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same lookup as the name overload, keyed by the Uuid's native handle instead.
  /// </summary>
  public static Beam find(agxSDK.Simulation simulation, agx.Uuid uuid) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_find__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    Beam ret = (cPtr == IntPtr.Zero) ? null : Beam.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The vector wrapper is constructed with ownership true, unlike the single-beam lookups, and a
  /// new one is built on every call.
  /// </summary>
  public static BeamPtrVector findAll(agxSDK.Simulation simulation) {
    BeamPtrVector ret = new BeamPtrVector(agxModelSWIGPINVOKE.Beam_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BeamPtrVector findAll(agxSDK.Simulation simulation, string name) {
    BeamPtrVector ret = new BeamPtrVector(agxModelSWIGPINVOKE.Beam_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native beam owned by this wrapper. The pending-exception check runs only after
  /// the chained constructor has already wrapped the returned pointer.
  /// </summary>
  public Beam(BeamModel model, ulong resolution, double length) : this(agxModelSWIGPINVOKE.new_Beam(BeamModel.getCPtr(model), resolution, length), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The model comes back as a borrowed wrapper from the BeamModel pool, with owner false.
  /// </summary>
  public BeamModel getModel() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_getModel(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamModel ret = (cPtr == IntPtr.Zero) ? null : BeamModel.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Vec3 getBeginPosition() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Beam_getBeginPosition(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getEndPosition() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Beam_getEndPosition(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getSegments and getConstrainedSegments each build a new owning range wrapper per call rather
  /// than taking one from a pool.
  /// </summary>
  public BeamSegmentRange getSegments() {
    BeamSegmentRange ret = new BeamSegmentRange(agxModelSWIGPINVOKE.Beam_getSegments(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSegments() {
    ulong ret = agxModelSWIGPINVOKE.Beam_getNumSegments(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a segment by rest length measured from the start. The pooled segment wrapper does not
  /// own it, and a zero pointer gives null.
  /// </summary>
  public BeamSegment getSegment(double restLengthFromStart) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_getSegment(swigCPtr, restLengthFromStart);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public BeamSegmentRange getConstrainedSegments() {
    BeamSegmentRange ret = new BeamSegmentRange(agxModelSWIGPINVOKE.Beam_getConstrainedSegments(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInitialized() {
    bool ret = agxModelSWIGPINVOKE.Beam_isInitialized(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialize() {
    bool ret = agxModelSWIGPINVOKE.Beam_initialize(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateProperties() {
    agxModelSWIGPINVOKE.Beam_updateProperties(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each attach overload wraps the returned joint in a new LockJointRef that owns its reference.
  /// Overloads without otherRb or adoptModelProperties call their own native entry points rather
  /// than passing defaults from here.
  /// </summary>
  public agx.LockJointRef attach(BeamSegment segment, agx.Vec3 localSegmentPosition, agx.RigidBody otherRb, bool adoptModelProperties) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attach__SWIG_0(swigCPtr, BeamSegment.getCPtr(segment), localSegmentPosition, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attach(BeamSegment segment, agx.Vec3 localSegmentPosition, agx.RigidBody otherRb) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attach__SWIG_1(swigCPtr, BeamSegment.getCPtr(segment), localSegmentPosition, agx.RigidBody.getCPtr(otherRb)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attach(BeamSegment segment, agx.Vec3 localSegmentPosition) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attach__SWIG_2(swigCPtr, BeamSegment.getCPtr(segment), localSegmentPosition), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overloads choose an end of the segment with atSegmentBegin instead of a local position
  /// on it.
  /// </summary>
  public agx.LockJointRef attach(BeamSegment segment, bool atSegmentBegin, agx.RigidBody otherRb, bool adoptModelProperties) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attach__SWIG_3(swigCPtr, BeamSegment.getCPtr(segment), atSegmentBegin, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attach(BeamSegment segment, bool atSegmentBegin, agx.RigidBody otherRb) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attach__SWIG_4(swigCPtr, BeamSegment.getCPtr(segment), atSegmentBegin, agx.RigidBody.getCPtr(otherRb)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attach(BeamSegment segment, bool atSegmentBegin) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attach__SWIG_5(swigCPtr, BeamSegment.getCPtr(segment), atSegmentBegin), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// attachBegin and attachEnd follow the same three-overload pattern for the beam's two ends, each
  /// returning an owning LockJointRef.
  /// </summary>
  public agx.LockJointRef attachBegin(agx.RigidBody otherRb, bool adoptModelProperties) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attachBegin__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attachBegin(agx.RigidBody otherRb) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attachBegin__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(otherRb)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attachBegin() {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attachBegin__SWIG_2(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attachEnd(agx.RigidBody otherRb, bool adoptModelProperties) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attachEnd__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attachEnd(agx.RigidBody otherRb) {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attachEnd__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(otherRb)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.LockJointRef attachEnd() {
    agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.Beam_attachEnd__SWIG_2(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning BeamStiffnessDamping wrapper on each call.
  /// </summary>
  public BeamStiffnessDamping calculateSegmentStiffnessDamping() {
    BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.Beam_calculateSegmentStiffnessDamping(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the LinkedStructure rest length with the value read from the native beam.
  /// </summary>
  public override double getRestLength() {
    double ret = agxModelSWIGPINVOKE.Beam_getRestLength(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// storeLightData and restoreLightData pass only the stream's handle, so a null stream reaches
  /// native code as a zero pointer.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Beam_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Beam_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Beam asBeam(agxSDK.Assembly assembly) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_asBeam(agxSDK.Assembly.getCPtr(assembly));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    Beam ret = (cPtr == IntPtr.Zero) ? null : Beam.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public static Beam fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_fromSerializable(agx.Serializable.getCPtr(obj));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    Beam ret = (cPtr == IntPtr.Zero) ? null : Beam.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the other lookups, this builds a plain new agx.Serializable wrapper instead of a pooled
  /// one, with owner false. It does so before the pending-exception check.
  /// </summary>
  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Uuid wrapper is taken from its pool with owner true, unlike the borrowed lookups above.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Beam_getUuid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = (cPtr == IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxModelSWIGPINVOKE.Beam_getIndex(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxModelSWIGPINVOKE.Beam_getClassName(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.Beam_setEnableSerialization(swigCPtr, flag);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.Beam_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.Beam_getEnableSerialization(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
