/*
 * Wraps a native cable free node so it can be created, queried and serialized from managed code.
 * Each instance keeps two views of one native object: its own swigCPtr and the upcast pointer that
 * the RoutingNode base receives, and both the constructor and ReconfigureSwigPointer set the two
 * together. After each native call the pending-exception slot in agxCableSWIGPINVOKE is checked,
 * so a native error is rethrown as a managed exception before any result is returned.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class CableFreeNode : RoutingNode {
  /// <summary>
  /// Native pointer typed as this class, distinct from the upcast pointer held by the base; the
  /// HandleRef keeps this wrapper reachable during a native call.
  /// </summary>
  private HandleRef swigCPtr;

  public CableFreeNode(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE
      .CableFreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base already got the upcast pointer; this keeps the unconverted one for calls made
    // through CableFreeNode_* entry points.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableFreeNode obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected
  void
  ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base pointer is refreshed too, so the two views never point at different native objects.
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.CableFreeNode_SWIGUpcast(cPtr));
  }

  protected
  override
  void
  Dispose(bool disposing) {
    // Locking on the instance keeps a finalizer and an explicit Dispose from releasing the same
    // native object twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a second Dispose finds swigCMemOwn false and
          // does nothing.
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // An owned node that is not reference counted cannot be deleted from here, so ownership is
        // dropped and a MethodAccessException reports it.
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructors pass true, so the new wrapper owns the native node and releases it on Dispose.
  /// </summary>
  public CableFreeNode(agx.Vec3 worldPosition) : this(agxCableSWIGPINVOKE.new_CableFreeNode__SWIG_0(worldPosition), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CableFreeNode(double worldX, double worldY, double worldZ) : this(agxCableSWIGPINVOKE.new_CableFreeNode__SWIG_1(worldX, worldY, worldZ), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null body or constraint is sent as a zero pointer through getCPtr.
  /// </summary>
  public CableFreeNode(agx.RigidBody body, agx.Vec3 halfExtents, agx.Constraint constraint) : this(agxCableSWIGPINVOKE.new_CableFreeNode__SWIG_2(agx.RigidBody.getCPtr(body), halfExtents, agx.Constraint.getCPtr(constraint)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CableFreeNode fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableFreeNode_fromSerializable(agx.Serializable.getCPtr(obj));
    // A zero pointer gives null; a result wrapper does not own the node, so disposing it releases
    // nothing.
    CableFreeNode ret = (cPtr == IntPtr.Zero) ? null : new CableFreeNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableFreeNode_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableFreeNode_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The Uuid comes from its object pool and owns its native copy, so it can be returned to the
    // pool once the caller is done.
    agx.Uuid ret = null;if (cPtr != IntPtr.Zero) { ret = agx.Uuid.GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.CableFreeNode_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.CableFreeNode_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.CableFreeNode_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.CableFreeNode_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.CableFreeNode_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
