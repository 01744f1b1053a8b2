/*
 * Wraps a native reference object that points at a deformable 1D node, and forwards every method
 * through agxModelSWIGPINVOKE using the stored native address. Most forwarded calls then check
 * SWIGPendingException and rethrow any error the native side recorded. Native objects that come
 * back are wrapped in one of two ways: a fresh non-owning wrapper, or a pooled wrapper
 * reconfigured with a per-method ownership flag. Equality and hashing go through get(), so they
 * compare the node a reference points at, not the reference object itself. Disposal releases the
 * native object at most once: ownership is cleared under a lock and the address is zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

/// <summary>
/// Wraps a native reference-counting handle. Equality follows the address of the node the handle
/// points to, so two wrappers over the same node compare equal.
/// </summary>
public class Deformable1DNodeRef : agx.CSBase , IDisposable {
  /// <summary>
  /// Native address of the reference object, inside a HandleRef so this wrapper stays reachable
  /// during each P/Invoke call. Dispose resets it to a zero handle, and every later call forwards
  /// that zero address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native object. It is cleared before the release call, so a
  /// second Dispose, or the finalizer after an explicit Dispose, releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the address as given and adds no native reference; cMemoryOwn alone decides whether
  /// Dispose later releases it.
  /// </summary>
  public Deformable1DNodeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the constructors and methods below can pass a null
  /// argument straight to native code as a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(Deformable1DNodeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the address. It neither releases the previous native object nor changes
  /// swigCMemOwn, so the caller must keep ownership consistent.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the node the handle points to, which matches Equals, so wrappers of one
  /// node land in the same hash bucket.
  /// </summary>
  public override int GetHashCode() {
    // Each call makes a native get() call and allocates a Deformable1DNode wrapper just to read
    // the address.
    return Deformable1DNode.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Deformable1DNodeRef other = rhs as Deformable1DNodeRef;
    // Any rhs that is not a Deformable1DNodeRef, including null, falls back to the inherited
    // comparison.
    if (other == null)
      return base.Equals(rhs);
    // Two distinct native reference objects that point at the same node compare equal, because
    // only the node addresses are compared.
    return Deformable1DNode.getCPtr(get()).Handle == Deformable1DNode.getCPtr(other.get()).Handle;
  }

  public static bool operator==(Deformable1DNodeRef o1, Deformable1DNodeRef o2) {
    // The casts to object avoid re-entering this operator. Both null gives true, only the left
    // null gives false, and any other case goes to Equals.
    if (((object)o1) == null)
      return ((object)o2) == null;
    return o1.Equals((object) o2);
  }

  public static bool operator!=(Deformable1DNodeRef o1, Deformable1DNodeRef o2) {
    return !(o1 == o2);
  }

  ~Deformable1DNodeRef() {
    // The finalizer takes the same release path as an explicit Dispose, because Dispose(bool)
    // never reads its disposing argument.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose between threads, for example the finalizer thread and an explicit caller,
    // so the ownership check and clear happen together.
    lock (this) {
      // Two release paths: objects for which the inherited isReferencedClass() is true are
      // released with unreference(); all others are deleted with delete_Deformable1DNodeRef. In
      // both cases it happens only while this wrapper owns a non-zero address.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership before the native call means the release is never tried twice, even
          // if that call fails.
          swigCMemOwn = false;
          try {unreference();}
          catch(AccessViolationException){}
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_Deformable1DNodeRef(swigCPtr);
      }
      // The address is zeroed even when this wrapper never owned it, so a disposed wrapper never
      // hands the old address to native code again.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference that this wrapper owns; the pending-exception check runs
  /// only after the wrapper has taken ownership.
  /// </summary>
  public Deformable1DNodeRef() : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native reference aimed at ptr. The native side receives the address from
  /// Deformable1DNode.getCPtr.
  /// </summary>
  public Deformable1DNodeRef(Deformable1DNode ptr) : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_1(Deformable1DNode.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a second owned native reference to the same node as rp; a null rp is passed as a zero
  /// address, per getCPtr above.
  /// </summary>
  public Deformable1DNodeRef(Deformable1DNodeRef rp) : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_2(Deformable1DNodeRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Deformable1DNodeRef Assign(Deformable1DNodeRef rp) {
    // The native assignment retargets this wrapper's reference object. The returned wrapper is
    // non-owning (false), so disposing it releases nothing.
    Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DNodeRef_Assign__SWIG_0(swigCPtr, Deformable1DNodeRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNodeRef Assign(Deformable1DNode ptr) {
    Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DNodeRef_Assign__SWIG_1(swigCPtr, Deformable1DNode.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(Deformable1DNodeRef rp) {
    // The ordering is computed natively from both reference objects; a null rp is sent as a zero
    // address.
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_LessThan(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode __ref__() {
    // Unlike __deref__ and get, this always builds a wrapper, even around a zero address, so a
    // null result is never returned here.
    Deformable1DNode ret = new Deformable1DNode(agxModelSWIGPINVOKE.Deformable1DNodeRef___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef___deref__(swigCPtr);
    // A zero native address becomes null, so callers can test the result for null.
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// get() is what Equals and GetHashCode compare. It returns null when the native side yields a
  /// zero address, and any result is non-owning.
  /// </summary>
  public Deformable1DNode get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_get(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    // Both Not and isValid only forward the native result.
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode release() {
    // The node comes back in a non-owning wrapper, so disposing it does not release the node.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_release(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    // Acts on the native reference object; this wrapper keeps its address and ownership flag.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(Deformable1DNodeRef rp) {
    // The swap happens between the native reference objects. Both C# wrappers keep their own
    // swigCPtr and swigCMemOwn values.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_swap(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getPosition() {
    // The vector is marshaled by value straight from the P/Invoke call; no pooled or owning
    // wrapper is involved.
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getPosition(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLength() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getLength__SWIG_0(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLength(agxCollide.Geometry geometry) {
    // A null geometry is passed as a zero address via agxCollide.Geometry.getCPtr.
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getLength__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(NodeAttachmentRef attachment) {
    // Returns the native success flag; the NodeAttachmentRef wrapper keeps its own ownership.
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_add(swigCPtr, NodeAttachmentRef.getCPtr(attachment));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment getAttachment(ulong index) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getAttachment__SWIG_0(swigCPtr, index);
    // A zero native address becomes null; any attachment found is returned non-owning.
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment getAttachment(string name) {
    // The name is converted to UTF-8 bytes before crossing to native code, so non-ASCII names
    // arrive as multi-byte sequences.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getAttachment__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumAttachments() {
    ulong ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getNumAttachments(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode getChild(ulong i) {
    // Both getChild overloads wrap the result non-owning and return null for a zero address.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getChild__SWIG_0(swigCPtr, i);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode getChild() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getChild__SWIG_1(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumChildren() {
    // Both getNumChildren and hasChildren are answered natively.
    ulong ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getNumChildren(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasChildren() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_hasChildren(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode getParent() {
    // Returns null when the native side yields a zero address.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getParent(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Segment getSegment() {
    // Returns a non-owning Segment wrapper, or null for a zero address.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getSegment__SWIG_0(swigCPtr);
    Segment ret = (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode.DeformationData updateDeformationData() {
    // Both deformation-data methods wrap the native result without a null check and with ownership
    // false, so the node side keeps the data.
    Deformable1DNode.DeformationData ret = new Deformable1DNode.DeformationData(agxModelSWIGPINVOKE.Deformable1DNodeRef_updateDeformationData(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNode.DeformationData getDeformationData() {
    Deformable1DNode.DeformationData ret = new Deformable1DNode.DeformationData(agxModelSWIGPINVOKE.Deformable1DNodeRef_getDeformationData(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateAreaMomentOfInertia(Deformable1DGeometryFactory geometryFactory) {
    // The factory is sent as a native address; the vector result comes back by value.
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_calculateAreaMomentOfInertia(swigCPtr, Deformable1DGeometryFactory.getCPtr(geometryFactory));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Shape splitShape(agxCollide.Shape shapeInBranch, double shapePosition, Tree.Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
    // newBelowLength and newAboveLength are written by the native call through the ref parameters,
    // so their values on entry may be replaced.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_splitShape(swigCPtr, agxCollide.Shape.getCPtr(shapeInBranch), shapePosition, Tree.Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
    // The exception check runs before a pooled wrapper is taken, so a failed call does not take an
    // item from the pool.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      // The Shape wrapper comes from its pool and is reconfigured as non-owning (false).
      ret = (agxCollide.Shape)agxCollide.Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.ConstraintRef createConstraintWithParent() {
    // Unlike getConstraint, the pooled ConstraintRef is reconfigured with ownership true, so
    // disposing it releases the native object.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_createConstraintWithParent(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ConstraintRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = (agx.ConstraintRef)agx.ConstraintRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public Tree.Branch clone() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_clone(swigCPtr);
    // The branch comes back non-owning, or null for a zero address.
    Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeNotification(agxSDK.Assembly assembly, agxSDK.Simulation simulation) {
    // Both arguments are sent as native addresses; a null one becomes zero via its getCPtr.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_removeNotification(swigCPtr, agxSDK.Assembly.getCPtr(assembly), agxSDK.Simulation.getCPtr(simulation));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void storeLightData(agxStream.StorageStream str) {
    // The stream is sent by native address; storeLightData and restoreLightData share this shape
    // and return nothing.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getRigidBody() {
    // Returns a pooled RigidBody wrapper reconfigured as non-owning, or null for a zero address.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getRigidBody(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = (agx.RigidBody)agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint() {
    // A pooled non-owning Constraint wrapper, unlike the owning ConstraintRef from
    // createConstraintWithParent.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getConstraint(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = (agx.Constraint)agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Vec3 getDirection() {
    // getDirection and getLocalDirection both return vectors by value from separate native calls.
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getDirection(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getLocalDirection() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getLocalDirection(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addBranch(Tree.Branch branch) {
    // Returns the native success flag for adding the branch.
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_addBranch(swigCPtr, Tree.Branch.getCPtr(branch));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeBranch(Tree.Branch branch) {
    // The two removeBranch overloads pick the branch either by object or by index, and both return
    // the native success flag.
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_removeBranch__SWIG_0(swigCPtr, Tree.Branch.getCPtr(branch));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeBranch(uint index) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_removeBranch__SWIG_1(swigCPtr, index);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumBranches() {
    // The count is unsigned; getBranch takes a uint index in the same type.
    uint ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getNumBranches(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Tree.Branch getBranch(uint i) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getBranch(swigCPtr, i);
    // Returns a non-owning Tree.Branch, or null for a zero address.
    Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomData(agx.Referenced customData) {
    // A null customData is passed as a zero address via agx.Referenced.getCPtr.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getCustomData(swigCPtr);
    // The custom data is wrapped as non-owning agx.Referenced, or null for a zero address.
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxLoad(double translational, double rotational) {
    // Sets both limits in one native call; the two single-limit setters below change one value
    // each.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setMaxLoad(swigCPtr, translational, rotational);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxTranslationalLoad(double maxLoad) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setMaxTranslationalLoad(swigCPtr, maxLoad);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxRotationalLoad(double maxLoad) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setMaxRotationalLoad(swigCPtr, maxLoad);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2 getMaxLoad() {
    // Both limits come back together in one Vec2 by value; the two getters below read them one at
    // a time.
    agx.Vec2 ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getMaxLoad(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxTranslationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getMaxTranslationalLoad(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxRotationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getMaxRotationalLoad(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getCurrentLoad() {
    // The current-load getters mirror the max-load getters: one Vec2 call or two single-value
    // calls.
    agx.Vec2 ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentLoad(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentTranslationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentTranslationalLoad(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentRotationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentRotationalLoad(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    // From here down, reference, unreference, getReferenceCount, setFinished, isFinished, getUuid,
    // getIndex and the serialization flags skip the SWIGPendingException check, so errors recorded
    // by these calls are not rethrown here.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this parameterless unreference() on the isReferencedClass() path.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Returns the count read from native code, with no pending-exception check.
    return agxModelSWIGPINVOKE.Deformable1DNodeRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxModelSWIGPINVOKE.Deformable1DNodeRef_isFinished(swigCPtr);
  }

  public agx.Uuid getUuid() {
    // The pooled Uuid wrapper is reconfigured with ownership true, so disposing it releases its
    // native object.
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = (agx.Uuid)agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    // Unlike getUuid, setUuid does check for a pending native exception.
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    // Reads the index directly with no exception check, like the serialization and UUID-generation
    // flags below.
    return agxModelSWIGPINVOKE.Deformable1DNodeRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return agxModelSWIGPINVOKE.Deformable1DNodeRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxModelSWIGPINVOKE.Deformable1DNodeRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
