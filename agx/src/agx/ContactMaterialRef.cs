using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Wraps a native reference-counted handle. The managed instance either owns one reference,
/// released on Dispose or finalization, or is a non-owning view built with cMemoryOwn false.
/// </summary>
public class ContactMaterialRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native side. Pass false for pointers whose
  /// lifetime is held elsewhere.
  /// </summary>
  public ContactMaterialRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the duration of each P/Invoke call, so the
    // finalizer cannot release the handle mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactMaterialRef obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the pointer is replaced. The ownership flag stays as it was, so a new pointer inherits
  /// whatever release duty the old one had.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  /// <summary>
  /// Hashes the same native address that Equals compares, so equal wrappers hash alike. Change both
  /// together.
  /// </summary>
  public override int GetHashCode() { return ContactMaterial.getCPtr(get()).Handle.GetHashCode(); }

  public override bool Equals(object rhs) {
    ContactMaterialRef theRhs = rhs as ContactMaterialRef;
    // Equality is by native address, not by managed instance. Two wrappers around the same pointer
    // compare equal, and a non-ContactMaterialRef argument falls back to base.Equals.
    return theRhs != null ? ContactMaterial.getCPtr(get()).Handle == ContactMaterial.getCPtr(theRhs.get()).Handle : base.Equals(rhs);
  }

  public static bool operator==(ContactMaterialRef o1, ContactMaterialRef o2) {
    // ReferenceEquals avoids calling this operator recursively on null. Two nulls are equal, and a
    // null on one side only is unequal.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(ContactMaterialRef o1, ContactMaterialRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false and still goes through the same ownership check as an explicit
  /// Dispose.
  /// </summary>
  ~ContactMaterialRef() {  Dispose(false); }

  public void Dispose() {
      Dispose(true);
      // Suppressed only after the release has run, so the finalizer cannot repeat it.
      GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose() and the finalizer come here. The lock stops them from releasing the same native
  /// handle twice if they overlap.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
    // For a referenced class, disposal drops one reference with unreference() and does not delete.
    // Otherwise the owned native object is deleted outright.
    if (isReferencedClass()) {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native call. A second Dispose, or the finalizer after an
        // explicit Dispose, then skips the release even if unreference() throws.
        swigCMemOwn = false;
        {
          // An access violation raised while dropping the reference is swallowed, so disposal and
          // finalization end without rethrowing it.
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
    } else {
      // A wrapper built with cMemoryOwn false, or holding a zero handle, never frees anything
      // here.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_ContactMaterialRef(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The new native handle is owned by this wrapper and released on Dispose.
  /// </summary>
  public ContactMaterialRef() : this(ixdedorSWIGPINVOKE.new_ContactMaterialRef__SWIG_0(), true) {
    // Native failures are recorded and rethrown here. The check has to follow every native call,
    // or the error surfaces on some later, unrelated call.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Owns the newly created handle. A null material is passed as a zero handle.
  /// </summary>
  public ContactMaterialRef(ContactMaterial ptr) : this(ixdedorSWIGPINVOKE.new_ContactMaterialRef__SWIG_1(ContactMaterial.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Owns the newly created handle, which is constructed from rp's native handle. A null rp is
  /// passed as a zero handle.
  /// </summary>
  public ContactMaterialRef(ContactMaterialRef rp) : this(ixdedorSWIGPINVOKE.new_ContactMaterialRef__SWIG_2(ContactMaterialRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  public ContactMaterialRef Assign(ContactMaterialRef rp) {
    // The returned wrapper is non-owning, so disposing it releases nothing. The native state it
    // points at is managed through this wrapper.
    ContactMaterialRef ret = new ContactMaterialRef(ixdedorSWIGPINVOKE.ContactMaterialRef_Assign__SWIG_0(swigCPtr, ContactMaterialRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterialRef Assign(ContactMaterial ptr) {
    // Same as the other Assign overload: the result does not own its pointer.
    ContactMaterialRef ret = new ContactMaterialRef(ixdedorSWIGPINVOKE.ContactMaterialRef_Assign__SWIG_1(swigCPtr, ContactMaterial.getCPtr(ptr)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(ContactMaterialRef rp) {
    // The comparison runs on the native side. A null argument is passed as a zero handle.
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_LessThan(swigCPtr, ContactMaterialRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial __ref__() {
    // The wrapper is built even for a zero pointer, unlike get() and __deref__(), which return
    // null in that case.
    ContactMaterial ret = new ContactMaterial(ixdedorSWIGPINVOKE.ContactMaterialRef___ref__(swigCPtr), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef___deref__(swigCPtr);
    // Null when the native side returns a zero pointer. Otherwise it is a non-owning view, valid
    // only while the referenced object lives.
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_get(swigCPtr);
    // Non-owning like __deref__(): null for a zero pointer, and disposing the result frees
    // nothing.
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_Not(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_isValid(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_release(swigCPtr);
    // The returned wrapper does not own the object, so disposing it frees nothing.
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_forceClear(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ContactMaterialRef rp) {
    // A null argument is passed as a zero handle.
    ixdedorSWIGPINVOKE.ContactMaterialRef_swap(swigCPtr, ContactMaterialRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRestitution(double restitution) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setRestitution(swigCPtr, restitution);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentialRestitution(double restitution, ContactMaterial.FrictionDirection direction) {
    // The enum is passed as its int value, so its members must keep the same numbers as the native
    // enumeration.
    ixdedorSWIGPINVOKE.ContactMaterialRef_setTangentialRestitution__SWIG_0(swigCPtr, restitution, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentialRestitution(double restitution) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setTangentialRestitution__SWIG_1(swigCPtr, restitution);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double friction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFrictionCoefficient__SWIG_1(swigCPtr, friction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceViscosity(double viscosity, ContactMaterial.FrictionDirection direction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setSurfaceViscosity__SWIG_0(swigCPtr, viscosity, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceViscosity(double viscosity) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setSurfaceViscosity__SWIG_1(swigCPtr, viscosity);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAdhesion() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getAdhesion(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAdhesiveOverlap() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getAdhesiveOverlap(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRestitution() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getRestitution(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialRestitution(ContactMaterial.FrictionDirection direction) {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getTangentialRestitution__SWIG_0(swigCPtr, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialRestitution() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getTangentialRestitution__SWIG_1(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionCoefficient() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getFrictionCoefficient__SWIG_1(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceViscosity(ContactMaterial.FrictionDirection direction) {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getSurfaceViscosity__SWIG_0(swigCPtr, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceViscosity() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getSurfaceViscosity__SWIG_1(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSurfaceFrictionEnabled() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getSurfaceFrictionEnabled(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSurfaceFriction(bool flag) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setEnableSurfaceFriction(swigCPtr, flag);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setYoungsModulus(double youngsModulus) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setYoungsModulus(swigCPtr, youngsModulus);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYoungsModulus() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getYoungsModulus(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setDamping(swigCPtr, damping);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setMinMaxElasticRestLength(double minElasticRestLength, double maxElasticRestLength) {
    // The native result is returned unchanged. False is passed straight back and nothing is thrown
    // for it here.
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_setMinMaxElasticRestLength(swigCPtr, minElasticRestLength, maxElasticRestLength);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinElasticRestLength() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getMinElasticRestLength(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxElasticRestLength() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getMaxElasticRestLength(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDamping() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getDamping(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionModel getFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_getFrictionModel(swigCPtr);
    // Null for a zero pointer. The wrapper does not own the friction model.
    FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrictionModel(FrictionModel frictionModel) {
    // A null model is passed as a zero handle.
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFrictionModel(swigCPtr, FrictionModel.getCPtr(frictionModel));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material getMaterial1() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_getMaterial1(swigCPtr);
    // Null when there is no first material. The wrapper is non-owning.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material getMaterial2() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_getMaterial2(swigCPtr);
    // Null when there is no second material. The wrapper is non-owning.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isExplicit() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_isExplicit(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactReductionMode(ContactMaterial.ContactReductionMode mode) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setContactReductionMode(swigCPtr, (int)mode);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactMaterial.ContactReductionMode getContactReductionMode() {
    int ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getContactReductionMode(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Casting back from int performs no range check. A value with no matching member is still
    // returned as that number.
    return (ContactMaterial.ContactReductionMode)ret;
  }

  /// <summary>
  /// The byte parameter limits the resolution to 0–255 before the native call sees it.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setContactReductionBinResolution(swigCPtr, binResolution);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getContactReductionBinResolution() {
    byte ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getContactReductionBinResolution(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseContactAreaApproach(bool useContactAreaApproach) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setUseContactAreaApproach(swigCPtr, useContactAreaApproach);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseContactAreaApproach() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getUseContactAreaApproach(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRollingResistanceCoefficient(double rollingCoefficient) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setRollingResistanceCoefficient(swigCPtr, rollingCoefficient);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistingResistanceCoefficient(double twistingCoefficient) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setTwistingResistanceCoefficient(swigCPtr, twistingCoefficient);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRollingResistanceCoefficient() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getRollingResistanceCoefficient(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistingResistanceCoefficient() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getTwistingResistanceCoefficient(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRollingResistanceCompliance(double compliance) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setRollingResistanceCompliance(swigCPtr, compliance);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistingResistanceCompliance(double compliance) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setTwistingResistanceCompliance(swigCPtr, compliance);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRollingResistanceCompliance() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getRollingResistanceCompliance(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistingResistanceCompliance() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getTwistingResistanceCompliance(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImpactCompliance(double impactCompliance) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setImpactCompliance(swigCPtr, impactCompliance);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getImpactCompliance() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getImpactCompliance(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWireFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setWireFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWireFrictionCoefficient(double friction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setWireFrictionCoefficient__SWIG_1(swigCPtr, friction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWireFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getWireFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWireFrictionCoefficient() {
    double ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getWireFrictionCoefficient__SWIG_1(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial clone(Material material1, Material material2) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_clone(swigCPtr, Material.getCPtr(material1), Material.getCPtr(material2));
    // The clone comes back in a non-owning wrapper, so disposing it does not free the clone.
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void copyInto(ContactMaterial target) {
    // A null target is passed as a zero handle.
    ixdedorSWIGPINVOKE.ContactMaterialRef_copyInto(swigCPtr, ContactMaterial.getCPtr(target));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactMaterial fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    // Null for a zero pointer. The result is non-owning.
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_asSerializable(swigCPtr);
    // Null for a zero pointer. The result is a non-owning view of this object.
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_getUuid(swigCPtr);
    // The pending-exception check comes before wrapping, so a failed call takes no object from the
    // pool.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        Uuid ret = null;
        if (cPtr != IntPtr.Zero)
        {
          // A pooled Uuid is reused instead of a new one being allocated on every call.
          ret = Uuid.GetObjectPool().GetItem();
          // Unlike the other returned wrappers, the pooled Uuid is marked as owning its pointer.
          ret.ReconfigurePooledObject(cPtr, true);
        }
        return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getIndex(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getClassName(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setEnableSerialization(swigCPtr, flag);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getEnableSerialization(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference count is shared with Dispose. An owning wrapper already issues one unreference()
  /// when disposed, so each extra reference() needs a matching unreference().
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_reference__SWIG_0(swigCPtr, ptr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_reference__SWIG_1(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_unreference__SWIG_0(swigCPtr, ptr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the call Dispose makes for referenced classes. Calling it manually as well lowers the
  /// count once more.
  /// </summary>
  public void unreference() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_unreference__SWIG_1(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getReferenceCount(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFinished(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_isFinished(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setEnableUuidGeneration(swigCPtr, flag);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_getEnableUuidGeneration(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
