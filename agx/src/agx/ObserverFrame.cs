/*
 * Wraps a native observer frame object: each public method passes the held native handle and its
 * arguments to a matching agxSWIGPINVOKE entry point, then checks SWIGPendingException and
 * rethrows any error the native side recorded during the call. The handle lives in swigCPtr, while
 * the Referenced base keeps an upcast pointer to the same native object; the IntPtr constructor
 * and ReconfigureSwigPointer set both together. Convenience constructors create a native object
 * and take ownership, so Dispose later drops its reference. Getters return wrappers that do not
 * own what they point to, apart from getUuid, and take RigidBody and Uuid wrappers from object
 * pools instead of constructing them.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Referenced, so an owning wrapper releases its native object through unreference in
/// Dispose rather than by deleting it.
/// </summary>
public class ObserverFrame : Referenced {
  /// <summary>
  /// Raw pointer to the native object, wrapped in a HandleRef so this wrapper stays reachable for
  /// the garbage collector during each native call; it is reset to a zero handle once Dispose
  /// releases ownership.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ObserverFrame_SWIGUpcast, while this class keeps
  /// the unconverted one; cMemoryOwn decides whether Dispose releases the native reference.
  /// </summary>
  public ObserverFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ObserverFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant: a null wrapper yields a zero handle, which is how null arguments such as a null
  /// ObserverFrame in getRelativeVelocity reach the native side.
  /// </summary>
  public static HandleRef getCPtr(ObserverFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the derived pointer and then the base's upcast pointer, so both keep naming the same
  /// native object; because it is declared with new rather than override, a call through a
  /// Referenced reference updates only the base pointer.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ObserverFrame_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from both seeing ownership set and releasing the
    // native object twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference, so a repeated Dispose skips the release even
          // if the first attempt fails.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the native release is caught and ignored, and the
            // handle is still cleared on the next step.
            unreference();
          } catch(System.AccessViolationException) {
          }
          // After release the handle is zero, so any later call on this wrapper hands a null
          // pointer to the native side.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      } else {
        // For a type that is not reference counted, an owning wrapper cannot be destroyed from
        // here; ownership is cleared and a MethodAccessException is thrown, which also skips
        // base.Dispose.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs inside the lock after this class has dealt with its own handle, so the base sees
      // ownership already cleared on the reference-counted path.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is marshalled as UTF-8 bytes and the new native object is wrapped with ownership
  /// true, so disposing this wrapper drops the reference it holds.
  /// </summary>
  public ObserverFrame(string name, RigidBody rb, AffineMatrix4x4 transform) : this(agxSWIGPINVOKE.new_ObserverFrame__SWIG_0(agxSWIG.StringToUtf8Bytes(name), RigidBody.getCPtr(rb), transform), true) {
    // Native errors are not thrown across the boundary; they are stored as pending and rethrown
    // here, after the wrapper has already been built.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form but calls a separate native overload without a transform
  /// argument.
  /// </summary>
  public ObserverFrame(string name, RigidBody rb) : this(agxSWIGPINVOKE.new_ObserverFrame__SWIG_1(agxSWIG.StringToUtf8Bytes(name), RigidBody.getCPtr(rb)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObserverFrame(string name) : this(agxSWIGPINVOKE.new_ObserverFrame__SWIG_2(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the parameterless native constructor; the result is still owned by this wrapper.
  /// </summary>
  public ObserverFrame() : this(agxSWIGPINVOKE.new_ObserverFrame__SWIG_3(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nameless overloads: only the rigid body handle and, here, the transform are passed.
  /// </summary>
  public ObserverFrame(RigidBody rb, AffineMatrix4x4 transform) : this(agxSWIGPINVOKE.new_ObserverFrame__SWIG_4(RigidBody.getCPtr(rb), transform), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObserverFrame(RigidBody rb) : this(agxSWIGPINVOKE.new_ObserverFrame__SWIG_5(RigidBody.getCPtr(rb)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh non-owning Frame wrapper, so two calls give distinct C# objects for
  /// one native frame, and disposing either leaves the frame alive; a zero pointer gives null.
  /// </summary>
  public Frame getFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_getFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.ObserverFrame_setTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.ObserverFrame_getLocalTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.ObserverFrame_setLocalTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getLocalPosition() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getLocalPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalPosition(Vec3 p) {
    agxSWIGPINVOKE.ObserverFrame_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Component form uses its own native entry point, so no Vec3 is built; setLocalPosition(1, 2, 3)
  /// passes the three doubles as they are.
  /// </summary>
  public void setLocalPosition(double x, double y, double z) {
    agxSWIGPINVOKE.ObserverFrame_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat q) {
    agxSWIGPINVOKE.ObserverFrame_setRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(EulerAngles e) {
    agxSWIGPINVOKE.ObserverFrame_setRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Quat and EulerAngles overloads, which pass their values directly, the matrix is
  /// passed by handle through OrthoMatrix3x3.getCPtr, and a null matrix becomes a zero handle.
  /// </summary>
  public void setRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.ObserverFrame_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotation() {
    Quat ret = agxSWIGPINVOKE.ObserverFrame_getLocalRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalRotation(Quat q) {
    agxSWIGPINVOKE.ObserverFrame_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(EulerAngles e) {
    agxSWIGPINVOKE.ObserverFrame_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning like getFrame; null when the native side reports no parent.
  /// </summary>
  public Frame getParentFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_getParentFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native call's result unchanged; passing null sends a zero handle.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = agxSWIGPINVOKE.ObserverFrame_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Vec3 p) {
    agxSWIGPINVOKE.ObserverFrame_setPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    agxSWIGPINVOKE.ObserverFrame_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.ObserverFrame_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getEnable and isEnabled reach two different native entry points; this wrapper adds no logic to
  /// either.
  /// </summary>
  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.ObserverFrame_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.ObserverFrame_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the native system pointer, or null when the native side returns
  /// zero.
  /// </summary>
  public DynamicsSystem getSystem() {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_getSystem__SWIG_0(swigCPtr);
    DynamicsSystem ret = (cPtr == IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat getRotation() {
    Quat ret = agxSWIGPINVOKE.ObserverFrame_getRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector and point transforms each call a native routine directly; nothing is computed in
  /// C#.
  /// </summary>
  public Vec3 transformVectorToWorld(Vec3 vectorLocal) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_transformVectorToWorld(swigCPtr, vectorLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(Vec3 vectorWorld) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_transformVectorToLocal(swigCPtr, vectorWorld);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(Vec3 pointLocal) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_transformPointToWorld(swigCPtr, pointLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_transformPointToLocal(swigCPtr, pointWorld);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getAngularAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The RigidBody overloads of the relative queries use the _SWIG_0 entry points and the
  /// ObserverFrame overloads use _SWIG_1; overload resolution on the argument type selects between
  /// them.
  /// </summary>
  public Vec3 getRelativeVelocity(RigidBody rb) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeVelocity__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularVelocity(RigidBody rb) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeAngularVelocity__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAcceleration(RigidBody rb) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeAcceleration__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularAcceleration(RigidBody rb) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeAngularAcceleration__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeVelocity(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeVelocity__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularVelocity(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeAngularVelocity__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAcceleration(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeAcceleration__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularAcceleration(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativeAngularAcceleration__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For getRelativePosition the numbering is the other way round: the ObserverFrame overload is
  /// _SWIG_0 and the RigidBody one is _SWIG_1.
  /// </summary>
  public Vec3 getRelativePosition(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativePosition__SWIG_0(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativePosition(RigidBody body) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrame_getRelativePosition__SWIG_1(swigCPtr, RigidBody.getCPtr(body));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two attach families, attach and attachWithWorldTransform, each with and without a transform,
  /// map to four distinct native entry points.
  /// </summary>
  public void attach(RigidBody rb, AffineMatrix4x4 transform) {
    agxSWIGPINVOKE.ObserverFrame_attach__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), transform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attach(RigidBody rb) {
    agxSWIGPINVOKE.ObserverFrame_attach__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attachWithWorldTransform(RigidBody rb, AffineMatrix4x4 transform) {
    agxSWIGPINVOKE.ObserverFrame_attachWithWorldTransform__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), transform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attachWithWorldTransform(RigidBody rb) {
    agxSWIGPINVOKE.ObserverFrame_attachWithWorldTransform__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void detach() {
    agxSWIGPINVOKE.ObserverFrame_detach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending exception is checked before wrapping, so a failed call takes no item from the
  /// RigidBody pool; a non-zero pointer is loaded into a pooled wrapper with ownership false.
  /// </summary>
  public RigidBody getAttachment() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_getAttachment(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    global::agx.RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = global::agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret; 
  }

  public string getName() {
    // The native result arrives as UTF-8 bytes and is converted back to a managed string, matching
    // how setName and the constructors send names.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObserverFrame_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pooled, non-owning pattern as getAttachment, but with a different native
  /// entry point.
  /// </summary>
  public RigidBody getRigidBody() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_getRigidBody__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    global::agx.RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = global::agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret; 
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ObserverFrame_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call receives the rigid body handle and the inertia matrix handle and returns a
  /// bool, which is passed back unchanged.
  /// </summary>
  public bool setCmAndInertiaInObserver(RigidBody rb, SPDMatrix3x3 inertia) {
    bool ret = agxSWIGPINVOKE.ObserverFrame_setCmAndInertiaInObserver(swigCPtr, RigidBody.getCPtr(rb), SPDMatrix3x3.getCPtr(inertia));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret 
    ;
  }

  /// <summary>
  /// Static conversion from a Serializable handle; a zero result, including for a null argument,
  /// gives null, and any result is wrapped without ownership.
  /// </summary>
  public static ObserverFrame fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_fromSerializable(Serializable.getCPtr(obj));
    ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Serializable wrapper, so disposing it does not release this frame.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    global::agx.Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // Unlike the pooled RigidBody wrappers, the Uuid wrapper is reconfigured with ownership
      // true, so the caller's wrapper is responsible for the native Uuid it receives.
      ret = global::agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret; 
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ObserverFrame_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The class name is taken as a string straight from the native call, without the UTF-8
    // conversion that getName uses.
    string ret = agxSWIGPINVOKE.ObserverFrame_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ObserverFrame_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Uuid is passed by handle; a null argument becomes a zero handle.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ObserverFrame_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag that setEnableSerialization writes, with the same pending-exception check
  /// as every other call.
  /// </summary>
  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ObserverFrame_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
