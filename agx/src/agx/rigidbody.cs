/*
 * Wraps a native rigid body in a managed class. Each public method passes swigCPtr to a matching
 * agxSWIGPINVOKE entry point, then rethrows any exception the native side left pending, so native
 * errors surface right after the call on the calling thread. Native objects handed back by the
 * body get their wrappers in one of two ways: a new wrapper with ownership false, or one taken
 * from an ObjectPool and repointed through ReconfigurePooledObject, so one managed instance can
 * serve different native addresses over time. Dispose and the pooling methods share the
 * swigCMemOwn flag and the swigCPtr handle. Each of them drops ownership and then zeroes the
 * handle, so a wrapper with a zero handle has been released or cleared.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Implements IPoolable so instances can be recycled through ObjectPool&lt;RigidBody&gt;. The
/// native pointer is held twice, raw here and upcast in the Referenced base, and every path that
/// changes one of them also changes the other.
/// </summary>
public class RigidBody : Referenced, IPoolable {
  /// <summary>
  /// Raw native handle for this type. Wrapping it in a HandleRef keeps this managed object alive
  /// for the whole of a native call that was given the handle. IntPtr.Zero means the wrapper has
  /// been disposed or cleared for the pool.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after RigidBody_SWIGUpcast, while this class keeps the
  /// unconverted one, so each class passes its own view of the same native object. cMemoryOwn tells
  /// Dispose and ClearObjectForPool whether this wrapper must release the native side.
  /// </summary>
  public RigidBody(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/* Get the C pointer */
public static HandleRef getCPtr(RigidBody obj) {
  // A null wrapper maps to a zero handle. Passing null wherever a RigidBody handle is expected
  // therefore sends a null pointer to the native call instead of throwing in managed code.
  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

/* Reconfigure the pointer */
protected void ReconfigureSwigPointer(IntPtr cPtr) {
  // Both handles are replaced, this one with the raw pointer and the base one with the upcast
  // pointer, so calls through either class reach the same native body. ReconfigurePooledObject
  // relies on this when a recycled wrapper is aimed at a different native object.
  swigCPtr = new HandleRef(this, cPtr);
  base.ReconfigureSwigPointer(agxSWIGPINVOKE.RigidBody_SWIGUpcast(cPtr));
}

  protected override void Dispose(bool disposing) {
    // The lock serialises Dispose with ClearObjectForPool on the same instance, because both read
    // and reset swigCMemOwn and swigCPtr.
    lock(this) {
      // For a referenced class the wrapper drops ownership and calls unreference() rather than
      // deleting anything directly. An AccessViolationException from that call is swallowed, so
      // disposal still goes on to zero the handle and call base.Dispose.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference(), so a second Dispose on this wrapper skips
          // the release branch even if the first one threw partway through.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // Here the wrapper owns memory but the type is not a referenced class. Ownership is
        // dropped and a MethodAccessException is thrown. The throw leaves the lock at once, so the
        // handle reset and base.Dispose below are not reached on this path.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle marks the wrapper as released. Any method called on it afterwards hands
      // a null pointer to the native layer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// One shared pool serves clone, fromSerializable and ReturnToPool, so every RigidBody wrapper
  /// recycled by this class goes through the same ObjectPool instance.
  /// </summary>
  public static ObjectPool<RigidBody> GetObjectPool() {
    return ObjectPool<RigidBody>.Instance;
  }

  /// <summary>
  /// Returns true only if the wrapper still held a native pointer. If it held ownership, that is
  /// released through unreference() before the handle is zeroed. A wrapper that is already cleared
  /// returns false and is left untouched. ReturnToPool uses this result so the same instance is not
  /// put back twice.
  /// </summary>
  public bool ClearObjectForPool() {
    bool success = false;
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        // Success means a pointer was detached, whether or not this wrapper owned it. A non-owning
        // wrapper from clone or getGeometry clears without any call to unreference().
        success = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return success;
  }

  /// <summary>
  /// Clearing runs first, so a wrapper never sits in the pool still holding a native pointer. A
  /// second ReturnToPool on the same instance finds a zero handle and does nothing.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// The ownership flag is set before the pointer is swapped in. Nothing held before is released
  /// here, so the instance should be fresh from the pool or already cleared by ClearObjectForPool.
  /// Otherwise a previously owned native object is silently dropped from this wrapper's control.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// The name is encoded to UTF-8 bytes for the native constructor. The new body is owned by this
  /// wrapper (cMemoryOwn true), so Dispose or ClearObjectForPool must release it.
  /// </summary>
  public RigidBody(string name) : this(agxSWIGPINVOKE.new_RigidBody__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native body with no name or geometry argument. It is owned by this wrapper, just as
  /// in the named constructor.
  /// </summary>
  public RigidBody() : this(agxSWIGPINVOKE.new_RigidBody__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The geometry goes through Geometry.getCPtr, so a null geometry reaches the native constructor
  /// as a zero handle.
  /// </summary>
  public RigidBody(agxCollide.Geometry geometry) : this(agxSWIGPINVOKE.new_RigidBody__SWIG_2(agxCollide.Geometry.getCPtr(geometry)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before a wrapper is taken from the pool, so a failed clone
  /// does not use up a pooled instance. The result is marked non-owning (false): clearing or
  /// disposing it does not call unreference() on the copy. A zero pointer returns null.
  /// </summary>
  public RigidBody clone(bool shallowCopyRenderData) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_clone__SWIG_0(swigCPtr, shallowCopyRenderData);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning path as the overload above. The native overload without the
  /// shallowCopyRenderData flag decides how render data is handled.
  /// </summary>
  public RigidBody clone() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_clone__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning Frame wrapper on every call, so two calls give two managed objects. In
  /// this method the wrapper is created before the pending-exception check, the reverse of the
  /// pooled paths. A zero pointer gives null.
  /// </summary>
  public Frame getFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is handed straight to the native call. OrthoMatrix3x3 and SPDMatrix3x3 arguments
  /// elsewhere in this class instead go through their getCPtr handles.
  /// </summary>
  public void setTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBody_setTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getters for transforms, positions and rotations return the value straight from the native
  /// call. No wrapper, pool or ownership flag is involved.
  /// </summary>
  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBody_getLocalTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBody_setLocalTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getLocalPosition() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getLocalPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 overload and the three-double overload below reach separate native entry points
  /// (SWIG_0 and SWIG_1) for the local position.
  /// </summary>
  public void setLocalPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBody_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBody_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// setRotation has three forms: Quat, EulerAngles and OrthoMatrix3x3. Only the matrix form goes
  /// by handle, so passing a null OrthoMatrix3x3 sends a zero handle.
  /// </summary>
  public void setRotation(Quat q) {
    agxSWIGPINVOKE.RigidBody_setRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBody_setRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBody_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotation() {
    Quat ret = agxSWIGPINVOKE.RigidBody_getLocalRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Local rotation can be set from a Quat or EulerAngles only. This class has no OrthoMatrix3x3
  /// overload for it, unlike setRotation and setCmRotation.
  /// </summary>
  public void setLocalRotation(Quat q) {
    agxSWIGPINVOKE.RigidBody_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBody_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side reports no parent frame (a zero pointer). Otherwise it
  /// returns a new non-owning Frame wrapper.
  /// </summary>
  public Frame getParentFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getParentFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null frame is sent as a zero handle. The native boolean result is returned unchanged and
  /// carries the only success signal; no exception is raised for a false result.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = agxSWIGPINVOKE.RigidBody_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// World-position setter, with separate native entry points for the Vec3 form and the
  /// three-double form, as in setLocalPosition.
  /// </summary>
  public void setPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBody_setPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBody_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning Frame wrapper for the Cm frame, with the same zero-pointer-to-null rule as getFrame
  /// and getParentFrame.
  /// </summary>
  public Frame getCmFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getCmFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transform, position and rotation without the Local prefix come from their own native getters.
  /// They are not composed in managed code from the local values and the parent frame.
  /// </summary>
  public AffineMatrix4x4 getTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBody_getTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat getRotation() {
    Quat ret = agxSWIGPINVOKE.RigidBody_getRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The velocity setters and getters pass vectors directly. The three-double forms go to separate
  /// native entry points rather than building a Vec3 here.
  /// </summary>
  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.RigidBody_setVelocity__SWIG_0(swigCPtr, velocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBody_setVelocity__SWIG_1(swigCPtr, vx, vy, vz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(Vec3 angularVelocity) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocity__SWIG_0(swigCPtr, angularVelocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocity__SWIG_1(swigCPtr, vx, vy, vz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getVelocity() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With relPos, the position goes to a separate native entry point, SWIG_0. The parameterless
  /// overload uses SWIG_1. This pairing repeats for getModelAcceleration below.
  /// </summary>
  public Vec3 getModelVelocity(Vec3 relPos) {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getModelVelocity__SWIG_0(swigCPtr, relPos);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelVelocity() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getModelVelocity__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelAcceleration(Vec3 relPos) {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getModelAcceleration__SWIG_0(swigCPtr, relPos);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getModelAcceleration__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enabled state is forwarded as given. getEnable and isEnabled call two distinct native
  /// functions rather than sharing one.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.RigidBody_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.RigidBody_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.RigidBody_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to MotionControl without a range check, so a value outside 1 to 3 comes
  /// back as an unnamed enum value and does not throw.
  /// </summary>
  public RigidBody.MotionControl getMotionControl() {
    int ret = agxSWIGPINVOKE.RigidBody_getMotionControl(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (RigidBody.MotionControl)ret;
  }

  /// <summary>
  /// The enum is sent as its int value: STATIC 1, KINEMATICS 2, DYNAMICS 3. An unnamed value cast
  /// into the enum is forwarded unchanged.
  /// </summary>
  public void setMotionControl(RigidBody.MotionControl control) {
    agxSWIGPINVOKE.RigidBody_setMotionControl(swigCPtr, (int)control);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new non-owning DynamicsSystem wrapper, or null when the native call returns a zero
  /// pointer.
  /// </summary>
  public DynamicsSystem getSystem() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getSystem__SWIG_0(swigCPtr);
    DynamicsSystem ret = (cPtr == IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getLastForce and getLastTorque have their own native getters, separate from getForce and
  /// getTorque further down.
  /// </summary>
  public Vec3 getLastForce() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getLastForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLastTorque() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getLastTorque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning PropertyContainer wrapper per call, or null for a zero pointer.
  /// hasPropertyContainer below queries the native side without creating any managed wrapper.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getPropertyContainer(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.RigidBody_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null container is sent as a zero handle through PropertyContainer.getCPtr.
  /// </summary>
  public void setPropertyContainer(PropertyContainer container) {
    agxSWIGPINVOKE.RigidBody_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native name arrives as UTF-8 bytes and is decoded by agxSWIG.Utf8BytesToString. setName
  /// encodes with StringToUtf8Bytes, so names with non-ASCII characters survive the trip both ways.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.RigidBody_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.RigidBody_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The identifier comes back as an unsigned 32-bit value. getIndex below is a separate native
  /// query that also returns a uint.
  /// </summary>
  public uint getId() {
    uint ret = agxSWIGPINVOKE.RigidBody_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 getCmTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBody_getCmTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// synchronizeModel is forwarded as given. The overload without it uses a different native entry
  /// point, which decides that behaviour itself.
  /// </summary>
  public void setCmTransform(AffineMatrix4x4 matrix, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBody_setCmTransform__SWIG_0(swigCPtr, matrix, synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBody_setCmTransform__SWIG_1(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Cm local translate is read and written as a Vec3, with no ownership or wrapper involved.
  /// </summary>
  public Vec3 getCmLocalTranslate() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getCmLocalTranslate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCmLocalTranslate(Vec3 translate) {
    agxSWIGPINVOKE.RigidBody_setCmLocalTranslate(swigCPtr, translate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getCmPosition() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getCmPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-overload pattern as setCmTransform: with the flag goes to SWIG_0, without it to
  /// SWIG_1.
  /// </summary>
  public void setCmPosition(Vec3 p, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBody_setCmPosition__SWIG_0(swigCPtr, p, synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBody_setCmPosition__SWIG_1(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getCmRotation() {
    Quat ret = agxSWIGPINVOKE.RigidBody_getCmRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setCmRotation mirrors setRotation's three forms. The OrthoMatrix3x3 form goes by handle, so
  /// null becomes a zero handle.
  /// </summary>
  public void setCmRotation(Quat q) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The eight setInertiaTensor overloads form two families. One takes a full SPDMatrix3x3 passed
  /// by handle; the other takes a Vec3 passed directly. Within each family, trailing arguments drop
  /// one at a time from autogenerateInertia back to cmLocalTransform, each reaching its own native
  /// entry point.
  /// </summary>
  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_2(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shortest matrix form forwards only the tensor handle. A null SPDMatrix3x3 reaches the
  /// native side as a zero handle.
  /// </summary>
  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_3(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3 family carries three numbers, while a general symmetric 3x3 matrix has six
  /// independent entries. Only the SPDMatrix3x3 family can pass off-diagonal values.
  /// </summary>
  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_4(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_5(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_6(swigCPtr, inertiaDiagonal, cmLocalTransform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_7(swigCPtr, inertiaDiagonal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attachments are keyed by name, sent as UTF-8. The native boolean result is returned unchanged.
  /// removeAttachment and getAttachment look up the same name key.
  /// </summary>
  public bool addAttachment(Frame frame, string name) {
    bool ret = agxSWIGPINVOKE.RigidBody_addAttachment(swigCPtr, Frame.getCPtr(frame), agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeAttachment(string name) {
    bool ret = agxSWIGPINVOKE.RigidBody_removeAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning Frame wrapper, or null when the native lookup yields a zero pointer.
  /// </summary>
  public Frame getAttachment(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning MassProperties wrapper, or null for a zero pointer.
  /// </summary>
  public MassProperties getMassProperties() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getMassProperties__SWIG_0(swigCPtr);
    MassProperties ret = (cPtr == IntPtr.Zero) ? null : new MassProperties(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The set and add variants for force and torque reach distinct native functions. Which one to
  /// call depends on whether the caller wants to set the value or add to it.
  /// </summary>
  public void setForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBody_setForce__SWIG_0(swigCPtr, force);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBody_setForce__SWIG_1(swigCPtr, fx, fy, fz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBody_setTorque__SWIG_0(swigCPtr, torque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBody_setTorque__SWIG_1(swigCPtr, tx, ty, tz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBody_addForce__SWIG_0(swigCPtr, force);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBody_addForce__SWIG_1(swigCPtr, fx, fy, fz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three families differ only in the native function that receives the position:
  /// addForceAtPosition, addForceAtLocalPosition and addForceAtLocalCmPosition. In the six-double
  /// forms the force components come first, then the position components.
  /// </summary>
  public void addForceAtPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_0(swigCPtr, force, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_0(swigCPtr, force, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_0(swigCPtr, force, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBody_addTorque__SWIG_0(swigCPtr, torque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBody_addTorque__SWIG_1(swigCPtr, tx, ty, tz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The suffix order is reversed here compared with the other pairs. The three-double overload is
  /// SWIG_0 and the Vec3 overload SWIG_1, so the suffixes do not track argument type.
  /// </summary>
  public void addLocalTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_0(swigCPtr, tx, ty, tz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLocalTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_1(swigCPtr, torque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The geometry goes by handle, so null becomes zero. The four add overloads differ only in
  /// whether localTransform and incrementalMassCalculation are forwarded. Each returns the native
  /// success flag.
  /// </summary>
  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), localTransform, incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), localTransform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal mirrors add, with or without the incrementalMassCalculation flag. The boolean result
  /// comes straight from the native call.
  /// </summary>
  public bool remove(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBody_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBody_remove__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the pooled path: after the pending check, a wrapper is taken from Geometry's own pool and
  /// aimed at the native geometry without ownership. A name the native side does not resolve gives
  /// a zero pointer and thus null.
  /// </summary>
  public agxCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getGeometry__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The vector wrapper is built with ownership false, so the native container is not released by
  /// it. Unlike the other pointer returns, there is no zero check here, so a wrapper is built
  /// whatever the native call returns.
  /// </summary>
  public agxCollide.GeometryRefVector getGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBody_getGeometries(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning, unchecked construction as getGeometries, through a separate native getter.
  /// </summary>
  public agxCollide.GeometryRefVector getOriginalGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBody_getOriginalGeometries(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target transform and t are forwarded unchanged. The second overload splits the target into
  /// a Vec3 position and a Quat rotation.
  /// </summary>
  public void moveTo(AffineMatrix4x4 target, double t) {
    agxSWIGPINVOKE.RigidBody_moveTo__SWIG_0(swigCPtr, target, t);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void moveTo(Vec3 targetPosition, Quat targetRotation, double t) {
    agxSWIGPINVOKE.RigidBody_moveTo__SWIG_1(swigCPtr, targetPosition, targetRotation, t);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mask overload forwards the uint unchanged. Its bits are interpreted only on the native
  /// side.
  /// </summary>
  public void updateMassProperties() {
    agxSWIGPINVOKE.RigidBody_updateMassProperties__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateMassProperties(uint mask) {
    agxSWIGPINVOKE.RigidBody_updateMassProperties__SWIG_1(swigCPtr, mask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result as a double. calculateCenterOfMassOffset below has one form that
  /// takes a mass value and one that does not.
  /// </summary>
  public double calculateMass() {
    double ret = agxSWIGPINVOKE.RigidBody_calculateMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 calculateCenterOfMassOffset(double mass) {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_calculateCenterOfMassOffset__SWIG_0(swigCPtr, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 calculateCenterOfMassOffset() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_calculateCenterOfMassOffset__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zero-damping directions and all damping values use single-precision Vec3f and float, while
  /// positions, velocities and forces use Vec3.
  /// </summary>
  public void setLinearVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBody_setLinearVelocityZeroDamping(swigCPtr, dir);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocityZeroDamping(swigCPtr, dir);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3f getLinearVelocityZeroDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBody_getLinearVelocityZeroDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getAngularVelocityZeroDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBody_getAngularVelocityZeroDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float overload and the Vec3f overload reach different native functions. The getters below
  /// always return a Vec3f.
  /// </summary>
  public void setLinearVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBody_setLinearVelocityDamping__SWIG_0(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLinearVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBody_setLinearVelocityDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocityDamping__SWIG_0(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocityDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a single float and calls its own native function, separate from the linear and angular
  /// setters above.
  /// </summary>
  public void setVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBody_setVelocityDamping(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3f getLinearVelocityDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBody_getLinearVelocityDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getAngularVelocityDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBody_getAngularVelocityDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The momentum getters return native results directly. They are not derived in managed code from
  /// velocity and mass.
  /// </summary>
  public Vec3 getLinearMomentum() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getLinearMomentum(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getAngularMomentum(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as given, and getHandleAsParticle reads it back through its own native
  /// getter.
  /// </summary>
  public void setHandleAsParticle(bool handleAsParticle) {
    agxSWIGPINVOKE.RigidBody_setHandleAsParticle(swigCPtr, handleAsParticle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getHandleAsParticle() {
    bool ret = agxSWIGPINVOKE.RigidBody_getHandleAsParticle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The acceleration getters have no relPos overloads, unlike getModelAcceleration above.
  /// </summary>
  public Vec3 getAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getAngularAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hasConstraints and getNumConstraints are separate native calls. The count is a ushort, so it
  /// cannot exceed 65535.
  /// </summary>
  public bool hasConstraints() {
    bool ret = agxSWIGPINVOKE.RigidBody_hasConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort getNumConstraints() {
    ushort ret = agxSWIGPINVOKE.RigidBody_getNumConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped as a plain non-owning Referenced, so a derived type is not recovered here. A zero
  /// pointer gives null, and setCustomData(null) sends a zero handle.
  /// </summary>
  public Referenced getCustomData() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getCustomData(swigCPtr);
    Referenced ret = (cPtr == IntPtr.Zero) ? null : new Referenced(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomData(Referenced data) {
    agxSWIGPINVOKE.RigidBody_setCustomData(swigCPtr, Referenced.getCPtr(data));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getForce and getTorque have their own native getters, distinct from getLastForce and
  /// getLastTorque.
  /// </summary>
  public Vec3 getForce() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = agxSWIGPINVOKE.RigidBody_getTorque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasBodyStorage() {
    bool ret = agxSWIGPINVOKE.RigidBody_hasBodyStorage(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPowerlineBody() {
    bool ret = agxSWIGPINVOKE.RigidBody_isPowerlineBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter name differs from the method's wording. The flag is forwarded exactly as given
  /// to setIsPowerlineBody on the native side.
  /// </summary>
  public void setIsPowerlineBody(bool isHydraulicBody) {
    agxSWIGPINVOKE.RigidBody_setIsPowerlineBody(swigCPtr, isHydraulicBody);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getMergedWorldTransform and isMerged are two independent native queries with no managed
  /// caching.
  /// </summary>
  public AffineMatrix4x4 getMergedWorldTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBody_getMergedWorldTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMerged() {
    bool ret = agxSWIGPINVOKE.RigidBody_isMerged(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasValidEntityIndex() {
    bool ret = agxSWIGPINVOKE.RigidBody_hasValidEntityIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static conversion from a Serializable handle. A null obj is sent as a zero handle. A
  /// non-zero result becomes a pooled non-owning RigidBody wrapper, as in clone; a zero result
  /// gives null.
  /// </summary>
  public static RigidBody fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_fromSerializable(Serializable.getCPtr(obj));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning Serializable wrapper over the same native object, or null for a zero
  /// pointer.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pooled returns in this class, the Uuid wrapper is repointed with ownership
  /// true. Clearing or disposing it therefore releases the native Uuid object it points to.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = (cPtr == IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.RigidBody_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class name comes back as a marshalled string directly, without the UTF-8 decoding that
  /// getName applies.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.RigidBody_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The serialization flag and the Uuid are set through separate native calls. A null Uuid is sent
  /// as a zero handle.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.RigidBody_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.RigidBody_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.RigidBody_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The values start at 1, so no member maps to 0. default(MotionControl) is therefore an unnamed
  /// value that setMotionControl would still forward.
  /// </summary>
  public enum MotionControl : int {
    STATIC = 1,
    KINEMATICS = 2,
    DYNAMICS = 3
  }
}

}
