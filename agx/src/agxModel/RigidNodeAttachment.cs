/*
 * Wraps a native node attachment created from a rigid body plus a relative position or transform,
 * layered on the NodeAttachmentTLockJoint wrapper. The base receives an upcast pointer while this
 * class keeps the original, so the two pointers must always be updated together.
 */
namespace agxModel {
public class RigidNodeAttachment : NodeAttachmentTLockJoint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  public RigidNodeAttachment(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.RigidNodeAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(RigidNodeAttachment obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new: it updates this class's handle and hands the upcast pointer to
  /// the base, so the two never refer to different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.RigidNodeAttachment_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Reference-counted instances drop a count through unreference. For any other owned instance the
  /// flag is cleared and MethodAccessException is thrown, so the handle reset and base.Dispose
  /// below do not run. The ownership flag is inherited, so it is already cleared by the time
  /// base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both constructors produce an owning wrapper, and rb goes through getCPtr, so a null body is
  /// sent as a zero handle.
  /// </summary>
  public RigidNodeAttachment(agx.RigidBody rb, agx.Vec3 relPosition) : this(agxModelSWIGPINVOKE.new_RigidNodeAttachment__SWIG_0(agx.RigidBody.getCPtr(rb), relPosition), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidNodeAttachment(agx.RigidBody rb, agx.AffineMatrix4x4 relTransform) : this(agxModelSWIGPINVOKE.new_RigidNodeAttachment__SWIG_1(agx.RigidBody.getCPtr(rb), relTransform), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
