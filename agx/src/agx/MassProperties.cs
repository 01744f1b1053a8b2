/*
 * Gives managed code access to a native mass-properties object: mass, inertia tensor, scaling
 * coefficients, derived effective values and a mask of auto-generate flags. Each call passes
 * swigCPtr to agxSWIGPINVOKE and rethrows any pending native exception. The class keeps two
 * handles in step: its own swigCPtr, and the base Serializable handle produced by
 * MassProperties_SWIGUpcast. The matrix getters differ in ownership. The inverse-mass matrices and
 * calculateOffsetTensor return owning wrappers, while getInertiaTensor and
 * getEffectiveInertiaTensor return non-owning ones.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Microsoft.Usage", "CA2214")]
public class MassProperties : Serializable {
  /// <summary>
  /// Hides the base handle with this class's own address. The base keeps the upcast address, which
  /// may differ.
  /// </summary>
  internal /*protected*/ new HandleRef swigCPtr;

  /// <summary>
  /// The address is upcast before it goes to the base, and cMemoryOwn is handed to the base
  /// constructor. The swigCMemOwn flag read in Dispose is not assigned in this class.
  /// </summary>
  public MassProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MassProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MassProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both handles, converting the base one through the upcast again so the two never point
  /// at mismatched objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.MassProperties_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    // The release mirrors LookupTableRef: unreference for referenced classes and
    // delete_MassProperties otherwise, only when owned and nonzero. The flag is cleared first.
    // base.Dispose then runs inside the same lock after this class's handle is zeroed.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException is caught so that the handle reset and base.Dispose
            // still run.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_MassProperties(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native result flag. The one-argument overload below leaves the autoGenerate choice
  /// to its native entry point.
  /// </summary>
  public bool setMass(double m, bool autoGenerate) {
    bool ret = agxSWIGPINVOKE.MassProperties_setMass__SWIG_0(swigCPtr, m, autoGenerate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setMass(double m) {
    bool ret = agxSWIGPINVOKE.MassProperties_setMass__SWIG_1(swigCPtr, m);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.MassProperties_getMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInvMass() {
    double ret = agxSWIGPINVOKE.MassProperties_getInvMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensor(SPDMatrix3x3 m, bool autoGenerate) {
    // The matrix goes by handle, so a null m is passed as a zero handle. The Vec3 overloads pass
    // the vector by value instead.
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(m), autoGenerate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensor(SPDMatrix3x3 m) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensor(Vec3 inertiaDiagonal, bool autoGenerate) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_2(swigCPtr, inertiaDiagonal, autoGenerate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensor(Vec3 inertiaDiagonal) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_3(swigCPtr, inertiaDiagonal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getInvMassVector() {
    Vec3 ret = agxSWIGPINVOKE.MassProperties_getInvMassVector(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 getInvMassMatrix() {
    // Owning wrapper: disposing it frees this native matrix.
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getInvMassMatrix(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 getInertiaTensor() {
    // Non-owning wrapper: disposing it frees nothing.
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getInertiaTensor(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bits come from AutoGenerateFlags. For example, MASS | INERTIA is 1 + 4 = 5, which leaves
  /// CM_OFFSET (2) clear.
  /// </summary>
  public void setAutoGenerateMask(uint mask) {
    agxSWIGPINVOKE.MassProperties_setAutoGenerateMask(swigCPtr, mask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getAutoGenerateMask() {
    uint ret = agxSWIGPINVOKE.MassProperties_getAutoGenerateMask(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPrincipalInertiae() {
    Vec3 ret = agxSWIGPINVOKE.MassProperties_getPrincipalInertiae(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setMassCoefficients(Vec3 coefficients) {
    bool ret = agxSWIGPINVOKE.MassProperties_setMassCoefficients(swigCPtr, coefficients);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getMassCoefficients() {
    Vec3 ret = agxSWIGPINVOKE.MassProperties_getMassCoefficients(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getEffectiveMass() {
    Vec3 ret = agxSWIGPINVOKE.MassProperties_getEffectiveMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensorCoefficients(Vec3 coefficients) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensorCoefficients(swigCPtr, coefficients);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getInertiaTensorCoefficients() {
    Vec3 ret = agxSWIGPINVOKE.MassProperties_getInertiaTensorCoefficients(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 getEffectiveInertiaTensor() {
    // Non-owning like getInertiaTensor, whereas getEffectiveInvMassMatrix below returns an owning
    // matrix.
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getEffectiveInertiaTensor(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getEffectiveInvMassVector() {
    Vec3 ret = agxSWIGPINVOKE.MassProperties_getEffectiveInvMassVector(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 getEffectiveInvMassMatrix() {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getEffectiveInvMassMatrix(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEffectiveMassTransformDiagonal(Vec3 effectiveMassTransformDiagonal) {
    agxSWIGPINVOKE.MassProperties_setEffectiveMassTransformDiagonal(swigCPtr, effectiveMassTransformDiagonal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getEffectiveMassTransformDiagonal() {
    Vec3 ret = agxSWIGPINVOKE.MassProperties_getEffectiveMassTransformDiagonal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MassProperties Assign(MassProperties copy) {
    // The returned wrapper owns nothing. The caller keeps disposing the original object, not this
    // result.
    MassProperties ret = new MassProperties(agxSWIGPINVOKE.MassProperties_Assign(swigCPtr, MassProperties.getCPtr(copy)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance is needed. The returned Matrix3x3 owns its native memory.
  /// </summary>
  public static Matrix3x3 calculateOffsetTensor(Matrix3x3 matrix, Vec3 v, double mass) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.MassProperties_calculateOffsetTensor(Matrix3x3.getCPtr(matrix), v, mass), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultValues() {
    agxSWIGPINVOKE.MassProperties_setDefaultValues(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-bit flags for setAutoGenerateMask. AUTO_GENERATE_ALL adds the three distinct bits, 1 +
  /// 2 + 4 = 7, which equals their bitwise OR.
  /// </summary>
  public enum AutoGenerateFlags {
    AUTO_GENERATE_NONE = 0,
    MASS = 1<<0,
    CM_OFFSET = 1<<1,
    INERTIA = 1<<2,
    AUTO_GENERATE_ALL = MASS + CM_OFFSET + INERTIA
  }

}

}
