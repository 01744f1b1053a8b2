/*
 * Wraps a native node attachment created from a rigid body plus a relative position or transform,
 * layered on the NodeAttachmentTHinge wrapper. This class keeps the original native pointer and
 * gives the base an upcast one, and both must change together.
 */
namespace agxModel {
public class RotatingNodeAttachment : NodeAttachmentTHinge {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  public RotatingNodeAttachment(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.RotatingNodeAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(RotatingNodeAttachment obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new rather than override: it resets this class's handle and the base's upcast
  /// handle together, so they stay consistent.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.RotatingNodeAttachment_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Reference-counted instances are unreferenced. For an owned instance of any other kind, the
  /// flag is cleared and MethodAccessException is thrown before the handle is zeroed or
  /// base.Dispose runs. The ownership flag is inherited, so base.Dispose sees it already cleared.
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
  /// Both constructors create an owning wrapper; getCPtr passes a null rb as a zero handle.
  /// </summary>
  public RotatingNodeAttachment(agx.RigidBody rb, agx.Vec3 relPosition) : this(agxModelSWIGPINVOKE.new_RotatingNodeAttachment__SWIG_0(agx.RigidBody.getCPtr(rb), relPosition), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RotatingNodeAttachment(agx.RigidBody rb, agx.AffineMatrix4x4 relTransform) : this(agxModelSWIGPINVOKE.new_RotatingNodeAttachment__SWIG_1(agx.RigidBody.getCPtr(rb), relTransform), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
