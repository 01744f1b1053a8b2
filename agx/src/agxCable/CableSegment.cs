/*
 * Wraps a native cable segment for managed callers. Each method passes its handle to an
 * agxCableSWIGPINVOKE entry point, then checks SWIGPendingException.Pending and rethrows any error
 * the native call recorded. Both public constructors mark the wrapper as owning the segment they
 * create. Native objects that come back are wrapped without ownership, either newly built or taken
 * from a type's object pool, and a zero pointer becomes null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class CableSegment : agxSDK.LinkedSegment {
  /// <summary>
  /// Raw pointer to this segment. The base class gets the CableSegment_SWIGUpcast form of the same
  /// pointer instead, so this class and its base each keep and use their own handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object. Only the base constructor
  /// receives the upcast pointer, and cPtr is stored here unchanged.
  /// </summary>
  public CableSegment(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.CableSegment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call gets a null pointer rather than this
  /// line throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(CableSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps the two handles in step: the raw pointer is stored here and the base is re-pointed with
  /// the upcast form. If only one were updated, the class and its base would refer to different
  /// objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.CableSegment_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock serializes concurrent disposal, and swigCMemOwn is cleared before releasing so that a
  /// second call finds nothing to free. A referenced object drops one reference, and an access
  /// violation there is swallowed. An owned object of any other kind is not deleted: it throws
  /// MethodAccessException before the handle is zeroed or base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException){}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native segment is owned (true), so disposing this wrapper releases it.
  /// </summary>
  public CableSegment(agx.AffineMatrix4x4 transform) : this(agxCableSWIGPINVOKE.new_CableSegment__SWIG_0(transform), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBendTension() {
    double ret = agxCableSWIGPINVOKE.CableSegment_getBendTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistTension() {
    double ret = agxCableSWIGPINVOKE.CableSegment_getTwistTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchTension() {
    double ret = agxCableSWIGPINVOKE.CableSegment_getStretchTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check runs before a pooled Cable is taken, so a native error uses up no pool item.
  /// The pooled wrapper is configured with false, so it does not release the cable.
  /// </summary>
  public Cable getCable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_getCable(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cable ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cable.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_getGeometry(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool add(SegmentAttachment attachment) {
    bool ret = agxCableSWIGPINVOKE.CableSegment_add(swigCPtr, SegmentAttachment.getCPtr(attachment));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is built with false, so it does not take ownership of the returned list.
  /// The returned pointer is not checked for zero.
  /// </summary>
  public SegmentAttachmentRefVector getAttachments() {
    SegmentAttachmentRefVector ret = new SegmentAttachmentRefVector(agxCableSWIGPINVOKE.CableSegment_getAttachments(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is passed by handle, so a null other reaches the native call as a zero pointer. The
  /// boolean is the native result.
  /// </summary>
  public bool giveAttachmentsTo(CableSegment other) {
    bool ret = agxCableSWIGPINVOKE.CableSegment_giveAttachmentsTo(swigCPtr, CableSegment.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegment(agx.RigidBody body, agx.Vec3 halfExtents, agx.Constraint constraint) : this(agxCableSWIGPINVOKE.new_CableSegment__SWIG_1(agx.RigidBody.getCPtr(body), halfExtents, agx.Constraint.getCPtr(constraint)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// asRoutingNode, asBodyFixedNode and asFreeNode each wrap the native downcast without ownership,
  /// or return null on a zero pointer. The wrapper is built before the pending-exception check.
  /// </summary>
  public RoutingNode asRoutingNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_asRoutingNode(swigCPtr);
    RoutingNode ret = (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableBodyFixedNode asBodyFixedNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_asBodyFixedNode(swigCPtr);
    CableBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new CableBodyFixedNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableFreeNode asFreeNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_asFreeNode(swigCPtr);
    CableFreeNode ret = (cPtr == IntPtr.Zero) ? null : new CableFreeNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup from any Serializable. It gives null when the native side returns zero, and the
  /// result does not own the segment.
  /// </summary>
  public static CableSegment fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_fromSerializable(agx.Serializable.getCPtr(obj));
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getCable and getGeometry, the pooled Uuid is configured with true here.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegment_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.CableSegment_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.CableSegment_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.CableSegment_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.CableSegment_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.CableSegment_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
