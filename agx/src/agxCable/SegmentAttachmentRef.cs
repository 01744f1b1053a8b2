/*
 * Wraps a native reference-counted pointer to a SegmentAttachment so managed code can hold,
 * compare, reassign and query it. Methods pass swigCPtr to agxCableSWIGPINVOKE entry points, and
 * most calls then check SWIGPendingException and rethrow any error the native call recorded. The
 * attachments, frames and cast results it returns are wrapped with ownership off, so disposing
 * them never releases the native object. Lifetime follows swigCMemOwn: Dispose or the finalizer
 * releases the native ref at most once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

/// <summary>
/// Managed handle over a native reference-counted pointer to a SegmentAttachment. Equality and
/// hashing follow the address of the attachment the native handle points to, so two wrappers over
/// the same attachment compare equal even though they are distinct managed objects.
/// </summary>
public class SegmentAttachmentRef : agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Kept in a HandleRef so this wrapper stays reachable until each P/Invoke that receives it
  /// returns; Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native ref; Dispose clears it before
  /// releasing, which keeps the release to a single run.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything; cMemoryOwn decides whether Dispose will
  /// later release it. The constructors below pass true, while Assign and the vector's getitem pass
  /// false.
  /// </summary>
  public SegmentAttachmentRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so passing null where a SegmentAttachmentRef is
  /// expected sends a null pointer to native code instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SegmentAttachmentRef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets the wrapper without changing swigCMemOwn and without releasing the pointer it held
  /// before.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Each call crosses into native code through get() and builds a new non-owning SegmentAttachment
  /// just to read its address, so the hash is not cheap.
  /// </summary>
  public override int GetHashCode() {
    return SegmentAttachment.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// An argument of any other type, including null, falls through to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    SegmentAttachmentRef rhsSWIG = rhs as SegmentAttachmentRef;
    if (rhsSWIG != null)
      return SegmentAttachment.getCPtr(get()).Handle == SegmentAttachment.getCPtr(rhsSWIG.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// A null left operand is equal only to a null right operand, and Equals is never called for it;
  /// every other case defers to Equals.
  /// </summary>
  public static bool operator ==(SegmentAttachmentRef o1, SegmentAttachmentRef o2) { if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null); return o1.Equals(o2); }
  public static bool operator !=(SegmentAttachmentRef o1, SegmentAttachmentRef o2) { return !(o1 == o2); }

  /// <summary>
  /// The finalizer path runs the same release with disposing set to false.
  /// </summary>
  ~SegmentAttachmentRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases now and suppresses finalization, so the finalizer never attempts a second release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on the wrapper, isReferencedClass() picks the release path: unreference() drops
  /// one native reference count, otherwise delete_SegmentAttachmentRef frees the native object.
  /// Both run only while ownership is held and the handle is non-zero. Ownership is cleared first,
  /// so a repeated Dispose or a later finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught and ignored, so disposal still
          // reaches the handle reset below.
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCableSWIGPINVOKE.delete_SegmentAttachmentRef(swigCPtr);
        }
      }
      // From here on, every native call made through this wrapper receives a null pointer, whether
      // or not it ever owned one.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Allocates an empty native ref owned by this wrapper; any error recorded during allocation is
  /// rethrown immediately.
  /// </summary>
  public SegmentAttachmentRef() : this(agxCableSWIGPINVOKE.new_SegmentAttachmentRef__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SegmentAttachmentRef(SegmentAttachment ptr) : this(agxCableSWIGPINVOKE.new_SegmentAttachmentRef__SWIG_1(SegmentAttachment.getCPtr(ptr)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate owning native ref from rp's, so disposing this wrapper releases only its own
  /// pointer and leaves rp's in place.
  /// </summary>
  public SegmentAttachmentRef(SegmentAttachmentRef rp) : this(agxCableSWIGPINVOKE.new_SegmentAttachmentRef__SWIG_2(SegmentAttachmentRef.getCPtr(rp)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper has ownership off, so disposing it releases nothing, and this wrapper
  /// keeps ownership of its own ref.
  /// </summary>
  public SegmentAttachmentRef Assign(SegmentAttachmentRef rp) {
    SegmentAttachmentRef ret = new SegmentAttachmentRef(agxCableSWIGPINVOKE.SegmentAttachmentRef_Assign__SWIG_0(swigCPtr, SegmentAttachmentRef.getCPtr(rp)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentAttachmentRef Assign(SegmentAttachment ptr) {
    SegmentAttachmentRef ret = new SegmentAttachmentRef(agxCableSWIGPINVOKE.SegmentAttachmentRef_Assign__SWIG_1(swigCPtr, SegmentAttachment.getCPtr(ptr)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(SegmentAttachmentRef rp) {
    bool ret = agxCableSWIGPINVOKE.SegmentAttachmentRef_LessThan(swigCPtr, SegmentAttachmentRef.getCPtr(rp));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps the pointer even when it is zero, so the result is never
  /// null.
  /// </summary>
  public SegmentAttachment __ref__() {
    SegmentAttachment ret = new SegmentAttachment(agxCableSWIGPINVOKE.SegmentAttachmentRef___ref__(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentAttachment __deref__() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef___deref__(swigCPtr);
    SegmentAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new SegmentAttachment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. Each call builds a new non-owning
  /// wrapper, so two calls give distinct managed objects.
  /// </summary>
  public SegmentAttachment get() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_get(swigCPtr);
    SegmentAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new SegmentAttachment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxCableSWIGPINVOKE.SegmentAttachmentRef_Not(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCableSWIGPINVOKE.SegmentAttachmentRef_isValid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper has ownership off; a zero pointer from the native call becomes null.
  /// </summary>
  public SegmentAttachment release() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_release(swigCPtr);
    SegmentAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new SegmentAttachment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_forceClear(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(SegmentAttachmentRef rp) {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_swap(swigCPtr, SegmentAttachmentRef.getCPtr(rp));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name crosses the boundary as UTF-8 bytes, and getName decodes it back the same way.
  /// </summary>
  public void setName(string name) {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCableSWIGPINVOKE.SegmentAttachmentRef_getName(swigCPtr));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_getFrame(swigCPtr);
    agx.Frame ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending exception is checked before a pooled Constraint is taken, so a failing call never
  /// draws from the pool. A zero pointer yields null.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_getConstraint(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
          ret = agx.Constraint.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uses the same pooled pattern as getConstraint: exception check first, then null for a zero
  /// pointer or a reconfigured pooled RigidBody.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_getRigidBody(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
          ret = agx.RigidBody.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The matrix comes straight back from the native call, with no pointer check or null mapping.
  /// </summary>
  public agx.AffineMatrix4x4 getWorldMatrix() {
    agx.AffineMatrix4x4 ret = agxCableSWIGPINVOKE.SegmentAttachmentRef_getWorldMatrix(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialize(CableSegment segment) {
    bool ret = agxCableSWIGPINVOKE.SegmentAttachmentRef_initialize(swigCPtr, CableSegment.getCPtr(segment));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native side becomes null, so check the result before use;
  /// asRigidSegmentAttachment below behaves the same way.
  /// </summary>
  public PointSegmentAttachment asPointSegmentAttachment() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_asPointSegmentAttachment(swigCPtr);
    PointSegmentAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new PointSegmentAttachment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidSegmentAttachment asRigidSegmentAttachment() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_asRigidSegmentAttachment(swigCPtr);
    RigidSegmentAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new RigidSegmentAttachment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the reference-count, finish, index and flag members below call native code directly
  /// and make no pending-exception check.
  /// </summary>
  public void reference(global::System.IntPtr ptr) {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(global::System.IntPtr ptr) {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return agxCableSWIGPINVOKE.SegmentAttachmentRef_getReferenceCount(swigCPtr);
  }

  public void setFinished()  {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxCableSWIGPINVOKE.SegmentAttachmentRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// A zero pointer gives null; otherwise a pooled Uuid is reconfigured with true as its second
  /// argument, where getConstraint and getRigidBody pass false.
  /// </summary>
  public agx.Uuid getUuid()  {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
          ret = agx.Uuid.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return agxCableSWIGPINVOKE.SegmentAttachmentRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return agxCableSWIGPINVOKE.SegmentAttachmentRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// The flag is passed straight through to native code.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxCableSWIGPINVOKE.SegmentAttachmentRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxCableSWIGPINVOKE.SegmentAttachmentRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
