/*
 * Wraps a native attachment object: each method forwards swigCPtr to a matching agxSWIGPINVOKE
 * entry point and then rethrows any exception the native side left pending. Ownership follows the
 * cMemoryOwn flag, and the Referenced base holds the upcast pointer. Objects returned from native
 * getters are wrapped without ownership, so disposing them releases nothing.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Attachment : Referenced {
  /// <summary>
  /// Pointer to the native Attachment itself, while the base keeps the upcast pointer, so both must
  /// change together as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  public Attachment(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Attachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a method here sends a null pointer to
  /// native code instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(Attachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Attachment_SWIGUpcast(cPtr));
}

  /// <summary>
  /// Locked on this so concurrent calls cannot release twice. Ownership is cleared before release,
  /// so a repeated call does nothing; when the non-referenced branch throws, the handle reset and
  /// base.Dispose below are skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation during release is swallowed so the handle reset and base.Dispose
            // still run.
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

   /// <summary>
   /// Passed to get and getLocal as its integer value, from U = 0 to CM_TO_ANCHOR_POS = 4;
   /// NUM_ELEMENTS = 5 counts the entries.
   /// </summary>
   public enum Transformed {
    U = 0,
    V,
    N,
    ANCHOR_POS,
    CM_TO_ANCHOR_POS,
    NUM_ELEMENTS
  };

  /// <summary>
  /// U and V are outputs that the native call writes through the ref parameters from N; the Vec3f
  /// overload below does the same in single precision.
  /// </summary>
  public static void createAttachmentBase(Vec3 N, ref Vec3 U, ref Vec3 V) {
    agxSWIGPINVOKE.Attachment_createAttachmentBase__SWIG_0(N, ref U, ref V);
    // Native errors are queued rather than thrown across the boundary; this check rethrows them
    // here, and every method below repeats it.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void createAttachmentBase(Vec3f N, ref Vec3f U, ref Vec3f V) {
    agxSWIGPINVOKE.Attachment_createAttachmentBase__SWIG_1(N, ref U, ref V);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native object is owned by this wrapper; a null frame is sent as a zero pointer.
  /// </summary>
  public Attachment(Frame relFrame) : this(agxSWIGPINVOKE.new_Attachment(Frame.getCPtr(relFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void transform() {
    agxSWIGPINVOKE.Attachment_transform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool objectDeleted() {
    bool ret = agxSWIGPINVOKE.Attachment_objectDeleted(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool valid() {
    bool ret = agxSWIGPINVOKE.Attachment_valid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 get(Attachment.Transformed entry) {
    Vec3 ret = agxSWIGPINVOKE.Attachment_get(swigCPtr, (int)entry);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLocal(Attachment.Transformed entry) {
    Vec3 ret = agxSWIGPINVOKE.Attachment_getLocal(swigCPtr, (int)entry);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrame(Frame frame) {
    agxSWIGPINVOKE.Attachment_setFrame(swigCPtr, Frame.getCPtr(frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise a fresh non-owning wrapper is returned, so disposing it
  /// does not release the frame.
  /// </summary>
  public Frame getFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.Attachment_getFrame(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double calculateDistance(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_calculateDistance(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double calculateLinearDistance(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_calculateLinearDistance(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double calculateLinearSpeed(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_calculateLinearSpeed(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double calculateAngularSpeed(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_calculateAngularSpeed(swigCPtr, Attachment.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Vec3 getLinearVelocity() {
    Vec3 ret = agxSWIGPINVOKE.Attachment_getLinearVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Vec3 getAngularVelocity() {
    Vec3 ret = agxSWIGPINVOKE.Attachment_getAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
