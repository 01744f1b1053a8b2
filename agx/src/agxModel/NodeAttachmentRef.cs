/*
 * Wraps a native reference-counted pointer to a node attachment so managed code can hold it,
 * compare it and release it, and forwards the attachment's own calls through that pointer. Each
 * forwarding method passes the held native address to an interop entry point. Most of them then
 * rethrow any exception the native side left pending. Returned native objects come back as
 * wrappers that do not own them, except getUuid, whose pooled wrapper takes ownership. Disposal
 * releases the native ref at most once under a lock and then zeroes the stored address.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native reference-counted pointer to a NodeAttachment. Disposal keys on the
/// native address held by this wrapper, and equality and hashing on the address of the attachment
/// it points to, not on the managed instance.
/// </summary>
public class NodeAttachmentRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the ref object; HandleRef keeps this wrapper reachable until each interop
  /// call using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native ref; Dispose clears it before
  /// releasing so a second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native address; cMemoryOwn decides whether Dispose will release it, so
  /// callers wrapping borrowed pointers pass false.
  /// </summary>
  public NodeAttachmentRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// this throwing.
  /// </summary>
  public static HandleRef getCPtr(NodeAttachmentRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces the held address without releasing the previous one or changing the ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }


  /// <summary>
  /// Hashes the address of the attachment the ref points to, not the ref's own address, so two
  /// distinct native refs to the same attachment hash alike; each call crosses into native code and
  /// allocates a temporary wrapper.
  /// </summary>
  public override int GetHashCode() {
    return NodeAttachment.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Non-NodeAttachmentRef arguments fall back to the base comparison; two refs are equal when they
  /// point at the same native attachment.
  /// </summary>
  public override bool Equals(object rhs) {
    NodeAttachmentRef tmp = rhs as NodeAttachmentRef;
    if( tmp == null ) {
      return base.Equals(rhs);
    }
    return (NodeAttachment.getCPtr(get()).Handle == NodeAttachment.getCPtr(tmp.get()).Handle);
  }

  /// <summary>
  /// The casts to object avoid re-entering this operator for the null checks; two nulls are equal,
  /// and one null is unequal to a non-null ref.
  /// </summary>
  public static bool operator==( NodeAttachmentRef o1, NodeAttachmentRef o2 ) {
    if( ((object)o1) == null )
      return ((object)o2) == null;
    return o1.Equals(o2);
  }

  public static bool operator!=( NodeAttachmentRef o1, NodeAttachmentRef o2 ) {
    return !(o1 == o2);
  }
  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NodeAttachmentRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// When isReferencedClass reports true, an owned ref is released by unreference and any access
  /// violation from it is swallowed; otherwise an owned ref is deleted natively. In both cases the
  /// address is zeroed, so later calls pass a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) { }
        }
      } else {    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
      swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_NodeAttachmentRef(swigCPtr);
        
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    
  }

  /// <summary>
  /// Creates an empty native ref that this wrapper owns.
  /// </summary>
  public NodeAttachmentRef() : this(agxModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native ref pointing at the given attachment; a null attachment passes a zero
  /// pointer.
  /// </summary>
  public NodeAttachmentRef(NodeAttachment ptr) : this(agxModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_1(NodeAttachment.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native ref copied from another ref, so both point at the same attachment.
  /// </summary>
  public NodeAttachmentRef(NodeAttachmentRef rp) : this(agxModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_2(NodeAttachmentRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Repoints this ref at the other ref's target; the returned wrapper does not own its address, so
  /// disposing it releases nothing.
  /// </summary>
  public NodeAttachmentRef Assign(NodeAttachmentRef rp) {
    NodeAttachmentRef ret = new NodeAttachmentRef(agxModelSWIGPINVOKE.NodeAttachmentRef_Assign__SWIG_0(swigCPtr, NodeAttachmentRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the ref overload, but takes the attachment directly; the result is again a non-owning
  /// wrapper.
  /// </summary>
  public NodeAttachmentRef Assign(NodeAttachment ptr) {
    NodeAttachmentRef ret = new NodeAttachmentRef(agxModelSWIGPINVOKE.NodeAttachmentRef_Assign__SWIG_1(swigCPtr, NodeAttachment.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(NodeAttachmentRef rp) {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_LessThan(swigCPtr, NodeAttachmentRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps the returned address without a zero check, so an empty
  /// ref still yields a non-null wrapper.
  /// </summary>
  public NodeAttachment __ref__() {
    NodeAttachment ret = new NodeAttachment(agxModelSWIGPINVOKE.NodeAttachmentRef___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef___deref__(swigCPtr);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for an empty ref; otherwise it returns a fresh non-owning wrapper each call, so
  /// identity comparison of results is meaningless and Equals here compares addresses.
  /// </summary>
  public NodeAttachment get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_get(swigCPtr);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned attachment wrapper does not own the native object, so disposing it does not free
  /// it.
  /// </summary>
  public NodeAttachment release() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_release(swigCPtr);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(NodeAttachmentRef rp) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_swap(swigCPtr, NodeAttachmentRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name crosses to native code as UTF-8 bytes, and getName decodes the same way, so non-ASCII
  /// names round-trip.
  /// </summary>
  public void setName(string name) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.NodeAttachmentRef_getName(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before a pooled wrapper is taken, so a failed call does not
  /// consume a pool item; the wrapper is non-owning.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getConstraint(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if(cPtr != System.IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getRigidBody(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if(cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The matrix is returned as a value; changing it does not move the attachment.
  /// </summary>
  public agx.AffineMatrix4x4 getWorldMatrix() {
    agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.NodeAttachmentRef_getWorldMatrix(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum with no range check, so an unknown native value
  /// becomes an undefined enum value.
  /// </summary>
  public NodeAttachment.InitializationMode getInitMode() {
    int ret = agxModelSWIGPINVOKE.NodeAttachmentRef_getInitMode(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (NodeAttachment.InitializationMode)ret;
  }

  /// <summary>
  /// Returns the native result of attaching to the given node.
  /// </summary>
  public bool initialize(Deformable1DNode node) {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_initialize(swigCPtr, Deformable1DNode.getCPtr(node));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to and reads from the native stream behind the given managed stream wrapper.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on the forwarders skip the pending-exception check, so a native error left pending
  /// surfaces on a later checked call.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload to release an owned ref.
  /// </summary>
  public void unreference() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return agxModelSWIGPINVOKE.NodeAttachmentRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxModelSWIGPINVOKE.NodeAttachmentRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Unlike the body and constraint getters, the pooled Uuid wrapper takes ownership of the
  /// returned native value.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if(cPtr != System.IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return agxModelSWIGPINVOKE.NodeAttachmentRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return agxModelSWIGPINVOKE.NodeAttachmentRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxModelSWIGPINVOKE.NodeAttachmentRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
