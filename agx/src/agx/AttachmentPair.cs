/*
 * Wraps a native pair of attachments: set binds two Attachment objects, and the other methods
 * query or update the pair through native calls, including added Angle objects and an optional
 * CustomData. Unlike Attachment, the pair derives from CSBase, keeps its own ownership flag and
 * supplies its own finalizer, Dispose pattern and equality. Each method forwards swigCPtr and
 * rethrows any pending native exception. Getters return non-owning wrappers, so disposing them
 * releases nothing.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class AttachmentPair : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn and read by Dispose to decide whether the native pair is released.
  /// </summary>
  protected bool swigCMemOwn;

  public AttachmentPair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AttachmentPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
}

  /// <summary>
  /// Hashing uses the native address, consistent with Equals, so two wrappers around the same
  /// native pair hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two AttachmentPair wrappers are equal when they hold the same native address; any other
  /// argument falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    AttachmentPair rhsCast = rhs as AttachmentPair;
    if (rhsCast != null) return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  /// <summary>
  /// The object casts avoid calling this operator recursively; null equals only null.
  /// </summary>
  public static bool operator==(AttachmentPair o1, AttachmentPair o2) {
    if ((object)o1 == (object)null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(AttachmentPair o1, AttachmentPair o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Passes false, though Dispose(bool) performs the same release either way.
  /// </summary>
  ~AttachmentPair() {
    Dispose(false);
  }

  /// <summary>
  /// The finalizer is suppressed because the native object has been released or disowned by now.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked on this so the finalizer and an explicit Dispose cannot both release. Ownership is
  /// cleared before releasing, so a second call skips the release; the handle is then zeroed, and
  /// later calls forward a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Only owned, non-referenced pairs are deleted; wrappers built with cMemoryOwn false
          // never reach this call.
          agxSWIGPINVOKE.delete_AttachmentPair(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

   /// <summary>
   /// Passed to get as its integer value; SEPARATION = 0 is the single entry and NUM_ELEMENTS = 1
   /// counts it.
   /// </summary>
   public enum Transformed {
    SEPARATION = 0,
    NUM_ELEMENTS
  };

  /// <summary>
  /// Data attached to a pair through setCustomData; like Attachment it derives from Referenced,
  /// passing the upcast pointer to the base and keeping its own pointer here.
  /// </summary>
  public class CustomData : Referenced {
    private HandleRef swigCPtr;

    public CustomData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.AttachmentPair_CustomData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(AttachmentPair.CustomData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.AttachmentPair_CustomData_SWIGUpcast(cPtr));
}

    /// <summary>
    /// Same release rules as Attachment.Dispose: an owned referenced object is unreferenced, while
    /// an owned non-referenced one throws before the handle reset and base.Dispose run.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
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
    /// The pair is passed by its native pointer, or a zero pointer when null.
    /// </summary>
    public virtual void transform(AttachmentPair attachmentPair) {
      agxSWIGPINVOKE.AttachmentPair_CustomData_transform(swigCPtr, AttachmentPair.getCPtr(attachmentPair));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Takes no arguments and owns the new native pair; attachments are given afterwards through set.
  /// </summary>
  public AttachmentPair() : this(agxSWIGPINVOKE.new_AttachmentPair(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null attachments are sent as zero pointers via Attachment.getCPtr.
  /// </summary>
  public void set(Attachment a1, Attachment a2) {
    agxSWIGPINVOKE.AttachmentPair_set(swigCPtr, Attachment.getCPtr(a1), Attachment.getCPtr(a2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(Angle angle) {
    agxSWIGPINVOKE.AttachmentPair_add(swigCPtr, Angle.getCPtr(angle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle is looked up natively by index; a zero pointer comes back as null, otherwise as a
  /// new non-owning Angle wrapper.
  /// </summary>
  public Angle getAngle(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.AttachmentPair_getAngle(swigCPtr, index);
    Angle ret = (cPtr == IntPtr.Zero) ? null : new Angle(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native angle container without ownership, so disposing the result leaves the
  /// container alive.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t getAngles() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t(agxSWIGPINVOKE.AttachmentPair_getAngles(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasAngle(Angle angle) {
    bool ret = agxSWIGPINVOKE.AttachmentPair_hasAngle(swigCPtr, Angle.getCPtr(angle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateAngularSpeed() {
    double ret = agxSWIGPINVOKE.AttachmentPair_calculateAngularSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateLinearSpeed() {
    double ret = agxSWIGPINVOKE.AttachmentPair_calculateLinearSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomData(AttachmentPair.CustomData customData) {
    agxSWIGPINVOKE.AttachmentPair_setCustomData(swigCPtr, AttachmentPair.CustomData.getCPtr(customData));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AttachmentPair.CustomData getCustomData() {
    IntPtr cPtr = agxSWIGPINVOKE.AttachmentPair_getCustomData(swigCPtr);
    AttachmentPair.CustomData ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair.CustomData(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, or null for a zero pointer, so repeated calls
  /// return distinct wrapper objects; getAttachment2 behaves the same.
  /// </summary>
  public Attachment getAttachment1() {
    IntPtr cPtr = agxSWIGPINVOKE.AttachmentPair_getAttachment1(swigCPtr);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment2() {
    IntPtr cPtr = agxSWIGPINVOKE.AttachmentPair_getAttachment2(swigCPtr);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool valid() {
    bool ret = agxSWIGPINVOKE.AttachmentPair_valid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void transform() {
    agxSWIGPINVOKE.AttachmentPair_transform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool rebind() {
    bool ret = agxSWIGPINVOKE.AttachmentPair_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 get(AttachmentPair.Transformed entry) {
    Vec3 ret = agxSWIGPINVOKE.AttachmentPair_get(swigCPtr, (int)entry);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the stream's native pointer, or a zero pointer when str is null; restoreLightData below
  /// passes its stream the same way.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.AttachmentPair_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.AttachmentPair_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
