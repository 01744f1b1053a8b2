/*
 * Wraps a native contact between two geometries and adds object pooling on top of the same
 * pointer-and-ownership handling as the other wrappers. Instances can be recycled:
 * ClearObjectForPool releases any owned native object and zeroes the handle, ReturnToPool then
 * hands the emptied wrapper to a shared ObjectPool, and ReconfigurePooledObject later binds a
 * pooled wrapper to a new pointer. Accessors that return geometries, bodies, point vectors and
 * geometry pairs take wrappers from their types' pools instead of allocating new ones. Ownership
 * of those returned wrappers differs per accessor, and each native call is followed by a
 * pending-exception check.
 */
namespace agxCollide
{

using System;
using System.Runtime.InteropServices;

public class GeometryContact : agx.CSBase, agx.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Members take the values 0 through 3 in declaration order, for example CONTACT_STATE is 2;
  /// state() and setState exchange this value as a raw byte rather than as the enum.
  /// </summary>
  public enum ContactState{
	NO_CONTACT,
	IMPACT_STATE,
	CONTACT_STATE,
	SEPARATION_STATE,
}
  /// <summary>
  /// Pooled wrappers are bound through ReconfigurePooledObject instead of this constructor, but
  /// both set the same two fields.
  /// </summary>
  public GeometryContact(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryContact obj) {
    if (object.ReferenceEquals(obj, null))
      return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryContact tmp = rhs as GeometryContact;
    if (!object.ReferenceEquals(tmp, null))
        return swigCPtr.Handle.Equals(tmp.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator ==(GeometryContact o1, GeometryContact o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(GeometryContact o1, GeometryContact o2) {
    return !(o1 == o2);
  }

  ~GeometryContact() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release rules as the other wrappers: a referenced class gives up its reference through
  /// unreference(), otherwise an owned pointer is deleted, and the handle is zeroed in every case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (global::System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryContact(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// All callers share one pool instance, so wrappers returned here may be reused by any other
    /// code drawing from it.
    /// </summary>
    public static agx.ObjectPool<GeometryContact> GetObjectPool()
    {
        return agx.ObjectPool<GeometryContact>.Instance;
    }

    /// <summary>
    /// Returns true only if a native pointer was attached, whether or not it was owned. Unlike
    /// Dispose it does not consult isReferencedClass; an owned pointer is released with
    /// delete_GeometryContact directly.
    /// </summary>
    public bool ClearObjectForPool()
    {
        bool res = false;
        lock (this)
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if( swigCMemOwn )
                {
                   swigCMemOwn = false;
                   agxCollideSWIGPINVOKE.delete_GeometryContact( swigCPtr );
                }
                res = true;
                // Zeroing the handle makes a second call return false, which is what keeps
                // ReturnToPool from adding one wrapper twice.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        return res;
    }

    /// <summary>
    /// A wrapper that was already cleared or disposed has a zero handle, so it is not pooled again.
    /// </summary>
    public void ReturnToPool()
    {
        if( ClearObjectForPool() ) {
            GetObjectPool().ReturnToPool(this);
        }
    }

    /// <summary>
    /// Ownership is set before the pointer is swapped; a pooled wrapper therefore never carries a
    /// stale flag for its new pointer.
    /// </summary>
    public void ReconfigurePooledObject(IntPtr ptr, bool owner)
    {
        swigCMemOwn = owner;
        ReconfigureSwigPointer(ptr);
    }

  public GeometryContact() : this(agxCollideSWIGPINVOKE.new_GeometryContact(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    agxCollideSWIGPINVOKE.GeometryContact_clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pointIndex selects one of the contact's points; the overload without it calls a separate
  /// native entry.
  /// </summary>
  public agx.Vec3f calculateRelativeVelocity(uint pointIndex) {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.GeometryContact_calculateRelativeVelocity__SWIG_0(swigCPtr, pointIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3f calculateRelativeVelocity() {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.GeometryContact_calculateRelativeVelocity__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helpers taking the two geometries explicitly; the bool result is returned unchanged
  /// from the native call.
  /// </summary>
  public static bool calculateSurfaceVelocity(Geometry geometry1, Geometry geometry2, SWIGTYPE_p_LocalContactPoint p) {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_calculateSurfaceVelocity__SWIG_0(Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2), SWIGTYPE_p_LocalContactPoint.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool calculateSurfaceVelocity(Geometry geometry1, Geometry geometry2, ContactPoint p) {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_calculateSurfaceVelocity__SWIG_1(Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2), ContactPoint.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer. Otherwise a pooled Geometry wrapper
  /// is bound with ownership false, so disposing it never deletes the native geometry.
  /// </summary>
  public Geometry geometry(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_geometry__SWIG_0(swigCPtr, ith);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooling rules as geometry(ith): a null result for a zero pointer, otherwise a non-owning
  /// pooled RigidBody wrapper.
  /// </summary>
  public agx.RigidBody rigidBody(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_rigidBody__SWIG_0(swigCPtr, ith);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper does not own its pointer, so it views the contact's points rather
  /// than holding a separate copy.
  /// </summary>
  public ContactPointVector points() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_points__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ContactPointVector ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ContactPointVector.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

   /// <summary>
   /// Returns the stored pointer as an untyped IntPtr; interpreting it is left to the caller that
   /// stored it through setCustomData.
   /// </summary>
   public IntPtr getCustomData() {
    IntPtr ret = agxCollideSWIGPINVOKE.GeometryContact_getCustomData__SWIG_0(swigCPtr);
    return ret;
  }

  public void setCustomData( IntPtr  /*void*/  customData) {
    agxCollideSWIGPINVOKE.GeometryContact_setCustomData(swigCPtr, customData);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new non-owning ContactMaterial rather than a pooled one; the wrapper is created
  /// before the pending-exception check.
  /// </summary>
  public agx.ContactMaterial getMaterial() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_getMaterial__SWIG_0(swigCPtr);
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ContactMaterial getMaterial(bool arg0) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_getMaterial__SWIG_2(swigCPtr, arg0);
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw state byte; compare it with the ContactState values, for example 1 for
  /// IMPACT_STATE.
  /// </summary>
  public /*enum */byte state() {
    byte ret = agxCollideSWIGPINVOKE.GeometryContact_state(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeContactPoint(ContactPoint point) {
    agxCollideSWIGPINVOKE.GeometryContact_removeContactPoint(swigCPtr, ContactPoint.getCPtr(point));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnable(bool flag) {
    agxCollideSWIGPINVOKE.GeometryContact_setEnable(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int result is returned exactly as the native call gives it; the overload taking a Geometry
  /// works the same way.
  /// </summary>
  public int contains(agx.RigidBody body) {
    int ret = agxCollideSWIGPINVOKE.GeometryContact_contains__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int contains(Geometry geometry) {
    int ret = agxCollideSWIGPINVOKE.GeometryContact_contains__SWIG_1(swigCPtr, Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_isEnabled(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasImpactingPoints() {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_hasImpactingPoints(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGeometry(uint ith, Geometry geom) {
    agxCollideSWIGPINVOKE.GeometryContact_setGeometry(swigCPtr, ith, Geometry.getCPtr(geom));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void markForRemoval(bool immediately) {
    agxCollideSWIGPINVOKE.GeometryContact_markForRemoval(swigCPtr, immediately);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool shouldBeCalled() {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_shouldBeCalled(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaterial(agx.ContactMaterial material) {
    agxCollideSWIGPINVOKE.GeometryContact_setMaterial(swigCPtr, agx.ContactMaterial.getCPtr(material));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHasSurfaceVelocity(bool flag) {
    agxCollideSWIGPINVOKE.GeometryContact_setHasSurfaceVelocity(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other pooled accessors, the pair wrapper is bound with ownership true, so disposing
  /// or clearing it deletes the native pair it points to.
  /// </summary>
  public GeometryPair getGeometryPair() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_getGeometryPair(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryPair ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GeometryPair.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setHasInternalMaterial(bool flag) {
    agxCollideSWIGPINVOKE.GeometryContact_setHasInternalMaterial(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getHasInternalMaterial() {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_getHasInternalMaterial(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the state as a byte; pass a ContactState value cast to byte, for example 3 for
  /// SEPARATION_STATE.
  /// </summary>
  public void setState( byte /*ContactState*/  state) {
    agxCollideSWIGPINVOKE.GeometryContact_setState(swigCPtr, state);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}    // END namespace agxCollide
