/*
 * Wraps a native reference-counted handle to a contact material. Each method passes the stored
 * native pointer to a matching agxSWIGPINVOKE entry point, then rethrows any exception the native
 * side left pending. Constructors create native references that this wrapper owns. Objects handed
 * back as ContactMaterial, Material, FrictionModel or Serializable wrappers are built non-owning.
 * Dispose releases the owned native side at most once, by unreference or by delete depending on
 * isReferencedClass(), and then zeroes the pointer. Equality and hashing use the address of the
 * referenced material, not of the reference object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Instances are either owners, created by the public constructors, or borrowed views created with
/// cMemoryOwn false by Assign. Only owners release native memory on disposal.
/// </summary>
public class ContactMaterialRef : CSBase, IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef tied to this object keeps the wrapper from being collected
  /// and finalized while a P/Invoke call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper still has to release the native side. Dispose clears it before
  /// releasing, so a second Dispose, or the finalizer after an explicit Dispose, skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Makes no native call and only records the pointer. Every other constructor funnels through
  /// here with cMemoryOwn true, and Assign uses it with false.
  /// </summary>
  public ContactMaterialRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the C#
  /// code throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ContactMaterialRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps only the pointer. The old pointer is not released and swigCMemOwn is left as it was, so
  /// the caller is responsible for keeping ownership consistent.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  /// <summary>
  /// Hashes the address of the referenced material returned by get(). Two distinct
  /// ContactMaterialRef objects that point at the same material therefore hash alike, which matches
  /// Equals. Each call crosses into native code and allocates a wrapper.
  /// </summary>
  public override int GetHashCode() { return ContactMaterial.getCPtr(get()).Handle.GetHashCode(); }

  public override bool Equals(object rhs) {
    ContactMaterialRef theRhs = rhs as ContactMaterialRef;
    // Only another ContactMaterialRef is compared by referenced-material address. Any other type,
    // or null, falls back to the base class Equals.
    return theRhs != null ? ContactMaterial.getCPtr(get()).Handle == ContactMaterial.getCPtr(theRhs.get()).Handle : base.Equals(rhs);
  }

  public static bool operator==(ContactMaterialRef o1, ContactMaterialRef o2) {
    // Checks for null first so Equals is never called on a null left operand; two nulls compare
    // equal. A null right operand goes on to Equals, where the as-cast yields null and the base
    // Equals handles it.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(ContactMaterialRef o1, ContactMaterialRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer takes the same path as explicit disposal. Dispose(bool) never looks at its
  /// disposing argument, so an undisposed owner still releases its native side when finalized.
  /// </summary>
  ~ContactMaterialRef() {  Dispose(false); }

  public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer would find nothing left to do, so suppressing it
      // only avoids the cost of finalization.
      GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so an explicit Dispose and the finalizer cannot both pass the ownership
    // check and release the same native object twice.
    lock(this) {
    // For referenced classes the native side is dropped by decrementing its reference count;
    // otherwise the native reference object is deleted outright.
    if (isReferencedClass()) {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before the release call, so even if unreference throws, later Dispose calls will
        // not try again.
        swigCMemOwn = false;
        {
          try {
            // Calls the instance unreference() defined further down, which passes swigCPtr to
            // native code. An AccessViolationException raised there is swallowed so disposal does
            // not throw.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
    } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ContactMaterialRef(swigCPtr);
      }
    }
    // Runs whether or not this wrapper owned the pointer. Any later method call on a disposed
    // wrapper passes a null pointer to native code.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference owned by this wrapper. If the pending-exception check
  /// throws, the half-built object is already constructed, so its finalizer will still run
  /// Dispose(false).
  /// </summary>
  public ContactMaterialRef() : this(agxSWIGPINVOKE.new_ContactMaterialRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Creates a native reference to an existing material, owned by this wrapper. The material
  /// wrapper's own ownership is not changed here.
  /// </summary>
  public ContactMaterialRef(ContactMaterial ptr) : this(agxSWIGPINVOKE.new_ContactMaterialRef__SWIG_1(ContactMaterial.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Copies another reference into a new owned native reference. A null rp reaches native code as a
  /// zero pointer via getCPtr.
  /// </summary>
  public ContactMaterialRef(ContactMaterialRef rp) : this(agxSWIGPINVOKE.new_ContactMaterialRef__SWIG_2(ContactMaterialRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  public ContactMaterialRef Assign(ContactMaterialRef rp) {
    // The native assignment returns a pointer that is wrapped with ownership false. Disposing the
    // returned object releases nothing; this instance stays the owner of its own native reference.
    ContactMaterialRef ret = new ContactMaterialRef(agxSWIGPINVOKE.ContactMaterialRef_Assign__SWIG_0(swigCPtr, ContactMaterialRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterialRef Assign(ContactMaterial ptr) {
    // Same non-owning return as the overload above. Here the source is a material pointer rather
    // than another reference.
    ContactMaterialRef ret = new ContactMaterialRef(agxSWIGPINVOKE.ContactMaterialRef_Assign__SWIG_1(swigCPtr, ContactMaterial.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(ContactMaterialRef rp) {
    // The ordering is decided entirely in native code. A null rp is passed as a zero pointer.
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_LessThan(swigCPtr, ContactMaterialRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial __ref__() {
    // Unlike __deref__ and get, a zero result is not mapped to null. A non-owning ContactMaterial
    // wrapper is always created, even around a zero pointer.
    ContactMaterial ret = new ContactMaterial(agxSWIGPINVOKE.ContactMaterialRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef___deref__(swigCPtr);
    // A zero native pointer becomes null. Otherwise a new non-owning wrapper is allocated on each
    // call.
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial get() {
    // Used by GetHashCode and Equals. Each call allocates a fresh non-owning wrapper, so two
    // results for the same material are distinct C# objects. Compare their native handles, as
    // Equals does, rather than object identity.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_get(swigCPtr);
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial release() {
    // The returned wrapper is non-owning, like every other material returned here. Disposing it
    // will not free the native object.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_release(swigCPtr);
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ContactMaterialRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ContactMaterialRef rp) {
    // Exchanges the native contents of the two references. The C# fields swigCPtr and swigCMemOwn
    // of both wrappers stay as they were.
    agxSWIGPINVOKE.ContactMaterialRef_swap(swigCPtr, ContactMaterialRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRestitution(double restitution) {
    agxSWIGPINVOKE.ContactMaterialRef_setRestitution(swigCPtr, restitution);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentialRestitution(double restitution, ContactMaterial.FrictionDirection direction) {
    // The direction enum is cast to int for the native call. The overload without a direction
    // calls a separate native entry point, __SWIG_1, rather than passing a default value.
    agxSWIGPINVOKE.ContactMaterialRef_setTangentialRestitution__SWIG_0(swigCPtr, restitution, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentialRestitution(double restitution) {
    agxSWIGPINVOKE.ContactMaterialRef_setTangentialRestitution__SWIG_1(swigCPtr, restitution);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    // Same pattern as the tangential restitution setters: an int-cast direction here, and a
    // separate native entry for the overload without one.
    agxSWIGPINVOKE.ContactMaterialRef_setFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double friction) {
    agxSWIGPINVOKE.ContactMaterialRef_setFrictionCoefficient__SWIG_1(swigCPtr, friction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceViscosity(double viscosity, ContactMaterial.FrictionDirection direction) {
    // The direction is cast to int. The single-argument overload below uses its own native entry
    // point.
    agxSWIGPINVOKE.ContactMaterialRef_setSurfaceViscosity__SWIG_0(swigCPtr, viscosity, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceViscosity(double viscosity) {
    agxSWIGPINVOKE.ContactMaterialRef_setSurfaceViscosity__SWIG_1(swigCPtr, viscosity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    // Both values are sent in one native call. They are read back separately through getAdhesion
    // and getAdhesiveOverlap.
    agxSWIGPINVOKE.ContactMaterialRef_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAdhesion() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getAdhesion(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAdhesiveOverlap() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getAdhesiveOverlap(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRestitution() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getRestitution(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialRestitution(ContactMaterial.FrictionDirection direction) {
    // Each getter with a direction has a matching setter above that takes the same int-cast enum.
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getTangentialRestitution__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialRestitution() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getTangentialRestitution__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    // The direction-less overload below uses a distinct native entry point, just as its setter
    // does.
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getFrictionCoefficient__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceViscosity(ContactMaterial.FrictionDirection direction) {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getSurfaceViscosity__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceViscosity() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getSurfaceViscosity__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSurfaceFrictionEnabled() {
    // Getter and setter are named differently (get...Enabled and setEnable...) but act on the same
    // native flag entry points.
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_getSurfaceFrictionEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSurfaceFriction(bool flag) {
    agxSWIGPINVOKE.ContactMaterialRef_setEnableSurfaceFriction(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setYoungsModulus(double youngsModulus) {
    agxSWIGPINVOKE.ContactMaterialRef_setYoungsModulus(swigCPtr, youngsModulus);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYoungsModulus() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getYoungsModulus(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.ContactMaterialRef_setDamping(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setMinMaxElasticRestLength(double minElasticRestLength, double maxElasticRestLength) {
    // Both lengths are passed together and the native call returns a bool. They are read back
    // individually by the two getters that follow.
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_setMinMaxElasticRestLength(swigCPtr, minElasticRestLength, maxElasticRestLength);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinElasticRestLength() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getMinElasticRestLength(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxElasticRestLength() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getMaxElasticRestLength(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionModel getFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_getFrictionModel(swigCPtr);
    // A zero pointer becomes null; otherwise a non-owning FrictionModel wrapper is returned.
    FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrictionModel(FrictionModel frictionModel) {
    // Only the native address of the model is passed. The C# wrapper's ownership flag is not
    // changed.
    agxSWIGPINVOKE.ContactMaterialRef_setFrictionModel(swigCPtr, FrictionModel.getCPtr(frictionModel));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material getMaterial1() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_getMaterial1(swigCPtr);
    // Returns a non-owning wrapper, or null for a zero pointer. getMaterial2 below follows the
    // same rule.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material getMaterial2() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_getMaterial2(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isExplicit() {
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_isExplicit(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactReductionMode(ContactMaterial.ContactReductionMode mode) {
    // The enum travels as its int value. The getter below casts the int straight back.
    agxSWIGPINVOKE.ContactMaterialRef_setContactReductionMode(swigCPtr, (int)mode);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactMaterial.ContactReductionMode getContactReductionMode() {
    int ret = agxSWIGPINVOKE.ContactMaterialRef_getContactReductionMode(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast does not validate. An int with no matching member still comes back as a
    // ContactReductionMode holding that raw value.
    return (ContactMaterial.ContactReductionMode)ret;
  }

  public void setContactReductionBinResolution(byte binResolution) {
    // The parameter type limits the resolution to 0 through 255 on the C# side.
    agxSWIGPINVOKE.ContactMaterialRef_setContactReductionBinResolution(swigCPtr, binResolution);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getContactReductionBinResolution() {
    byte ret = agxSWIGPINVOKE.ContactMaterialRef_getContactReductionBinResolution(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseContactAreaApproach(bool useContactAreaApproach) {
    agxSWIGPINVOKE.ContactMaterialRef_setUseContactAreaApproach(swigCPtr, useContactAreaApproach);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseContactAreaApproach() {
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_getUseContactAreaApproach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRollingResistanceCoefficient(double rollingCoefficient) {
    agxSWIGPINVOKE.ContactMaterialRef_setRollingResistanceCoefficient(swigCPtr, rollingCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistingResistanceCoefficient(double twistingCoefficient) {
    agxSWIGPINVOKE.ContactMaterialRef_setTwistingResistanceCoefficient(swigCPtr, twistingCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRollingResistanceCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getRollingResistanceCoefficient(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistingResistanceCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getTwistingResistanceCoefficient(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRollingResistanceCompliance(double compliance) {
    agxSWIGPINVOKE.ContactMaterialRef_setRollingResistanceCompliance(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistingResistanceCompliance(double compliance) {
    agxSWIGPINVOKE.ContactMaterialRef_setTwistingResistanceCompliance(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRollingResistanceCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getRollingResistanceCompliance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistingResistanceCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getTwistingResistanceCompliance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImpactCompliance(double impactCompliance) {
    agxSWIGPINVOKE.ContactMaterialRef_setImpactCompliance(swigCPtr, impactCompliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getImpactCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getImpactCompliance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWireFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    // Mirrors the general friction coefficient pair: direction cast to int, and a separate native
    // entry point for the overload without one.
    agxSWIGPINVOKE.ContactMaterialRef_setWireFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWireFrictionCoefficient(double friction) {
    agxSWIGPINVOKE.ContactMaterialRef_setWireFrictionCoefficient__SWIG_1(swigCPtr, friction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWireFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getWireFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWireFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterialRef_getWireFrictionCoefficient__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial clone(Material material1, Material material2) {
    // Both material wrappers are passed by address; a null one goes as a zero pointer if its
    // getCPtr follows the same pattern. The result wrapper is created with ownership false.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_clone(swigCPtr, Material.getCPtr(material1), Material.getCPtr(material2));
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void copyInto(ContactMaterial target) {
    // Writes into the native object behind target. Nothing on the C# side of target is changed.
    agxSWIGPINVOKE.ContactMaterialRef_copyInto(swigCPtr, ContactMaterial.getCPtr(target));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactMaterial fromSerializable(Serializable obj) {
    // A zero native result becomes null; otherwise a non-owning wrapper is returned.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialRef_getUuid(swigCPtr);
    // Unlike the other pointer-returning methods, the pending-exception check runs before
    // wrapping. A native error therefore throws before any pooled Uuid is taken.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        Uuid ret = null;
        if (cPtr != IntPtr.Zero)
        {
          // Reuses a Uuid wrapper from a shared pool and points it at the native result, instead
          // of allocating a new wrapper each call.
          ret = Uuid.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, true);
        }
        return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ContactMaterialRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The native string is marshalled into a new managed string on each call.
    string ret = agxSWIGPINVOKE.ContactMaterialRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ContactMaterialRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ContactMaterialRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    // The raw pointer is forwarded unchanged. No null or zero check is done here.
    agxSWIGPINVOKE.ContactMaterialRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.ContactMaterialRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ContactMaterialRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // Dispose also calls this, inside its lock and AccessViolationException handler, when
    // isReferencedClass() is true.
    agxSWIGPINVOKE.ContactMaterialRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ContactMaterialRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    // Paired with isFinished below, which reads the native state this sets.
    agxSWIGPINVOKE.ContactMaterialRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    // Paired with getEnableUuidGeneration below, which reads the same native flag.
    agxSWIGPINVOKE.ContactMaterialRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ContactMaterialRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
