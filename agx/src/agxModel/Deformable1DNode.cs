/*
 * Wraps a native one-dimensional deformable node as a Tree.Branch, with its position, length,
 * attachments, children, parent, segment, rigid body, constraint and a nested DeformationData
 * object. Every member passes the wrapped native pointer to an agxModelSWIGPINVOKE entry point. It
 * then rethrows any exception the native side left pending, so callers see native errors as
 * managed exceptions. Native objects come back in one of three forms: a new non-owning wrapper, a
 * pooled wrapper reconfigured around the pointer, or null when the pointer is zero. Wrappers made
 * by the public transform constructors own their native node, and Dispose later gives that
 * ownership up.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DNode : Tree.Branch {
  /// <summary>
  /// This is the pointer to the native node as this class sees it. The base class keeps its own
  /// upcast pointer, so both must be changed together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the native base type, while this class keeps the
  /// original. cMemoryOwn decides whether Dispose releases the native node.
  /// </summary>
  public Deformable1DNode(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DNode obj) {
    // A null wrapper maps to a zero handle, so passing null sends a null pointer to the native
    // side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base pointer is upcast again here for the same reason as in the constructor, so the two
    // stored pointers keep referring to one native object.
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DNode_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock on this object stops concurrent disposals from both releasing the node. Clearing
    // swigCMemOwn before releasing makes a second call do nothing.
    lock(this) {
      // Reference-counted native nodes are released by dropping one reference instead of being
      // deleted.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        // A node that is not reference-counted but owns its memory is not deleted. Ownership is
        // dropped and an exception is thrown, so the handle reset and base disposal below do not
        // run on this path.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base disposal, so later calls through this wrapper pass a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper already owns the new native node when the pending-exception check runs.
  /// </summary>
  public Deformable1DNode(agx.AffineMatrix4x4 transform) : this(agxModelSWIGPINVOKE.new_Deformable1DNode__SWIG_0(transform), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null attachment is passed to the native constructor as a zero pointer.
  /// </summary>
  public Deformable1DNode(agx.AffineMatrix4x4 transform, NodeAttachment attachment) : this(agxModelSWIGPINVOKE.new_Deformable1DNode__SWIG_1(transform, NodeAttachment.getCPtr(attachment)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getPosition() {
    // Every forwarding method follows this order: read the native result first, then rethrow any
    // exception the native call left pending, then return.
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNode_getPosition(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLength() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNode_getLength__SWIG_0(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(NodeAttachmentRef attachment) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNode_add(swigCPtr, NodeAttachmentRef.getCPtr(attachment));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment getAttachment(ulong index) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getAttachment__SWIG_0(swigCPtr, index);
    // The attachment wrapper is created with ownership false, so disposing it does not release the
    // native attachment.
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment getAttachment(string name) {
    // The name is converted to UTF-8 bytes before crossing to the native side.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getAttachment__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumAttachments() {
    ulong ret = agxModelSWIGPINVOKE.Deformable1DNode_getNumAttachments(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode getChild(ulong i) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getChild__SWIG_0(swigCPtr, i);
    // Each call builds a new wrapper object around the native child, even when the same child is
    // asked for twice.
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode getChild() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getChild__SWIG_1(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumChildren() {
    ulong ret = agxModelSWIGPINVOKE.Deformable1DNode_getNumChildren(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasChildren() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNode_hasChildren(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode getParent() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getParent(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Segment getSegment() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getSegment__SWIG_0(swigCPtr);
    Segment ret = (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode.DeformationData updateDeformationData() {
    // Unlike the other object-returning methods, this one makes no null check. A non-owning
    // DeformationData wrapper is always built around whatever pointer comes back.
    Deformable1DNode.DeformationData ret = new Deformable1DNode.DeformationData(agxModelSWIGPINVOKE.Deformable1DNode_updateDeformationData(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode.DeformationData getDeformationData() {
    // This reads through the native getter instead of the update call. The wrapper is likewise
    // non-owning and is built without a null check.
    Deformable1DNode.DeformationData ret = new Deformable1DNode.DeformationData(agxModelSWIGPINVOKE.Deformable1DNode_getDeformationData(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateAreaMomentOfInertia(Deformable1DGeometryFactory geometryFactory) {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNode_calculateAreaMomentOfInertia(swigCPtr, Deformable1DGeometryFactory.getCPtr(geometryFactory));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getLength(agxCollide.Geometry geometry) {
    double ret = agxModelSWIGPINVOKE.Deformable1DNode_getLength__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agxCollide.Shape splitShape(agxCollide.Shape shapeInBranch, double shapePosition, Tree.Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
    // newBelowLength and newAboveLength are passed by reference, so the native split writes both
    // lengths back into the caller's variables.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_splitShape(swigCPtr, agxCollide.Shape.getCPtr(shapeInBranch), shapePosition, Tree.Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
    // The pending-exception check runs before a Shape is taken from the pool, so a failed split
    // takes nothing from the pool.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      /*WARNING: OBS HACK , changes ownership model so we can recycle this object*/
      ret = agxCollide.Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override agx.ConstraintRef createConstraintWithParent() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_createConstraintWithParent(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ConstraintRef ret = null;
    if (cPtr != IntPtr.Zero) {
      /*WARNING: OBS HACK , changes ownership model so we can recycle this object*/
      ret = agx.ConstraintRef.GetObjectPool().GetItem();
      // Unlike the pooled Shape, RigidBody and Constraint returns, which pass false, the
      // ConstraintRef is reconfigured with true.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public override Tree.Branch clone() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_clone(swigCPtr);
    // The clone is wrapped as a plain non-owning Tree.Branch rather than as a Deformable1DNode.
    Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void removeNotification(agxSDK.Assembly assembly, agxSDK.Simulation simulation) {
    // A null assembly or simulation is passed as a zero pointer through its getCPtr.
    agxModelSWIGPINVOKE.Deformable1DNode_removeNotification(swigCPtr, agxSDK.Assembly.getCPtr(assembly), agxSDK.Simulation.getCPtr(simulation));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void storeLightData(agxStream.StorageStream str) {
    // storeLightData and restoreLightData both hand the stream's native pointer to the native
    // node, and a null stream becomes a zero pointer.
    agxModelSWIGPINVOKE.Deformable1DNode_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DNode_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getRigidBody(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      /*WARNING: OBS HACK , changes ownership model so we can recycle this object*/
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getConstraint(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      /*WARNING: OBS HACK , changes ownership model so we can recycle this object*/
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNode_getDirection(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getLocalDirection() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNode_getLocalDirection(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separately allocated native data holding a translational force, a rotational force and a
  /// relative rotation. The properties read and write the native fields directly, and the class
  /// manages its own ownership and disposal.
  /// </summary>
  public class DeformationData : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// This flag is true while this wrapper must release the native data. Dispose clears it on the
    /// first release.
    /// </summary>
    protected bool swigCMemOwn;

    public DeformationData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Deformable1DNode.DeformationData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// Hashing and equality use only the native address, so two wrappers around the same native
    /// data are equal and hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }
    public override bool Equals(object rhs) {
      DeformationData rhsRef = rhs as DeformationData;
      // Comparing against anything that is not a DeformationData falls back to the base equality.
      return (rhsRef != null) ? (this.swigCPtr.Handle == rhsRef.swigCPtr.Handle) : base.Equals(rhs);
    }
    public static bool operator ==(DeformationData o1, DeformationData o2) {
      // The casts to object avoid recursing into this operator. A null left side equals only a
      // null right side.
      return (!((object)o1 == null) ? o1.Equals((object)o2) : ((object)o2 == null));
    }
    public static bool operator !=(DeformationData o1, DeformationData o2) {
      return !(o1 == o2);
    }

    ~DeformationData() {
      // The finalizer disposes with disposing false, which still releases owned native data.
      Dispose(false);
    }

    public new void Dispose() {
      Dispose(true);
      // After an explicit dispose, finalization is suppressed, so the native data is released
      // once.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Reference-counted data is unreferenced. Otherwise owned data is deleted directly, unlike
        // the node, whose destructor cannot be called from here.
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxModelSWIGPINVOKE.delete_Deformable1DNode_DeformationData(swigCPtr);
          }
        }
        // The handle is zeroed even when nothing was owned, so the wrapper no longer points at the
        // native data.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    public agx.Vec3 translationalForce {
      // The setters check for a pending native exception after writing, while the getters return
      // the native value without that check.
      set {
        agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_translationalForce_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_translationalForce_get(swigCPtr);
      } 
    }

    public agx.Vec3 rotationalForce {
      set {
        agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_rotationalForce_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_rotationalForce_get(swigCPtr);
      } 
    }

    public agx.Quat relativeRotation {
      set {
        agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_relativeRotation_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_relativeRotation_get(swigCPtr);
      } 
    }

    /// <summary>
    /// The native data is serialized to the stream by the native side, and restoreLightData reads
    /// it back the same way.
    /// </summary>
    public void storeLightData(agxStream.StorageStream str) {
      agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void restoreLightData(agxStream.StorageStream str) {
      agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This creates new native data owned by this wrapper, so Dispose or the finalizer will delete
    /// or unreference it.
    /// </summary>
    public DeformationData() : this(agxModelSWIGPINVOKE.new_Deformable1DNode_DeformationData(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
