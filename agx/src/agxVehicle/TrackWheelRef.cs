/*
 * Wraps a native reference handle to a TrackWheel so managed code can hold, compare, reassign and
 * release it. Each method passes the stored handle to a matching entry point in
 * agxVehicleSWIGPINVOKE and, in most methods, checks for an error the native side left pending and
 * rethrows it here. Objects handed back are mostly wrappers that do not own their native memory;
 * the vectors from getControlPoints and findMergedNodesIndices and the pooled Uuid are owned by
 * the caller. Equality and hashing use the native address of the referenced wheel, not of the
 * handle. Disposal either drops a reference or deletes the native handle, then clears the stored
 * pointer.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native handle can be released on demand; the finalizer covers
/// wrappers that are never disposed.
/// </summary>
public class TrackWheelRef : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address of the handle object, passed as the first argument to every native call
    /// below; it is set to zero once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must release the native handle on dispose; cleared before releasing
    /// so that a second Dispose or a later finalizer call releases nothing.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer as given. The flag decides whether disposal releases it, so wrappers that
    /// view memory owned elsewhere pass false.
    /// </summary>
    public TrackWheelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native calls taking an optional handle receive a
    /// null pointer instead of failing here.
    /// </summary>
    public static HandleRef getCPtr(TrackWheelRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces only the pointer: the ownership flag keeps its value and the previous pointer is
    /// not released.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the referenced wheel's native address, which keeps it consistent with Equals: two
    /// handles to one wheel give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      return TrackWheel.getCPtr(get()).Handle.GetHashCode();
    }

    /// <summary>
    /// Example: two separate TrackWheelRef wrappers whose get() calls both resolve to the same
    /// native wheel address compare equal, even though the wrappers are different objects.
    /// </summary>
    public override bool Equals(object rhs) {
      TrackWheelRef rhsCast = rhs as TrackWheelRef;
      // Any argument that is not a TrackWheelRef, null included, is passed to the base comparison.
      if (rhsCast != null)
        return TrackWheel.getCPtr(get()).Handle == TrackWheel.getCPtr(rhsCast.get()).Handle;
      else
        return base.Equals(rhs);
    }

    public static bool operator== (TrackWheelRef o1, TrackWheelRef o2) {
      // The casts to object stop this operator from calling itself. Two nulls are equal, and a
      // null left side is unequal to any non-null right side.
      if ((object)o1 == null) return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator!= (TrackWheelRef o1, TrackWheelRef o2) {
      return !(o1 == o2);
    }
    /// <summary>
    /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
    /// </summary>
    ~TrackWheelRef() {
      Dispose(false);
    }

    public  void Dispose() {
      Dispose(true);
      // Finalization is no longer needed once the native side has been released.
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is not read; both the finalizer and explicit disposal follow the same
    /// path.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
            // Locking the wrapper makes concurrent Dispose calls take turns, so the ownership
            // check and reset in each branch run only once.
            lock(this) {
          // isReferencedClass() selects between dropping a reference through unreference() and
          // deleting the native handle outright.
          if(isReferencedClass()) {
            if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              // Cleared before the native call so that a repeated Dispose, even after the call
              // throws, does not release a second time.
              swigCMemOwn = false;
              // An AccessViolationException from unreference() is caught and discarded here, so
              // disposal continues and the pointer is still cleared.
              try {
                      unreference();
              } catch (System.AccessViolationException) {
              }
            }
          } else {
            if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              agxVehicleSWIGPINVOKE.delete_TrackWheelRef(swigCPtr);
            }
          }
          // Runs whatever the branch or ownership, so after disposal the wrapper holds a zero
          // pointer even if it never owned the memory.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
  }

  /// <summary>
  /// Each public constructor creates a fresh native handle and takes ownership of it, then throws
  /// any error the native constructor left pending.
  /// </summary>
  public TrackWheelRef() : this(agxVehicleSWIGPINVOKE.new_TrackWheelRef__SWIG_0(), true) {
  if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a handle that refers to the given wheel; a null wheel passes a zero pointer.
  /// </summary>
  public TrackWheelRef(TrackWheel ptr) : this(agxVehicleSWIGPINVOKE.new_TrackWheelRef__SWIG_1(TrackWheel.getCPtr(ptr)), true) {
  if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another handle; getCPtr maps a null argument to a zero pointer.
  /// </summary>
  public TrackWheelRef(TrackWheelRef rp) : this(agxVehicleSWIGPINVOKE.new_TrackWheelRef__SWIG_2(getCPtr(rp)), true) {
  if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it leaves the native handle
  /// untouched.
  /// </summary>
  public TrackWheelRef Assign(TrackWheelRef rp) {
    TrackWheelRef ret = new TrackWheelRef(agxVehicleSWIGPINVOKE.TrackWheelRef_Assign__SWIG_0(swigCPtr, getCPtr(rp)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the handle overload, but takes a wheel wrapper directly; ownership of the result is
  /// again false.
  /// </summary>
  public TrackWheelRef Assign(TrackWheel ptr) {
    TrackWheelRef ret = new TrackWheelRef(agxVehicleSWIGPINVOKE.TrackWheelRef_Assign__SWIG_1(swigCPtr, TrackWheel.getCPtr(ptr)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ordering test to the native side; a null argument is sent as a zero pointer.
  /// </summary>
  public bool LessThan(TrackWheelRef rp) {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_LessThan(swigCPtr, getCPtr(rp));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, this wraps the returned pointer even when it is zero, so the result
  /// is never null.
  /// </summary>
  public TrackWheel __ref__() {
    TrackWheel ret = new TrackWheel(agxVehicleSWIGPINVOKE.TrackWheelRef___ref__(swigCPtr), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side reports a zero pointer; otherwise a non-owning wheel
  /// wrapper.
  /// </summary>
  public TrackWheel __deref__() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef___deref__(swigCPtr);
    TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode rely on this method, so every comparison makes a native call and
  /// allocates a wrapper.
  /// </summary>
  public TrackWheel get() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_get(swigCPtr);
    TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_Not(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_isValid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wheel wrapper does not own its memory, and it is null when the native side
  /// returns a zero pointer.
  /// </summary>
  public TrackWheel release() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_release(swigCPtr);
    TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxVehicleSWIGPINVOKE.TrackWheelRef_forceClear(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The other handle is passed by native address; a null argument becomes a zero pointer.
  /// </summary>
  public void swap(TrackWheelRef rp) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_swap(swigCPtr, getCPtr(rp));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new vector that the caller owns and can dispose.
  /// </summary>
  public agx.Vec3Vector getControlPoints(double circleSegmentLength) {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxVehicleSWIGPINVOKE.TrackWheelRef_getControlPoints__SWIG_0(swigCPtr, circleSegmentLength), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's container instead of allocating one, and returns the native side's bool
  /// result.
  /// </summary>
  public bool getControlPoints(double circleSegmentLength, agx.Vec3Vector container) {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getControlPoints__SWIG_1(swigCPtr, circleSegmentLength, agx.Vec3Vector.getCPtr(container));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads reach separate native entry points; this one passes the caller's epsilon, the
  /// next passes none.
  /// </summary>
  public bool hasControlPoint(agx.Vec3 point, double epsilon) {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_hasControlPoint__SWIG_0(swigCPtr, point, epsilon);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasControlPoint(agx.Vec3 point) {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_hasControlPoint__SWIG_1(swigCPtr, point);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer result is cast straight to TrackWheel.Model.
  /// </summary>
  public TrackWheel.Model getModel() {
    TrackWheel.Model ret = (TrackWheel.Model)agxVehicleSWIGPINVOKE.TrackWheelRef_getModel(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum travels as its integer value and is read back the same way in getEnableProperty.
  /// </summary>
  public void setEnableProperty(TrackWheel.Property property, bool enable) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_setEnableProperty(swigCPtr, (int)property, enable);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableProperty(TrackWheel.Property property) {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getEnableProperty(swigCPtr, (int)property);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, or null when the native side returns a zero pointer.
  /// </summary>
  public agx.MergedBody getMergedBody() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getMergedBody(swigCPtr);
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The simulation goes by native address; a zero result becomes null.
  /// </summary>
  public agx.MergedBody getOrCreateMergedBody(agxSDK.Simulation simulation) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getOrCreateMergedBody(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index vector is owned by the caller.
  /// </summary>
  public agx.UIntVector findMergedNodesIndices() {
    agx.UIntVector ret = new agx.UIntVector(agxVehicleSWIGPINVOKE.TrackWheelRef_findMergedNodesIndices(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled results: the pending-error check runs before a wrapper is taken from the pool, so a
  /// failed call does not consume a pooled object.
  /// </summary>
  public Track getTrack() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getTrack(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = null;
    if (cPtr != IntPtr.Zero) {
      // A pooled Track is repointed at the native address with ownership false.
      ret = Track.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void onAdd(SWIGTYPE_p_Track track) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_onAdd(swigCPtr, SWIGTYPE_p_Track.getCPtr(track));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onRemove(SWIGTYPE_p_Track track) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_onRemove(swigCPtr, SWIGTYPE_p_Track.getCPtr(track));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the given serializable by native address and returns a non-owning wheel wrapper, or
  /// null for a zero result.
  /// </summary>
  public TrackWheel fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As in getTrack, the error check comes first and a pooled Uuid is taken only for a non-zero
  /// pointer.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getUuid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Unlike the other pooled results, the Uuid is reconfigured with ownership true.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getIndex(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getClassName(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_setEnableSerialization(swigCPtr, flag);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getEnableSerialization(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRadius() {
    double ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getRadius(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning pooled RigidBody, or null when the native side returns a zero pointer.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getRigidBody(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Non-owning Frame wrapper, or null for a zero result.
  /// </summary>
  public agx.Frame getLocalFrame() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getLocalFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix comes back as the value returned by the native call; no ownership flag is involved.
  /// </summary>
  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getTransform(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getCenterPosition(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getRotationAxis() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getRotationAxis(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getUpAxis() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.TrackWheelRef_getUpAxis(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted with agx.agxSWIG.StringToUtf8Bytes before the call, and the other body
  /// goes by native address.
  /// </summary>
  public agx.Hinge attachHinge(string name, agx.RigidBody other, double wheelCenterOffset) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_attachHinge(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), agx.RigidBody.getCPtr(other), wheelCenterOffset);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// A pooled Constraint, non-owning, or null for a zero result; the named overload below follows
  /// the same steps.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getConstraint__SWIG_0(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRef_getConstraint__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// This and the following reference-count, finished and Uuid-generation methods forward to the
  /// native side and return its result with no pending-error check.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxVehicleSWIGPINVOKE.TrackWheelRef_reference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Dispose calls the parameterless overload below when isReferencedClass() holds and this wrapper
  /// owns the handle.
  /// </summary>
  public void unreference(IntPtr ptr) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxVehicleSWIGPINVOKE.TrackWheelRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the integer from the native call unchanged.
  /// </summary>
  public int getReferenceCount() {
    return agxVehicleSWIGPINVOKE.TrackWheelRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxVehicleSWIGPINVOKE.TrackWheelRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxVehicleSWIGPINVOKE.TrackWheelRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// The flag is passed unchanged, and getEnableUuidGeneration returns the native value directly.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxVehicleSWIGPINVOKE.TrackWheelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxVehicleSWIGPINVOKE.TrackWheelRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
