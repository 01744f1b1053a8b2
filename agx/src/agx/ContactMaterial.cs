/*
 * Wraps a native contact material that pairs two Material objects and exposes its contact
 * parameters (restitution, friction, surface viscosity, adhesion, Young's modulus, damping,
 * rolling and twisting resistance, contact reduction), plus its identity and serialization calls.
 * Each public method passes swigCPtr to the matching agxSWIGPINVOKE entry point. It then checks
 * SWIGPendingException and throws any retrieved exception, so native errors surface in the caller
 * right after the call. The swigCMemOwn flag from the base class tracks ownership: the public
 * constructors take ownership, while wrappers returned by getters, clone and fromSerializable do
 * not.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Referenced. The base class holds the upcast pointer, and this class keeps the
/// original pointer in swigCPtr, so each level calls native code through a pointer of its own type.
/// </summary>
public class ContactMaterial : Referenced {
  /// <summary>
  /// Handle used for every native call made from this class. HandleRef keeps this wrapper reachable
  /// until each P/Invoke call returns. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose releases the native object; when it is false, the wrapper
  /// only borrows it. The pointer is upcast before it reaches Referenced, so the base class sees it
  /// as its own type.
  /// </summary>
  public ContactMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ContactMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null without calling native code, so callers can pass a null wrapper
  /// to native functions that take a pointer.
  /// </summary>
  public static HandleRef getCPtr(ContactMaterial obj) {
    // A null obj gives a handle with no managed wrapper attached and IntPtr.Zero as the pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at a different native object. The derived handle and the base's upcast
  /// handle are updated together; if only one changed, the two levels would address different
  /// objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ContactMaterial_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two threads disposing the same wrapper cannot both
  /// release the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released by dropping this wrapper's reference instead of
      // deleting the object directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release, so a repeated Dispose skips this branch.
          swigCMemOwn = false;
          try {
            // An access violation during the release is caught and ignored, so disposal still
            // resets the handle and calls the base Dispose.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // When this throws, ownership has already been cleared, but swigCPtr keeps its value and
          // base.Dispose does not run.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, calls through this wrapper pass a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public enum RestitutionCoefficient {
    NORMAL,
    TANGENTIAL_PRIMARY,
    TANGENTIAL_SECONDARY
  }

  /// <summary>
  /// Sent to native code as its int value in declaration order (PRIMARY_DIRECTION 0,
  /// SECONDARY_DIRECTION 1, BOTH_PRIMARY_AND_SECONDARY 2). Reordering the members changes which
  /// direction native code receives.
  /// </summary>
  public enum FrictionDirection {
    PRIMARY_DIRECTION,
    SECONDARY_DIRECTION,
    BOTH_PRIMARY_AND_SECONDARY
  }

  /// <summary>
  /// Creates a new native contact material for the pair m1, m2 and owns it. The implicit_ flag is
  /// passed through unchanged. A null material is sent as a zero pointer through Material.getCPtr.
  /// </summary>
  public ContactMaterial(Material m1, Material m2, bool implicit_) : this(agxSWIGPINVOKE.new_ContactMaterial__SWIG_0(Material.getCPtr(m1), Material.getCPtr(m2), implicit_), true) {
    // This check runs after the constructor chain has already stored the returned pointer, so a
    // native failure throws from a partly built wrapper.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument constructor, but without the flag. It calls a separate native
  /// overload, so the flag's value is decided natively.
  /// </summary>
  public ContactMaterial(Material m1, Material m2) : this(agxSWIGPINVOKE.new_ContactMaterial__SWIG_1(Material.getCPtr(m1), Material.getCPtr(m2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native object from other. Disposing either wrapper does not dispose the
  /// other.
  /// </summary>
  public ContactMaterial(ContactMaterial other, bool implicit_) : this(agxSWIGPINVOKE.new_ContactMaterial__SWIG_2(ContactMaterial.getCPtr(other), implicit_), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters follow one pattern: forward the value, then throw any pending native exception. No
  /// range checks happen on the managed side.
  /// </summary>
  public void setRestitution(double restitution) {
    agxSWIGPINVOKE.ContactMaterial_setRestitution(swigCPtr, restitution);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentialRestitution(double restitution, ContactMaterial.FrictionDirection direction) {
    // The enum is cast to int for the native call. The overload without a direction calls a
    // different native entry point, so which directions it affects is decided natively.
    agxSWIGPINVOKE.ContactMaterial_setTangentialRestitution__SWIG_0(swigCPtr, restitution, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentialRestitution(double restitution) {
    agxSWIGPINVOKE.ContactMaterial_setTangentialRestitution__SWIG_1(swigCPtr, restitution);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    // Friction can be set per direction. For example, BOTH_PRIMARY_AND_SECONDARY is sent as 2.
    agxSWIGPINVOKE.ContactMaterial_setFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double friction) {
    agxSWIGPINVOKE.ContactMaterial_setFrictionCoefficient__SWIG_1(swigCPtr, friction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceViscosity(double viscosity, ContactMaterial.FrictionDirection direction) {
    agxSWIGPINVOKE.ContactMaterial_setSurfaceViscosity__SWIG_0(swigCPtr, viscosity, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceViscosity(double viscosity) {
    agxSWIGPINVOKE.ContactMaterial_setSurfaceViscosity__SWIG_1(swigCPtr, viscosity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adhesion and adhesive overlap are written together in one call. They are read back separately
  /// by getAdhesion and getAdhesiveOverlap.
  /// </summary>
  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    agxSWIGPINVOKE.ContactMaterial_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAdhesion() {
    // Getters read the value into ret first and check for a pending exception before returning it,
    // so a failed read throws instead of returning ret.
    double ret = agxSWIGPINVOKE.ContactMaterial_getAdhesion(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAdhesiveOverlap() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getAdhesiveOverlap(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRestitution() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getRestitution(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialRestitution(ContactMaterial.FrictionDirection direction) {
    double ret = agxSWIGPINVOKE.ContactMaterial_getTangentialRestitution__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialRestitution() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getTangentialRestitution__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    double ret = agxSWIGPINVOKE.ContactMaterial_getFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getFrictionCoefficient__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceViscosity(ContactMaterial.FrictionDirection direction) {
    double ret = agxSWIGPINVOKE.ContactMaterial_getSurfaceViscosity__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceViscosity() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getSurfaceViscosity__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag that setEnableSurfaceFriction writes.
  /// </summary>
  public bool getSurfaceFrictionEnabled() {
    bool ret = agxSWIGPINVOKE.ContactMaterial_getSurfaceFrictionEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSurfaceFriction(bool flag) {
    agxSWIGPINVOKE.ContactMaterial_setEnableSurfaceFriction(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setYoungsModulus(double youngsModulus) {
    agxSWIGPINVOKE.ContactMaterial_setYoungsModulus(swigCPtr, youngsModulus);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYoungsModulus() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getYoungsModulus(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.ContactMaterial_setDamping(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged, so callers can check it. The stored bounds are read back
  /// with getMinElasticRestLength and getMaxElasticRestLength.
  /// </summary>
  public bool setMinMaxElasticRestLength(double minElasticRestLength, double maxElasticRestLength) {
    bool ret = agxSWIGPINVOKE.ContactMaterial_setMinMaxElasticRestLength(swigCPtr, minElasticRestLength, maxElasticRestLength);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinElasticRestLength() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getMinElasticRestLength(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxElasticRestLength() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getMaxElasticRestLength(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper on each call, so two calls give distinct C# objects for the
  /// same native model. Disposing either one does not free the model. Returns null when the native
  /// pointer is zero.
  /// </summary>
  public agx.FrictionModel getFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_getFrictionModel(swigCPtr);
    agx.FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new agx.FrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrictionModel(agx.FrictionModel frictionModel) {
    // A null frictionModel is sent as a zero pointer through FrictionModel.getCPtr.
    agxSWIGPINVOKE.ContactMaterial_setFrictionModel(swigCPtr, agx.FrictionModel.getCPtr(frictionModel));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material getMaterial1() {
    // Material wrappers are non-owning and created on each call, in the same way as
    // getFrictionModel. Returns null when the native side has no material.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_getMaterial1(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material getMaterial2() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_getMaterial2(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isExplicit() {
    bool ret = agxSWIGPINVOKE.ContactMaterial_isExplicit(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum ContactReductionMode {
    REDUCE_NONE,
    REDUCE_GEOMETRY,
    REDUCE_ALL
  }

  public void setContactReductionMode(ContactMaterial.ContactReductionMode mode) {
    // The mode is sent as its int value: REDUCE_NONE 0, REDUCE_GEOMETRY 1, REDUCE_ALL 2.
    agxSWIGPINVOKE.ContactMaterial_setContactReductionMode(swigCPtr, (int)mode);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactMaterial.ContactReductionMode getContactReductionMode() {
    // The native int is cast straight to the enum. C# does not check such casts, so a value
    // outside 0 to 2 gives an undeclared enum value instead of an error.
    ContactMaterial.ContactReductionMode ret = (ContactMaterial.ContactReductionMode)agxSWIGPINVOKE.ContactMaterial_getContactReductionMode(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte parameter limits the resolution to 0 through 255 before it reaches native code.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    agxSWIGPINVOKE.ContactMaterial_setContactReductionBinResolution(swigCPtr, binResolution);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getContactReductionBinResolution() {
    byte ret = agxSWIGPINVOKE.ContactMaterial_getContactReductionBinResolution(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag that getUseContactAreaApproach reads.
  /// </summary>
  public void setUseContactAreaApproach(bool useContactAreaApproach) {
    agxSWIGPINVOKE.ContactMaterial_setUseContactAreaApproach(swigCPtr, useContactAreaApproach);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseContactAreaApproach() {
    bool ret = agxSWIGPINVOKE.ContactMaterial_getUseContactAreaApproach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rolling and twisting each have their own coefficient and compliance setters with matching
  /// getters, and all are forwarded unchanged.
  /// </summary>
  public void setRollingResistanceCoefficient(double rollingCoefficient) {
    agxSWIGPINVOKE.ContactMaterial_setRollingResistanceCoefficient(swigCPtr, rollingCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistingResistanceCoefficient(double twistingCoefficient) {
    agxSWIGPINVOKE.ContactMaterial_setTwistingResistanceCoefficient(swigCPtr, twistingCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRollingResistanceCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getRollingResistanceCoefficient(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistingResistanceCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getTwistingResistanceCoefficient(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRollingResistanceCompliance(double compliance) {
    agxSWIGPINVOKE.ContactMaterial_setRollingResistanceCompliance(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTwistingResistanceCompliance(double compliance) {
    agxSWIGPINVOKE.ContactMaterial_setTwistingResistanceCompliance(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRollingResistanceCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getRollingResistanceCompliance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistingResistanceCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getTwistingResistanceCompliance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImpactCompliance(double impactCompliance) {
    agxSWIGPINVOKE.ContactMaterial_setImpactCompliance(swigCPtr, impactCompliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getImpactCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getImpactCompliance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWireFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    // Wire friction has its own per-direction and all-direction overloads, which use the same
    // FrictionDirection int values as setFrictionCoefficient.
    agxSWIGPINVOKE.ContactMaterial_setWireFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWireFrictionCoefficient(double friction) {
    agxSWIGPINVOKE.ContactMaterial_setWireFrictionCoefficient__SWIG_1(swigCPtr, friction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWireFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    double ret = agxSWIGPINVOKE.ContactMaterial_getWireFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWireFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getWireFrictionCoefficient__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial clone(Material material1, Material material2) {
    // Null materials are sent as zero pointers.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_clone(swigCPtr, Material.getCPtr(material1), Material.getCPtr(material2));
    // The returned wrapper does not own the new native object, so disposing it does not release
    // the clone. Returns null when native code returns a zero pointer.
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void copyInto(ContactMaterial target) {
    // Copies this material's settings into target through native code. A null target is sent as a
    // zero pointer.
    agxSWIGPINVOKE.ContactMaterial_copyInto(swigCPtr, ContactMaterial.getCPtr(target));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ContactMaterial fromSerializable(Serializable obj) {
    // Static, so it works on any Serializable wrapper. Returns null when native code returns a
    // zero pointer for obj.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_fromSerializable(Serializable.getCPtr(obj));
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    // Gives a non-owning Serializable view of this object. Disposing that view leaves this
    // material untouched.
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_getUuid(swigCPtr);
    // Unlike the other getters, this checks for a pending exception before creating any wrapper,
    // so a failure takes no object from the pool.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      // The Uuid wrapper comes from a shared object pool instead of a constructor. It is then
      // pointed at the native Uuid and marked as owning it (true).
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    // Returns the native index unchanged as a uint.
    uint ret = agxSWIGPINVOKE.ContactMaterial_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The class name comes from native code, so it reflects the native type.
    string ret = agxSWIGPINVOKE.ContactMaterial_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    // Sets the native flag that getEnableSerialization reads.
    agxSWIGPINVOKE.ContactMaterial_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    // A null uuid is sent as a zero pointer through Uuid.getCPtr.
    agxSWIGPINVOKE.ContactMaterial_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ContactMaterial_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
