/*
 * Wraps a native reference to a collision geometry so managed code can hold it, compare it, hand
 * it back to an object pool and forward geometry calls to it. Every operation passes swigCPtr to
 * an agxCollideSWIGPINVOKE entry point, and most of them then check SWIGPendingException so that a
 * native failure surfaces as a managed exception. Native pointers that come back are wrapped
 * either as fresh objects or as items taken from the matching object pool and reconfigured,
 * usually as non-owning. swigCPtr and swigCMemOwn are the shared state. Dispose, the finalizer and
 * ClearObjectForPool each release the native object only while it is owned, and then zero the
 * handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The pooling members below (GetObjectPool, ClearObjectForPool, ReturnToPool,
/// ReconfigurePooledObject) let one managed instance be reused for different native pointers over
/// its life.
/// </summary>
public class GeometryRef : global::agx.CSBase, global::agx.IPoolable {
  /// <summary>
  /// Native address of the wrapped reference. It is zeroed once the wrapper is disposed or cleared
  /// for the pool, and any call made after that passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native reference. Each release path
  /// sets it to false before releasing, so a later Dispose or clear does not release the same
  /// object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, a later Dispose or ClearObjectForPool releases the native object. With
  /// false, those calls only zero the handle.
  /// </summary>
  public GeometryRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it works on a null argument. Null maps to a zero handle, which is how the
  /// native calls below receive an absent GeometryRef.
  /// </summary>
  public static HandleRef getCPtr(GeometryRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle without touching ownership and without releasing the old native object.
  /// Callers set swigCMemOwn themselves, as ReconfigurePooledObject does.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address of the Geometry that get() returns, not this wrapper's own address.
  /// Two wrappers that point at the same geometry therefore hash alike, which matches Equals. Each
  /// call crosses into native code and fetches a pooled Geometry wrapper.
  /// </summary>
  public override int GetHashCode() {
    return Geometry.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two GeometryRef objects are equal when get() yields the same native Geometry address, even if
  /// the references themselves are distinct native objects. Anything that is not a GeometryRef,
  /// including null, is left to the base class comparison.
  /// </summary>
  public override bool Equals(System.Object rhs) {
    GeometryRef p = rhs as GeometryRef;
    if (p == null) {
      return base.Equals(rhs);
    }
    return (Geometry.getCPtr(get()).Handle == Geometry.getCPtr(p.get()).Handle);
  }

  /// <summary>
  /// Handles null on either side without calling native code for a null left operand. For example,
  /// null == null is true, null == x is false, and x == null goes through Equals with a null
  /// argument.
  /// </summary>
  public static bool operator==(GeometryRef o1, GeometryRef o2) {
    // If ref is null and rhs is null then return true.
    if (ReferenceEquals(o1,null))
    {
        return ReferenceEquals(o2,null);
    }
    // Do normal equals stuff here.
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryRef o1, GeometryRef o2) {
     // Defined through == so that the two operators cannot disagree.
     return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was not called, because Dispose suppresses finalization. It passes
  /// false, although Dispose(bool) treats both values alike.
  /// </summary>
  ~GeometryRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the release has run, this stops the finalizer from repeating the work.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so that a finalizer and an explicit Dispose cannot release the same
  /// native object at the same time. When isReferencedClass() is true, the native reference count
  /// is dropped through unreference(); otherwise the native object is deleted. Either way the
  /// handle ends up zero, even if this wrapper never owned it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the native call, so that if the call throws, ownership is already given
          // up and no second release is attempted.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from this call is swallowed, so disposal still reaches
            // the step that zeroes the handle.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryRef(swigCPtr);
        }
      }
      // With the handle zeroed, any later call on this wrapper passes a zero pointer to native
      // code, and ClearObjectForPool reports nothing to clear.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Returns one shared pool instance for this type. The new modifier hides a static member of the
  /// same name in the base class.
  /// </summary>
  public static new agx.ObjectPool<GeometryRef> GetObjectPool()
  {
      return agx.ObjectPool<GeometryRef>.Instance;
  }

  /// <summary>
  /// Prepares the wrapper for reuse. It deletes the native object if owned, zeroes the handle and
  /// returns whether a handle was present. Unlike Dispose, it always uses delete_GeometryRef and
  /// never consults isReferencedClass().
  /// </summary>
  public bool ClearObjectForPool()
  {
      bool foundSomethingToClear = false;
      lock(this)
      {
          if ( swigCPtr.Handle != IntPtr.Zero )
          {
              if (swigCMemOwn)
              {
                  swigCMemOwn = false;
                  agxCollideSWIGPINVOKE.delete_GeometryRef(swigCPtr);
              }
              // True even for a borrowed pointer that was not deleted, because the wrapper still
              // held a handle and is worth recycling.
              foundSomethingToClear = true;
              swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
      }
      return foundSomethingToClear;
  }

  public void ReturnToPool()
  {
      // Only wrappers that actually held a handle go back to the pool. For example, calling
      // ReturnToPool twice on one wrapper clears and pools it the first time. The second time the
      // handle is already zero, ClearObjectForPool returns false, and the wrapper is not added
      // again.
      if (ClearObjectForPool() )
        GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Makes a pooled instance stand for a new native pointer. Ownership is set first, then the
  /// handle is replaced without releasing whatever the instance held before, so callers rely on the
  /// instance having been cleared by ClearObjectForPool.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    this.swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates an empty native reference owned by this wrapper. The pending-exception check after
  /// each native call is how a failure recorded on the native side gets rethrown in managed code.
  /// Here it runs after the chained constructor has already stored the pointer.
  /// </summary>
  public GeometryRef() : this(agxCollideSWIGPINVOKE.new_GeometryRef__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native reference to ptr. This wrapper owns that new native reference object.
  /// </summary>
  public GeometryRef(Geometry ptr) : this(agxCollideSWIGPINVOKE.new_GeometryRef__SWIG_1(Geometry.getCPtr(ptr)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another reference into a new native reference owned by this wrapper. A null rp reaches
  /// native code as a zero handle through getCPtr.
  /// </summary>
  public GeometryRef(GeometryRef rp) : this(agxCollideSWIGPINVOKE.new_GeometryRef__SWIG_2(GeometryRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points this native reference at rp's target. If the native result is non-zero, it is returned
  /// as a pooled non-owning wrapper, so disposing the returned object only zeroes its handle and
  /// never releases the native reference.
  /// </summary>
  public GeometryRef Assign(GeometryRef rp) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_Assign__SWIG_0(swigCPtr, GeometryRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = GeometryRef.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pattern as the GeometryRef overload, but takes a Geometry. The returned wrapper is a
  /// separate managed object that borrows the native pointer.
  /// </summary>
  public GeometryRef Assign(Geometry ptr) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_Assign__SWIG_1(swigCPtr, Geometry.getCPtr(ptr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = GeometryRef.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The ordering is decided entirely in native code; only the boolean result crosses over.
  /// </summary>
  public bool LessThan(GeometryRef rp) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_LessThan(swigCPtr, GeometryRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__ and get() share one pattern. A zero result maps to null, and anything else
  /// fills a Geometry taken from that type's pool, marked non-owning. Two calls may yield different
  /// managed objects for the same native geometry, so compare results with Equals rather than by
  /// reference.
  /// </summary>
  public Geometry __ref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef___ref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Geometry __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef___deref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode also call this, so each of them costs a native call and a pool fetch
  /// every time.
  /// </summary>
  public Geometry get() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_get(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Not() and isValid() report the native reference's state each time they are called; nothing is
  /// cached on the managed side.
  /// </summary>
  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_Not(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Geometry is non-owning, like the results of the other getters, so this wrapper
  /// takes no responsibility for freeing it.
  /// </summary>
  public Geometry release() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_release(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Acts on the native reference only; swigCPtr and swigCMemOwn are left unchanged.
  /// </summary>
  public void forceClear() {
    agxCollideSWIGPINVOKE.GeometryRef_forceClear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the targets in native code. Each managed wrapper keeps its own handle, so this and
  /// rp remain distinct wrappers.
  /// </summary>
  public void swap(GeometryRef rp) {
    agxCollideSWIGPINVOKE.GeometryRef_swap(swigCPtr, GeometryRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter builds a new non-owning event wrapper on every read instead of taking one from a
  /// pool. The setter passes the value's native address.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t shapeChangeEvent {
    set {
      agxCollideSWIGPINVOKE.GeometryRef_shapeChangeEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_shapeChangeEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Clone results come back as pooled non-owning Geometry wrappers, so disposing the returned
  /// object does not release the native copy.
  /// </summary>
  public Geometry clone(bool shallowCopyRenderData) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_clone__SWIG_0(swigCPtr, shallowCopyRenderData);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Geometry clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_clone__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Plain values such as this id come back directly and need no wrapper.
  /// </summary>
  public long getId() {
    long ret = agxCollideSWIGPINVOKE.GeometryRef_getId(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    // The name is read as UTF-8 bytes and decoded through agxSWIG, so non-ASCII names survive the
    // crossing. setName encodes in the same way.
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.GeometryRef_getName(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxCollideSWIGPINVOKE.GeometryRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getRigidBody() {
    // A zero pointer becomes null; otherwise a pooled RigidBody is reconfigured as non-owning.
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getRigidBody__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = agx.RigidBody.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void setMaterial(agx.Material material) {
    agxCollideSWIGPINVOKE.GeometryRef_setMaterial(swigCPtr, agx.Material.getCPtr(material));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Material getMaterial() {
    // Unlike the pooled getters, this builds a new non-owning Material wrapper on each call, and
    // it does so before the pending-exception check.
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getMaterial__SWIG_0(swigCPtr);
    agx.Material ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeMaterial() {
    agxCollideSWIGPINVOKE.GeometryRef_removeMaterial(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// calculateMass, calculateVolume and calculateCenterOfMassOffset are computed in native code on
  /// every call; none of the values are cached here.
  /// </summary>
  public double calculateMass() {
    double ret = agxCollideSWIGPINVOKE.GeometryRef_calculateMass(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateVolume() {
    double ret = agxCollideSWIGPINVOKE.GeometryRef_calculateVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateCenterOfMassOffset() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.GeometryRef_calculateCenterOfMassOffset(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The matrix wrapper is created with ownership true, so the caller's wrapper owns the native
    // matrix returned for this call.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.GeometryRef_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnable(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isEnabled(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getEnable and isEnabled call separate native entry points; this wrapper does nothing to relate
  /// their results.
  /// </summary>
  public bool getEnable() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnable(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one-argument overload calls a separate native entry point, so any default for
  /// generateContactData is applied in native code, not here.
  /// </summary>
  public void setSensor(bool flag, bool generateContactData) {
    agxCollideSWIGPINVOKE.GeometryRef_setSensor__SWIG_0(swigCPtr, flag, generateContactData);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSensor(bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setSensor__SWIG_1(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSensor() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isSensor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSensorGeneratingContactData() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isSensorGeneratingContactData(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableMassProperties(bool enableMassProperties) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnableMassProperties(swigCPtr, enableMassProperties);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMassProperties() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableMassProperties(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Groups can be named by number or by string. The string forms are sent as UTF-8 bytes, and each
  /// forceContactUpdate overload has its own native entry point, separate from the shorter form.
  /// </summary>
  public void addGroup(uint id, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint id) {
    agxCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_1(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(string name, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(string name) {
    agxCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// removeGroup mirrors addGroup overload for overload, including the UTF-8 encoding of names.
  /// </summary>
  public void removeGroup(uint id, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint id) {
    agxCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_1(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string name, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string name) {
    agxCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups(bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.GeometryRef_removeAllGroups__SWIG_0(swigCPtr, forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups() {
    agxCollideSWIGPINVOKE.GeometryRef_removeAllGroups__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasGroup(uint id) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_hasGroup__SWIG_0(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(string name) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr set) {
    // The group set is passed in and returned as an opaque pointer type. getGroupSet wraps
    // whatever address comes back, without ownership.
    agxCollideSWIGPINVOKE.GeometryRef_setGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(set));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxCollideSWIGPINVOKE.GeometryRef_getGroupSet(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash getGroupIDs() {
    // Wrapped without ownership, so the hash remains in native memory that this wrapper never
    // frees.
    SWIGTYPE_p_CollisionGroupManager__GroupIdHash ret = new SWIGTYPE_p_CollisionGroupManager__GroupIdHash(agxCollideSWIGPINVOKE.GeometryRef_getGroupIDs(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableCollisions(Geometry otherGeometry, bool flag) {
    // This overload passes the other geometry's address along with this reference; the bool-only
    // overload passes just this reference and the flag.
    agxCollideSWIGPINVOKE.GeometryRef_setEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableCollisions(bool collide) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnableCollisions__SWIG_1(swigCPtr, collide);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableCollisions(Geometry otherGeometry) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableCollisions() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableCollisions__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool canCollide(Geometry otherGeometry) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_canCollide(swigCPtr, Geometry.getCPtr(otherGeometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is passed unchanged as a uint, so a negative index cannot be expressed. Any range
  /// handling is left to native code.
  /// </summary>
  public agx.Vec3f calculateSurfaceVelocity(LocalContactPoint point, uint index) {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.GeometryRef_calculateSurfaceVelocity(swigCPtr, LocalContactPoint.getCPtr(point), index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB getBoundingVolume() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getBoundingVolume(swigCPtr);
    // The bounding box is wrapped fresh and non-owning on each call; a zero pointer becomes null.
    BoundingAABB ret = (cPtr == System.IntPtr.Zero) ? null : new BoundingAABB(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.PropertyContainer getPropertyContainer() {
    // getPropertyContainer, getSpace, getCustomData, getFrame and getParentFrame all map zero to
    // null and otherwise build a new non-owning wrapper, not a pooled one.
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getPropertyContainer__SWIG_0(swigCPtr);
    agx.PropertyContainer ret = (cPtr == System.IntPtr.Zero) ? null : new agx.PropertyContainer(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_hasPropertyContainer(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(agx.PropertyContainer container) {
    agxCollideSWIGPINVOKE.GeometryRef_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(container));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Space getSpace() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getSpace__SWIG_0(swigCPtr);
    Space ret = (cPtr == System.IntPtr.Zero) ? null : new Space(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getCustomData__SWIG_0(swigCPtr);
    agx.Referenced ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomData(agx.Referenced data) {
    agxCollideSWIGPINVOKE.GeometryRef_setCustomData(swigCPtr, agx.Referenced.getCPtr(data));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getOriginalBody() {
    // Pooled and non-owning like getRigidBody, but it reads a separate native entry point.
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getOriginalBody__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = agx.RigidBody.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void setSurfaceVelocity(agx.Vec3f surfaceVelocity) {
    agxCollideSWIGPINVOKE.GeometryRef_setSurfaceVelocity(swigCPtr, surfaceVelocity);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3f getSurfaceVelocity() {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.GeometryRef_getSurfaceVelocity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSweepAndPruneIndex() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRef_getSweepAndPruneIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateBoundingVolume() {
    // updateBoundingVolume and shapeUpdated only trigger native work; no managed state changes.
    agxCollideSWIGPINVOKE.GeometryRef_updateBoundingVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void shapeUpdated() {
    agxCollideSWIGPINVOKE.GeometryRef_shapeUpdated(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GroupIdCollection findGroupIdCollection() {
    // The returned collection wrapper is created with ownership true, unlike most results in this
    // class.
    GroupIdCollection ret = new GroupIdCollection(agxCollideSWIGPINVOKE.GeometryRef_findGroupIdCollection(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxCollideSWIGPINVOKE.GeometryRef_setTransform(swigCPtr, matrix);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.GeometryRef_getLocalTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalTransform(swigCPtr, matrix);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalPosition() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.GeometryRef_getLocalPosition(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_0(swigCPtr, q);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_1(swigCPtr, e);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Quat getLocalRotation() {
    agx.Quat ret = agxCollideSWIGPINVOKE.GeometryRef_getLocalRotation(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setParentFrame(agx.Frame frame) {
    // Returns the native success flag; the managed side keeps no record of the parent frame.
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.GeometryRef_setPosition__SWIG_0(swigCPtr, p);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The component form passes three doubles to its own native entry point instead of a Vec3.
  /// </summary>
  public void setPosition(double x, double y, double z) {
    agxCollideSWIGPINVOKE.GeometryRef_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.GeometryRef_getTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.GeometryRef_getPosition(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = agxCollideSWIGPINVOKE.GeometryRef_getRotation(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Shape shape, agx.AffineMatrix4x4 localTransform) {
    // add, remove, setShape, replace and replaceShapeTransform all report success as the bool
    // returned from native code. They throw only when a pending native exception was recorded.
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_add__SWIG_0(swigCPtr, Shape.getCPtr(shape), localTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_add__SWIG_1(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_remove__SWIG_0(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(uint index) {
    // Index-based overloads take a uint, so a negative index cannot be expressed; handling of
    // out-of-range values is left to native code.
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_remove__SWIG_1(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Shape getShape() {
    // Returns a pooled non-owning Shape wrapper, or null for a zero pointer.
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getShape__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Shape.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool setShape(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_setShape(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeRefVector getShapes() {
    // The vector wrapper is non-owning, so it refers to native memory that it never frees.
    ShapeRefVector ret = new ShapeRefVector(agxCollideSWIGPINVOKE.GeometryRef_getShapes(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(uint shapeIndex, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_0(swigCPtr, shapeIndex, Shape.getCPtr(newShape), localTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(uint shapeIndex, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_1(swigCPtr, shapeIndex, Shape.getCPtr(newShape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(Shape oldShape, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_2(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape), localTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(Shape oldShape, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_3(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceShapeTransform(uint shapeIndex, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replaceShapeTransform__SWIG_0(swigCPtr, shapeIndex, newTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceShapeTransform(Shape shape, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replaceShapeTransform__SWIG_1(swigCPtr, Shape.getCPtr(shape), newTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void cloneShapeRenderData(Shape target, bool shallowCopy) {
    agxCollideSWIGPINVOKE.GeometryRef_cloneShapeRenderData(swigCPtr, Shape.getCPtr(target), shallowCopy);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geometry.MergeSplitProperties getMergeSplitProperties() {
    // The properties object is borrowed rather than owned, and it is wrapped without a zero check.
    Geometry.MergeSplitProperties ret = new Geometry.MergeSplitProperties(agxCollideSWIGPINVOKE.GeometryRef_getMergeSplitProperties__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    // A zero result becomes null; otherwise the result is a pooled non-owning Geometry.
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_fromSerializable(swigCPtr, SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_asSerializable(swigCPtr);
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
       ret = agx.Uuid.GetObjectPool().GetItem();
       // Unlike the other pooled getters, the Uuid wrapper is reconfigured with ownership true, so
       // it takes ownership of the native value produced by this call.
       ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRef_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The class name comes back from the marshaller directly, without the UTF-8 decoding that
    // getName uses.
    string ret = agxCollideSWIGPINVOKE.GeometryRef_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.GeometryRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
      // From here to the end, the methods skip the SWIGPendingException check, so a failure
      // recorded in native code is not rethrown by these calls.
      agxCollideSWIGPINVOKE.GeometryRef_reference__SWIG_0(swigCPtr, ptr);
  }



  public void reference() {
      agxCollideSWIGPINVOKE.GeometryRef_reference__SWIG_1(swigCPtr);
  }



  public void unreference(IntPtr ptr) {
      agxCollideSWIGPINVOKE.GeometryRef_unreference__SWIG_0(swigCPtr, ptr);
  }



  public void unreference() {
      // Dispose calls this overload when isReferencedClass() is true, and holds the instance lock
      // while doing so.
      agxCollideSWIGPINVOKE.GeometryRef_unreference__SWIG_1(swigCPtr);
  }



  public int getReferenceCount() {
      // Read live from native code on each call.
      return agxCollideSWIGPINVOKE.GeometryRef_getReferenceCount(swigCPtr);
  }



  public void setFinished() {
      // setFinished and isFinished forward directly to native code; no managed flag mirrors them.
      agxCollideSWIGPINVOKE.GeometryRef_setFinished(swigCPtr);
  }



  public bool isFinished() {
      return agxCollideSWIGPINVOKE.GeometryRef_isFinished(swigCPtr);
  }



  public void setEnableUuidGeneration(bool flag) {
      // Forwarded directly like the calls above; the flag is stored only on the native side.
      agxCollideSWIGPINVOKE.GeometryRef_setEnableUuidGeneration(swigCPtr, flag);
  }



  public bool getEnableUuidGeneration() {
      return agxCollideSWIGPINVOKE.GeometryRef_getEnableUuidGeneration(swigCPtr);
  }


}

}
