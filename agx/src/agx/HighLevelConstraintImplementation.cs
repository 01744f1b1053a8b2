/*
 * Wraps a native high-level constraint implementation and exposes its validation, setup and force
 * queries to managed code. Each wrapper keeps its own HandleRef alongside the base
 * ConstraintImplementation wrapper. The base receives the address converted by the upcast
 * function, while this class keeps the raw one. Overridden queries forward to native entry points
 * through agxSWIGPINVOKE and rethrow any pending native exception. The construct,
 * setupOneOrTwoBodySystem and validateRigidBodiesAndAttachments methods take bodies and attachment
 * frames and report success as a bool. Results returned as objects are wrapped without ownership.
 */
namespace agx {
using global::System;
using global::System.Runtime.InteropServices;
using agxStream;

public class HighLevelConstraintImplementation : ConstraintImplementation {
  /// <summary>
  /// Raw address of this object at this class level, distinct from the upcast address held by the
  /// base wrapper.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the upcast pointer and the ownership flag, and this class then
  /// records the raw pointer for its own calls.
  /// </summary>
  public HighLevelConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.HighLevelConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HighLevelConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both levels must be re-pointed together; updating only this field would leave base-class calls
  /// aimed at the old object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.HighLevelConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // swigCMemOwn is the inherited flag, so clearing it here means base.Dispose sees it
        // already cleared.
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; try{unreference();}catch(AccessViolationException){}}
      } else {
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; agxSWIGPINVOKE.delete_HighLevelConstraintImplementation(swigCPtr); }
      }
      // Zeroing happens before base.Dispose, and both run inside the same lock.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Releases the base-level handle after this level's handle has been cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a fresh native implementation owned by this wrapper.
  /// </summary>
  public HighLevelConstraintImplementation() : this(agxSWIGPINVOKE.new_HighLevelConstraintImplementation(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool updateValid() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_updateValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prepare() {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_prepare(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool rebind() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills retForce and retTorque through the ref parameters and returns the native bool result.
  /// bodyIndex selects the body, and giveForceAtCm is passed straight through.
  /// </summary>
  public override bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits giveForceAtCm and calls a separate native overload, so the default is chosen natively.
  /// </summary>
  public override bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the body by wrapper; a null rb reaches the native side as a zero pointer.
  /// </summary>
  public override bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as getLastForce but calls the native local-force entry points; the ref vectors are
  /// outputs.
  /// </summary>
  public override bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg4 is passed through its own getCPtr, so a null wrapper becomes a zero pointer; the
  /// four-argument overload below calls a different native entry without it.
  /// </summary>
  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame, SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool arg4) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_construct__SWIG_0(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame), SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool.getCPtr(arg4));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_construct__SWIG_1(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two attachment wrappers and returns whether the native setup succeeded.
  /// </summary>
  public bool setupOneOrTwoBodySystem(RigidBodyAttachment a1, RigidBodyAttachment a2) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_setupOneOrTwoBodySystem(swigCPtr, RigidBodyAttachment.getCPtr(a1), RigidBodyAttachment.getCPtr(a2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same bodies and frames as construct and returns whether the native check passes.
  /// </summary>
  public bool validateRigidBodiesAndAttachments(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_validateRigidBodiesAndAttachments(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Attachment userAPIgetAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    // A zero pointer becomes null. Otherwise the wrapper is created with ownership false, so
    // disposing it never releases the native attachment this constraint holds.
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    // The check runs after wrapping, so on a native error the new wrapper is discarded and an
    // exception is thrown.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Attachment userAPIgetAttachment(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, index);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.HighLevelConstraintImplementation_getAttachmentPair(swigCPtr);
    // Returned without ownership, like the attachments; null when the native side returns no pair.
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dof is passed straight to the native side; the overload without it calls a separate native
  /// entry.
  /// </summary>
  public override double getAngle(ulong dof) {
    double ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getAngle() {
    double ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool bodiesValid() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_bodiesValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes data to the given stream through the native side; restoreLightData reads it back
  /// through the matching entry point.
  /// </summary>
  public override void storeLightData(StorageStream str) {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(StorageStream str) {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
