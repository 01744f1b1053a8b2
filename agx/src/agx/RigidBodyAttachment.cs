/*
 * Lets managed code create a native rigid-body attachment from a body and a relative frame,
 * measure distances and speeds against another Attachment, read velocities, and read or replace
 * the attached body. Every method passes the native handle in swigCPtr to an agxSWIGPINVOKE entry
 * point and then rethrows any exception the native call left pending. This class keeps its own
 * handle while the base Attachment keeps an upcast one, so the two are set together on
 * construction and reconfiguration and cleared together on disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class RigidBodyAttachment : Attachment {
  /// <summary>
  /// Native pointer as this derived type. The base class holds a separately converted pointer, and
  /// HandleRef keeps this wrapper from being collected while a native call is using it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives cPtr after RigidBodyAttachment_SWIGUpcast, which may yield a different
  /// address for the Attachment part, while this class stores cPtr unchanged. cMemoryOwn decides
  /// whether Dispose releases the native object.
  /// </summary>
  public RigidBodyAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RigidBodyAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing, so a null attachment can be passed
  /// through to native calls.
  /// </summary>
  public static HandleRef getCPtr(RigidBodyAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints an existing wrapper at another native object, replacing both this class's handle and
  /// the base's upcast handle so they never disagree.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.RigidBodyAttachment_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper so two threads cannot release the same native object. Owned
  /// reference-counted objects are released through unreference, while owned objects that are not
  /// reference-counted raise MethodAccessException instead of being deleted. Ownership is cleared
  /// before either path, so a repeated Dispose skips both and only zeroes the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                    unreference();
                } catch (System.AccessViolationException)
                {
                    // Failed to call unreference due to an unmanaged memory has been overwritten.
                }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // The handle is zeroed before the base cleanup so any later call carries a null handle
      // rather than the address of a released object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is built first and owned by this wrapper; the pending check then turns a
  /// native construction failure into a managed exception.
  /// </summary>
  public RigidBodyAttachment(RigidBody rb, Frame relFrame) : this(agxSWIGPINVOKE.new_RigidBodyAttachment(RigidBody.getCPtr(rb), Frame.getCPtr(relFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool objectDeleted() {
    bool returnValue = agxSWIGPINVOKE.RigidBodyAttachment_objectDeleted(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override bool valid() {
    bool returnValue = agxSWIGPINVOKE.RigidBodyAttachment_valid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Attachment.getCPtr turns a null other into a zero handle, so the null case is decided on the
  /// native side.
  /// </summary>
  public override double calculateDistance(Attachment other) {
    double returnValue = agxSWIGPINVOKE.RigidBodyAttachment_calculateDistance(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override double calculateLinearDistance(Attachment other) {
    double returnValue = agxSWIGPINVOKE.RigidBodyAttachment_calculateLinearDistance(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override double calculateLinearSpeed(Attachment other) {
    double returnValue = agxSWIGPINVOKE.RigidBodyAttachment_calculateLinearSpeed(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override double calculateAngularSpeed(Attachment other) {
    double returnValue = agxSWIGPINVOKE.RigidBodyAttachment_calculateAngularSpeed(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override Vec3 getLinearVelocity() {
    Vec3 returnValue = agxSWIGPINVOKE.RigidBodyAttachment_getLinearVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override Vec3 getAngularVelocity() {
    Vec3 returnValue = agxSWIGPINVOKE.RigidBodyAttachment_getAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Has no return value; its effect is only visible through later native queries on this
  /// attachment.
  /// </summary>
  public override void transform() {
    agxSWIGPINVOKE.RigidBodyAttachment_transform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRigidBody(RigidBody rb) {
    agxSWIGPINVOKE.RigidBodyAttachment_setRigidBody(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper comes from RigidBody's object pool and is reconfigured with ownership false, so
  /// disposing it never releases the body. A zero pointer yields null, and the pending check runs
  /// before the pool is touched, so a failed call takes no pooled wrapper.
  /// </summary>
  public RigidBody getRigidBody() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyAttachment_getRigidBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
        ret = RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr,false);
    }
    return ret;
  }

}

}
