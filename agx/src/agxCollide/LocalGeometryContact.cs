namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The LocalGeometryContact represent the full contact points related to contacts.
/// </summary>
public class LocalGeometryContact : agx.CSBase, IDisposable {
  /// <summary>
  /// Native object this wrapper stands for. Every call passes it down, and equality and hashing
  /// compare only its address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object. Dispose clears it before
  /// releasing, so a second Dispose or the finalizer releases nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  public LocalGeometryContact(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer rather than a managed
  /// exception.
  /// </summary>
  public static HandleRef getCPtr(LocalGeometryContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reconfigures this container wrapper to point to another unmanaged object.
  /// </summary>
  /// <param name="cPtr">The pointer to the other unmanaged object.</param>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, so two wrappers around the same native contact hash alike, matching
  /// Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native object, even though they are
  /// distinct managed instances. Anything that is not a LocalGeometryContact falls back to
  /// reference equality.
  /// </summary>
  public override bool Equals(object rhs) {
    LocalGeometryContact p = rhs as LocalGeometryContact;
    if ((object) p == null)
      return base.Equals(rhs);

    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

 public static bool operator==(LocalGeometryContact o1, LocalGeometryContact o2) {
    // The cast to object keeps this null test from calling the overloaded operator and recursing.
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(LocalGeometryContact o1, LocalGeometryContact o2) {
    return !(o1 == o2);
  }

  ~LocalGeometryContact() {
    Dispose(false);
  }

  /// <summary>
  /// Calls Dispose(true) and then calls SuppressFinalize(self) to dequeue finalization
  /// for disposed instance
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance, so Dispose and the finalizer cannot release the same
  /// native object twice. Reference-counted natives are unreferenced, and others are deleted only
  /// when this wrapper owns them.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Runing application is not executed through CSAPI so dereferencing
            // by id is bound to fail since internal id is already zero-ed out.
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_LocalGeometryContact(swigCPtr);
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// Default constructor
  public LocalGeometryContact()
      : this(agxCollideSWIGPINVOKE.new_LocalGeometryContact__SWIG_0(), true) {
    // Errors raised on the native side are queued and only rethrown here, after the call returns.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructor from standard pair of geometries
  /// </summary>
  /// <param name="g1">First geometry</param>
  /// <param name="g2">Second geometry</param>
  public LocalGeometryContact(Geometry g1, Geometry g2)
      : this(agxCollideSWIGPINVOKE.new_LocalGeometryContact__SWIG_1(Geometry.getCPtr(g1), Geometry.getCPtr(g2)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalGeometryContact(Geometry g1, Geometry g2, agx.RigidBody b1, agx.RigidBody b2)
      : this(agxCollideSWIGPINVOKE.new_LocalGeometryContact__SWIG_2(Geometry.getCPtr(g1), Geometry.getCPtr(g2), agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initialize a geometry contact containing two geometries and without rigid body info.
  /// </summary>
  /// <param name="g1">First geometry in the pair of contacting geometries</param>
  /// <param name="g2">Second geometry in the pair of contacting geometries</param>
  public void init(Geometry g1, Geometry g2) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_init__SWIG_0(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initialize a geometry contact containing two geometries and two rigid body objects.
  /// </summary>
  /// <param name="g1">First geometry in the pair of contacting geometries</param>
  /// <param name="g2">Second geometry in the pair of contacting geometries</param>
  /// <param name="b1">First rigid body into which the first geometry is attached</param>
  /// <param name="b2">Second rigid body into which the second geometry is attached</param>
  public void init(Geometry g1, Geometry g2, agx.RigidBody b1, agx.RigidBody b2) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_init__SWIG_1(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ith selects the geometry slot. The getters accept 0 or 1, so other values have no matching
  /// getter.
  /// </summary>
  public void setGeometry(uint ith, Geometry geom) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setGeometry(swigCPtr, ith, Geometry.getCPtr(geom));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the rigid body at the ith position in this contact container.
  /// </summary>
  /// <param name="ith">The slot at which the rigid body will be placed in this container.</param>
  /// <param name="body">The rigid body that should have index ith.</param>
  public void setRigidBody(uint ith, agx.RigidBody body) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setRigidBody(swigCPtr, ith, agx.RigidBody.getCPtr(body));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the contact material associated with the pair of geometries in this container.
  /// </summary>
  /// <param name="material">The material representing the effect within the pair of geometries.</param>
  public void setContactMaterial(agx.ContactMaterial material) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setContactMaterial(swigCPtr, agx.ContactMaterial.getCPtr(material));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set whether the contact resulted in an internal material
  /// </summary>
  /// <param name="hasInternalMaterial">Whether the contact resulted in an internal material or not</param>
  public void setHasInternalMaterial(bool hasInternalMaterial) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setHasInternalMaterial(swigCPtr, hasInternalMaterial);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets a flag on the native contact; read it back through getHasSurfaceVelocity.
  /// </summary>
  public void setHasSurfaceVelocity(bool hasSurfaceVelocity) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setHasSurfaceVelocity(swigCPtr, hasSurfaceVelocity);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Add a contact point to this container.
  /// </summary>
  /// <param name="point">The new point to add to this contact. The points will be adjusted to be relative to this container.</param>
  public void addPoint(LocalContactPoint point) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_addPoint(swigCPtr, LocalContactPoint.getCPtr(point));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector wraps the contact's own point storage without owning it. It must not outlive this
  /// contact, and changes made through it change this contact.
  /// </summary>
  public LocalContactPointVector points() {
    LocalContactPointVector ret = new LocalContactPointVector(agxCollideSWIGPINVOKE.LocalGeometryContact_points__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the ith geometry from this contact container.
  /// </summary>
  /// <param name="ith">The index of the geometry to retrieve. 0 or 1.</param>
  /// <returns>The ith geometry or NULL if the ith geometries is not specified.</returns>
  public Geometry geometry(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContact_geometry__SWIG_0(swigCPtr, ith);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    // A zero pointer means the slot is empty and yields null. Otherwise a pooled wrapper is reused
    // and pointed at the geometry, without taking ownership.
    if ( cPtr != System.IntPtr.Zero ) {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, false );
    }
    return ret;
  }

  /// <summary>
  /// Returns the ith rigid body from this contact container.
  /// </summary>
  /// <param name="ith">The index of the body to retrieve. 0 or 1.</param>
  /// <returns>The ith rigid body or NULL if the ith body is not specified.</returns>
  public agx.RigidBody rigidBody(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContact_rigidBody__SWIG_0(swigCPtr, ith);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    // Same as geometry(): null for an empty slot, otherwise a pooled, non-owning wrapper.
    if ( cPtr != System.IntPtr.Zero ) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, false );
    }
    return ret;
  }

  /// <summary>
  /// The returned material wrapper does not own the native material and gives null when none is
  /// set.
  /// </summary>
  public agx.ContactMaterial material() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContact_material__SWIG_0(swigCPtr);
    agx.ContactMaterial ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around a pointer to the native flag, not a bool copy, so it
  /// reflects later changes and is only valid while this contact lives.
  /// </summary>
  public SWIGTYPE_p_bool hasInternalMaterial() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideSWIGPINVOKE.LocalGeometryContact_hasInternalMaterial__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_bool getHasSurfaceVelocity() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideSWIGPINVOKE.LocalGeometryContact_getHasSurfaceVelocity__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
