/*
 * Wraps a native ElementaryConstraintData built empty or from an attachment pair, and reads its
 * attachments, separation and anchor positions. It is a standalone disposable: the finalizer and
 * Dispose both lead into Dispose(bool), which releases the native object at most once when owned
 * and zeroes the handle. Equality and hashing use the native address, so two wrappers around one
 * native object compare equal.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraintData : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; it is cleared before release so the
  /// release cannot happen twice.
  /// </summary>
  protected bool swigCMemOwn;

  public ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Hashes the native address, matching Equals, so wrappers of one object hash alike. After
  /// Dispose the handle is zero and the hash changes.
  /// </summary>
  public override int GetHashCode(){
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Arguments that are not ElementaryConstraintData, including null, fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    bool res = false;
    ElementaryConstraintData rhsEC = rhs as ElementaryConstraintData;
    if (rhsEC != null)
      res = (swigCPtr.Handle == rhsEC.swigCPtr.Handle);
    else
      res = base.Equals(rhs);
    return res;
  }

  public static bool operator==(ElementaryConstraintData o1, ElementaryConstraintData o2) {
    // Casting to object avoids calling this operator recursively; a null left side equals only
    // another null.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(ElementaryConstraintData o1, ElementaryConstraintData o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false; Dispose() passes true and suppresses finalization so cleanup does
  /// not run a second time.
  /// </summary>
  ~ElementaryConstraintData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Uses the same lock and ownership-first pattern as the constraint wrappers but calls no base
  /// Dispose. Non-reference-counted owned objects are freed through the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { /* Intentionally left blank - decreasing ref counter may throw in native */ }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ElementaryConstraintData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public ElementaryConstraintData() : this(agxSWIGPINVOKE.new_ElementaryConstraintData__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElementaryConstraintData(AttachmentPair ap) : this(agxSWIGPINVOKE.new_ElementaryConstraintData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(AttachmentPair ap) {
    agxSWIGPINVOKE.ElementaryConstraintData_set(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pair, like the attachment from getAttachment, does not own its native object, and
  /// a zero pointer becomes null.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraintData_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraintData_getAttachment(swigCPtr, index);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 results come back by value from the native call, so no wrapper lifetime is involved.
  /// </summary>
  public Vec3 getSeparation() {
    Vec3 ret = agxSWIGPINVOKE.ElementaryConstraintData_getSeparation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getCmToAnchorPosition(ulong index) {
    Vec3 ret = agxSWIGPINVOKE.ElementaryConstraintData_getCmToAnchorPosition(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getWorldToAnchorPosition(ulong index) {
    Vec3 ret = agxSWIGPINVOKE.ElementaryConstraintData_getWorldToAnchorPosition(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
