/*
 * Wraps a native reference object that holds an observer frame, so managed code can reach the
 * frame's API through P/Invoke calls on agxSWIGPINVOKE. Each instance keeps a HandleRef to the
 * native reference and a flag saying whether this wrapper must release it. The public constructors
 * create a fresh native reference and own it; the pointer constructor adopts a pointer under
 * whatever ownership the caller states. Almost every method passes swigCPtr and its arguments to
 * one native entry point, then checks agxSWIGPINVOKE.SWIGPendingException and rethrows anything
 * the native side recorded, so native failures surface as managed exceptions after the call
 * returns. Disposal, explicit or through the finalizer, releases the native reference at most once
 * and then zeroes the handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ObserverFrameRef : CSBase, System.IDisposable {
  /// <summary>
  /// Handle to the native reference object that every forwarding call passes first. HandleRef keeps
  /// this wrapper reachable until each platform invoke call completes. Dispose replaces it with a
  /// zero handle, so any call made after disposal hands the native side a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so the release runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr as given and does not check it for zero. The public constructors below pass true;
  /// Assign passes false, so disposing an Assign result leaves the native object alone.
  /// </summary>
  public ObserverFrameRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods such as swap, Assign or the relative-motion
  /// queries pass a null pointer to the native side when given null.
  /// </summary>
  public static HandleRef getCPtr(ObserverFrameRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces only the handle. The ownership flag stays as it was and the previous pointer is not
  /// released, so the caller must settle ownership of the old pointer first.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the frame the handle points to, which keeps it consistent with Equals.
  /// Pointer swaps done through ReconfigureSwigPointer can change the hash, so do not call it while
  /// the object sits in a hash set or dictionary key.
  /// </summary>
  public override int GetHashCode() {
    // Each call goes through get(), which makes a native call and builds a new ObserverFrame
    // wrapper, so hashing costs a native round trip every time.
    return ObserverFrame.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the frame the native handle points to, not of the frame's contents.
  /// Two wrappers around the same frame are equal even when they are distinct managed objects.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is ObserverFrameRef) {
      return ObserverFrame.getCPtr(get()).Handle == ObserverFrame.getCPtr(((ObserverFrameRef)rhs).get()).Handle;
    }
    else {
      // Any argument that is not an ObserverFrameRef, null included, falls through to the base
      // class comparison instead of the native address check.
      return base.Equals(rhs);
    }
  }

  public static bool operator ==(ObserverFrameRef o1, ObserverFrameRef o2) {
    // The 'is null' pattern bypasses this operator, so the null check cannot recurse. Two null
    // refs are equal, and a null ref never equals a non-null one. Any other pair is decided by
    // Equals, which compares native frame addresses.
    if (o1 is null) {
      return o2 is null;
    }
    else {
      return o1.Equals(o2);
    }
  }

  public static bool operator !=(ObserverFrameRef o1, ObserverFrameRef o2) {
    // Defined as the negation of ==, so the two operators can never disagree.
    return !(o1 == o2);
  }
  ~ObserverFrameRef() {
    // The finalizer passes false, but Dispose(bool) does not read its argument, so the finalizer
    // and Dispose() release in exactly the same way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object has been released explicitly, the finalizer is suppressed so the GC
    // does not run the release path a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls, so the ownership check, the
    // release and the zeroing of the handle happen as one step.
    lock(this) {
      // Two release paths exist. For referenced classes the wrapper drops its native reference
      // count through unreference(); otherwise it deletes the native reference object outright.
      // Both paths run only when this wrapper owns a non-zero pointer.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // The flag is cleared before the release, so if unreference throws, a later Dispose call
          // still skips the release.
          swigCMemOwn = false;
          try {
            // This is the same unreference() overload exposed publicly below. An
            // AccessViolationException raised inside it is caught and ignored, and the handle is
            // still zeroed afterward.
            unreference();
          }
          catch (System.AccessViolationException){}
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native reference object this wrapper owns.
          agxSWIGPINVOKE.delete_ObserverFrameRef(swigCPtr);
        }
      }
      // Runs for owning and non-owning wrappers alike, so after Dispose every method passes a null
      // pointer to the native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference and owns it. Disposing this wrapper releases that reference.
  /// </summary>
  public  ObserverFrameRef() : this(agxSWIGPINVOKE.new_ObserverFrameRef__SWIG_0(), true) {
    // If the native constructor recorded an exception, it is thrown here, out of the constructor
    // itself.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native reference that points at ptr. A null ptr reaches the native side as
  /// a zero pointer through ObserverFrame.getCPtr.
  /// </summary>
  public  ObserverFrameRef(ObserverFrame ptr) : this(agxSWIGPINVOKE.new_ObserverFrameRef__SWIG_1(ObserverFrame.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native reference from rp's native reference. A null rp arrives as a zero
  /// pointer.
  /// </summary>
  public  ObserverFrameRef(ObserverFrameRef rp) : this(agxSWIGPINVOKE.new_ObserverFrameRef__SWIG_2(ObserverFrameRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObserverFrameRef Assign(ObserverFrameRef rp) {
    // The result wraps whatever pointer the native assignment returns, with ownership false. This
    // ref remains the owner, and disposing the returned wrapper releases nothing.
    ObserverFrameRef ret = new ObserverFrameRef(agxSWIGPINVOKE.ObserverFrameRef_Assign__SWIG_0(swigCPtr, ObserverFrameRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObserverFrameRef Assign(ObserverFrame ptr) {
    // Same as the overload above, but the source is a frame handle rather than another reference.
    ObserverFrameRef ret = new ObserverFrameRef(agxSWIGPINVOKE.ObserverFrameRef_Assign__SWIG_1(swigCPtr, ObserverFrame.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(ObserverFrameRef rp) {
    // The ordering is decided entirely on the native side; the managed code only forwards both
    // handles.
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_LessThan(swigCPtr, ObserverFrameRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObserverFrame __ref__() {
    // Unlike __deref__, get and release, this method wraps the returned pointer even when it is
    // zero. A caller can therefore receive a non-null ObserverFrame whose handle is zero.
    ObserverFrame ret = new ObserverFrame(agxSWIGPINVOKE.ObserverFrameRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObserverFrame __deref__() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef___deref__(swigCPtr);
    // A zero pointer becomes null, so callers must check for null before using the frame.
    ObserverFrame ret = (cPtr == global::System.IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObserverFrame get() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_get(swigCPtr);
    // Every call builds a fresh non-owning wrapper, so repeated calls return distinct managed
    // objects for the same frame. Disposing any one of them does not affect the frame or this ref.
    ObserverFrame ret = (cPtr == global::System.IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    // Answered natively; the wrapper keeps no validity state of its own.
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObserverFrame release() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_release(swigCPtr);
    // The returned wrapper does not own the native frame, so disposing it frees nothing.
    ObserverFrame ret = (cPtr == global::System.IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ObserverFrameRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ObserverFrameRef rp) {
    agxSWIGPINVOKE.ObserverFrameRef_swap(swigCPtr, ObserverFrameRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Frame getFrame() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_getFrame__SWIG_0(swigCPtr);
    // A zero pointer from the native side becomes null.
    Frame ret = (cPtr == global::System.IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTransform(AffineMatrix4x4 matrix) {
    // AffineMatrix4x4 is passed by value through marshalling, not through a handle, unlike
    // OrthoMatrix3x3 in setRotation.
    agxSWIGPINVOKE.ObserverFrameRef_setTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.ObserverFrameRef_getLocalTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.ObserverFrameRef_setLocalTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getLocalPosition() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getLocalPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalPosition(Vec3 p) {
    agxSWIGPINVOKE.ObserverFrameRef_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    // Same native operation as setLocalPosition(Vec3), but it takes the three components as
    // separate doubles.
    agxSWIGPINVOKE.ObserverFrameRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat q) {
    agxSWIGPINVOKE.ObserverFrameRef_setRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(EulerAngles e) {
    agxSWIGPINVOKE.ObserverFrameRef_setRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(OrthoMatrix3x3 m) {
    // OrthoMatrix3x3 is passed by handle, so a null matrix reaches the native side as a zero
    // pointer.
    agxSWIGPINVOKE.ObserverFrameRef_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotation() {
    Quat ret = agxSWIGPINVOKE.ObserverFrameRef_getLocalRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalRotation(Quat q) {
    agxSWIGPINVOKE.ObserverFrameRef_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(EulerAngles e) {
    agxSWIGPINVOKE.ObserverFrameRef_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Frame getParentFrame() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_getParentFrame__SWIG_0(swigCPtr);
    // Returns null when the native side reports no parent frame through a zero pointer.
    Frame ret = (cPtr == global::System.IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setParentFrame(Frame frame) {
    // The boolean result comes straight from the native call; a null frame is passed as a zero
    // pointer.
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Vec3 p) {
    agxSWIGPINVOKE.ObserverFrameRef_setPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    agxSWIGPINVOKE.ObserverFrameRef_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.ObserverFrameRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DynamicsSystem getSystem() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_getSystem__SWIG_0(swigCPtr);
    // A zero pointer becomes null. A non-zero pointer is wrapped without ownership.
    DynamicsSystem ret = (cPtr == global::System.IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat getRotation() {
    Quat ret = agxSWIGPINVOKE.ObserverFrameRef_getRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToWorld(Vec3 vectorLocal) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_transformVectorToWorld(swigCPtr, vectorLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(Vec3 vectorWorld) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_transformVectorToLocal(swigCPtr, vectorWorld);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(Vec3 pointLocal) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_transformPointToWorld(swigCPtr, pointLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_transformPointToLocal(swigCPtr, pointWorld);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getAngularAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeVelocity(RigidBody rb) {
    // RigidBody arguments, here and in the other relative-motion queries, go by handle, so null
    // arrives natively as a zero pointer.
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeVelocity__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeVelocity(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeVelocity__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularVelocity(RigidBody rb) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeAngularVelocity__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularVelocity(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeAngularVelocity__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAcceleration(RigidBody rb) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeAcceleration__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAcceleration(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeAcceleration__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularAcceleration(RigidBody rb) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeAngularAcceleration__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativeAngularAcceleration(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativeAngularAcceleration__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativePosition(ObserverFrame obs) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativePosition__SWIG_0(swigCPtr, ObserverFrame.getCPtr(obs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getRelativePosition(RigidBody body) {
    Vec3 ret = agxSWIGPINVOKE.ObserverFrameRef_getRelativePosition__SWIG_1(swigCPtr, RigidBody.getCPtr(body));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void attach(RigidBody rb, AffineMatrix4x4 transform) {
    // Overload pairs below differ only in whether a transform is passed. The variant without one
    // calls a separate native entry point.
    agxSWIGPINVOKE.ObserverFrameRef_attach__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), transform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attach(RigidBody rb) {
    agxSWIGPINVOKE.ObserverFrameRef_attach__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attachWithWorldTransform(RigidBody rb, AffineMatrix4x4 transform) {
    agxSWIGPINVOKE.ObserverFrameRef_attachWithWorldTransform__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), transform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attachWithWorldTransform(RigidBody rb) {
    agxSWIGPINVOKE.ObserverFrameRef_attachWithWorldTransform__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void detach() {
    agxSWIGPINVOKE.ObserverFrameRef_detach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBody getAttachment() {
    // Here the pending-exception check runs before any wrapper is built, so a failed call
    // allocates nothing.
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_getAttachment(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
	RigidBody ret = null;
			if(cPtr != IntPtr.Zero)
			{
				// The wrapper comes from the RigidBody object pool instead of a constructor and is
				// pointed at the native body with ownership false.
				ret = RigidBody.GetObjectPool().GetItem();
				ret.ReconfigurePooledObject(cPtr, false);
			}
    return ret;
  }

  public string getName() {
    // The native name arrives as UTF-8 bytes and is decoded by agxSWIG.Utf8BytesToString.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ObserverFrameRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBody getRigidBody() {
    RigidBody ret = null;
    {
      // Same pooled, non-owning pattern as getAttachment. The null result and the exception check
      // sit inside an inner block.
      IntPtr  cPtr = agxSWIGPINVOKE.ObserverFrameRef_getRigidBody__SWIG_0(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			if(cPtr != IntPtr.Zero)
			{
				ret = RigidBody.GetObjectPool().GetItem();
				ret.ReconfigurePooledObject(cPtr, false);
			}
    }
    return ret;
  }

  public void setName(string name) {
    // The name is encoded to UTF-8 bytes before crossing to the native side, mirroring the
    // decoding in getName.
    agxSWIGPINVOKE.ObserverFrameRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setCmAndInertiaInObserver(RigidBody rb, SPDMatrix3x3 inertia) {
    // Both the body and the inertia matrix are passed by handle, and the native result is returned
    // unchanged.
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_setCmAndInertiaInObserver(swigCPtr, RigidBody.getCPtr(rb), SPDMatrix3x3.getCPtr(inertia));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObserverFrame fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    // The returned frame wrapper is non-owning; a zero pointer becomes null.
    ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrameRef_asSerializable(swigCPtr);
    // Non-owning wrapper; the Serializable view does not extend the frame's lifetime.
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    Uuid ret = null;
    {
      IntPtr  cPtr = agxSWIGPINVOKE.ObserverFrameRef_getUuid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			if(cPtr != IntPtr.Zero)
			{
				ret = Uuid.GetObjectPool().GetItem();
				// Unlike the RigidBody getters, the pooled Uuid wrapper is reconfigured with
				// ownership true, so it becomes responsible for the native Uuid it points at.
				ret.ReconfigurePooledObject(cPtr, true);
			}
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ObserverFrameRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The native string is returned as marshalled, without the UTF-8 helper that getName uses.
    string ret = agxSWIGPINVOKE.ObserverFrameRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ObserverFrameRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    // The Uuid is passed by handle; ownership stays with the caller's wrapper.
    agxSWIGPINVOKE.ObserverFrameRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    // The raw pointer is forwarded unchanged; nothing on the managed side checks it.
    agxSWIGPINVOKE.ObserverFrameRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.ObserverFrameRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ObserverFrameRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // This overload is the one Dispose calls for referenced classes. Calling it directly lowers
    // the native count without clearing swigCMemOwn.
    agxSWIGPINVOKE.ObserverFrameRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // The count is read natively at call time, so the value can change as soon as it is returned.
    int ret = agxSWIGPINVOKE.ObserverFrameRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.ObserverFrameRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    // The flag is forwarded as is, and getEnableUuidGeneration reads the stored value back from
    // the native side.
    agxSWIGPINVOKE.ObserverFrameRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ObserverFrameRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
