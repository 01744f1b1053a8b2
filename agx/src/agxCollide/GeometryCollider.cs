/*
 * Wraps a native collider object in a managed handle and exposes static calls that compute
 * contacts between two Geometry objects through agxCollideSWIGPINVOKE. Every wrapper holds the
 * native pointer in swigCPtr and, through swigCMemOwn, records whether it must release that
 * pointer on Dispose or finalization. The calculateContacts overloads come in two families: five
 * write into a caller-supplied LocalGeometryContact, and five return a new LocalGeometryContact
 * that owns its native memory. After each native call a pending native exception is checked and
 * rethrown as a managed exception before any result is used.
 */
namespace agxCollide
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identity, equality and lifetime all follow the native pointer rather than the managed object, so
/// several wrappers may stand for one native collider.
/// </summary>
public class GeometryCollider : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped collider; getCPtr hands it to native calls, and Dispose resets
  /// it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides ownership: pass false for a pointer whose lifetime is managed elsewhere, so
  /// disposing this wrapper leaves the native object alive.
  /// </summary>
  public GeometryCollider(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed call failing first.
  /// </summary>
  public static HandleRef getCPtr(GeometryCollider obj) {
    if (object.ReferenceEquals(obj, null))
      return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Only swaps the pointer; ownership in swigCMemOwn is left as it was and must be set separately
  /// by the caller.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so it agrees with Equals: wrappers sharing a pointer also share a
  /// hash code.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers built from the same IntPtr compare equal even though they are distinct managed
  /// objects; any other type falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    GeometryCollider tmp = rhs as GeometryCollider;
    if (!object.ReferenceEquals(tmp, null))
        return swigCPtr.Handle.Equals(tmp.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  /// <summary>
  /// The null check on o1 comes first so that null == null is true and a null left side does not
  /// call Equals on null.
  /// </summary>
  public static bool operator ==(GeometryCollider o1, GeometryCollider o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(GeometryCollider o1, GeometryCollider o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GeometryCollider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the wrapper so a concurrent Dispose and finalizer cannot both release the same pointer.
  /// For a referenced class, ownership is given up through unreference() rather than
  /// delete_GeometryCollider.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before releasing, so a second Dispose sees no ownership and skips
          // the release.
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (global::System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryCollider(swigCPtr);
      }
      // Runs whether or not this wrapper owned the pointer, so after Dispose every native call
      // receives a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Fills the caller's result object in place; because result is passed by pointer, a null result
  /// reaches the native side as a zero pointer.
  /// </summary>
  public static void calculateContacts(Geometry geom1, Geometry geom2, LocalGeometryContact result, bool useContactAreaApproach, bool contactReductionEnable, ulong contactReductionThreshold, ulong contactReductionBinResolution) {
    agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_0(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), LocalGeometryContact.getCPtr(result), useContactAreaApproach, contactReductionEnable, contactReductionThreshold, contactReductionBinResolution);
    // Native errors are queued rather than raised across the boundary; this check turns them into
    // a managed exception right after the call.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload calls its own native entry that receives fewer trailing arguments; the
  /// values used for the omitted ones are decided on the native side.
  /// </summary>
  public static void calculateContacts(Geometry geom1, Geometry geom2, LocalGeometryContact result, bool useContactAreaApproach, bool contactReductionEnable, ulong contactReductionThreshold) {
    agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_1(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), LocalGeometryContact.getCPtr(result), useContactAreaApproach, contactReductionEnable, contactReductionThreshold);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void calculateContacts(Geometry geom1, Geometry geom2, LocalGeometryContact result, bool useContactAreaApproach, bool contactReductionEnable) {
    agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_2(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), LocalGeometryContact.getCPtr(result), useContactAreaApproach, contactReductionEnable);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void calculateContacts(Geometry geom1, Geometry geom2, LocalGeometryContact result, bool useContactAreaApproach) {
    agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_3(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), LocalGeometryContact.getCPtr(result), useContactAreaApproach);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void calculateContacts(Geometry geom1, Geometry geom2, LocalGeometryContact result) {
    agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_4(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), LocalGeometryContact.getCPtr(result));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a newly built LocalGeometryContact constructed with ownership true, so disposing or
  /// finalizing it releases the native result.
  /// </summary>
  public static LocalGeometryContact calculateContacts(Geometry geom1, Geometry geom2, bool useContactAreaApproach, bool contactReductionEnable, ulong contactReductionThreshold, ulong contactReductionBinResolution) {
    LocalGeometryContact ret = new LocalGeometryContact(agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_5(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), useContactAreaApproach, contactReductionEnable, contactReductionThreshold, contactReductionBinResolution), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalGeometryContact calculateContacts(Geometry geom1, Geometry geom2, bool useContactAreaApproach, bool contactReductionEnable, ulong contactReductionThreshold) {
    LocalGeometryContact ret = new LocalGeometryContact(agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_6(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), useContactAreaApproach, contactReductionEnable, contactReductionThreshold), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalGeometryContact calculateContacts(Geometry geom1, Geometry geom2, bool useContactAreaApproach, bool contactReductionEnable) {
    LocalGeometryContact ret = new LocalGeometryContact(agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_7(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), useContactAreaApproach, contactReductionEnable), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalGeometryContact calculateContacts(Geometry geom1, Geometry geom2, bool useContactAreaApproach) {
    LocalGeometryContact ret = new LocalGeometryContact(agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_8(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2), useContactAreaApproach), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the two geometries are passed; all contact options come from the native entry point.
  /// </summary>
  public static LocalGeometryContact calculateContacts(Geometry geom1, Geometry geom2) {
    LocalGeometryContact ret = new LocalGeometryContact(agxCollideSWIGPINVOKE.GeometryCollider_calculateContacts__SWIG_9(Geometry.getCPtr(geom1), Geometry.getCPtr(geom2)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native collider and takes ownership of it; the pending-exception check runs after
  /// the pointer has already been wrapped.
  /// </summary>
  public GeometryCollider() : this(agxCollideSWIGPINVOKE.new_GeometryCollider(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}    // END namespace agxCollide
