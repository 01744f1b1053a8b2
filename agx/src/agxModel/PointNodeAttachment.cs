/*
 * Wraps a native node attachment within the NodeAttachmentTBallJoint hierarchy, created from a
 * rigid body and a Vec3 position. The wrapper owns the object it creates. Disposal drops a
 * reference for reference-counted objects; for an owned object that is not reference-counted, it
 * throws MethodAccessException instead of deleting.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class PointNodeAttachment : NodeAttachmentTBallJoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  public PointNodeAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.PointNodeAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(PointNodeAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.PointNodeAttachment_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  try {
	    unreference();
	  } catch (AccessViolationException) {
	    // "Unable to unreference unmanaged objects" -> let native program manage memory
	  }
	}
	// Only this branch zeroes this class's handle before base.Dispose runs.
	swigCPtr = new HandleRef(null, IntPtr.Zero);
      } else {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  // The flag is cleared before throwing, so a second Dispose does not throw again. The throw
	  // leaves this method before base.Dispose is reached.
	  throw new global::System.MethodAccessException("C++ destructor does not have public access");
	}
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null rb becomes a zero handle through RigidBody.getCPtr. The new native object is owned by
  /// this wrapper.
  /// </summary>
  public PointNodeAttachment(agx.RigidBody rb, agx.Vec3 relPosition) : this(agxModelSWIGPINVOKE.new_PointNodeAttachment(agx.RigidBody.getCPtr(rb), relPosition), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
