/*
 * Gives managed code access to a native wire node in contact with a collision shape: its shape and
 * contact edge, surface and edge normals in world and shape frames, velocities, edge limits and
 * extra length. Every method forwards to a native function through evmeTorSWIGPINVOKE using the
 * stored handle, then checks SWIGPendingException and rethrows any error raised natively. The
 * object holds two views of one native node, its own handle and the upcast handle given to
 * WireEyeNode, so ReconfigureSwigPointer updates both.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class ShapeContactNode : WireEyeNode {
  /// <summary>
  /// Handle to the node as this class's native type. The base class is given the upcast pointer
  /// instead, so calls declared here use this handle and inherited calls use the base one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper releases the native node: the static lookups
  /// below pass false, and the public constructors pass true.
  /// </summary>
  public ShapeContactNode(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.ShapeContactNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr, so callers typed as ShapeContactNode get this class's handle; a null
  /// node yields a zero handle.
  /// </summary>
  public new static HandleRef getCPtr(ShapeContactNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints both handles at a new native node. Updating only one would leave inherited calls and
  /// calls declared here working on different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.ShapeContactNode_SWIGUpcast(cPtr ));
  }

  /// <summary>
  /// The ownership flag is cleared before any release, so a repeated Dispose does not release
  /// twice. A reference-counted node drops one reference, and an AccessViolationException from that
  /// call is ignored. For any other owned node a MethodAccessException is thrown, which skips the
  /// handle reset and base.Dispose below.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes later getCPtr calls pass a null pointer instead of a pointer to a
      // released node.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// No values are given explicitly, so they run from 0 to 3 in declaration order.
  /// </summary>
  public enum NodeExistancePolicy {
    KEEP,
    REMOVE,
    REPLACE,
    REMOVED
  }

  /// <summary>
  /// Every value except NO_ISSUES is a distinct bit, so states can be ORed together: for example,
  /// PREV_IS_CLOSE | NEXT_HAS_SAME_NORMAL is 1 + 8 = 9. NO_ISSUES (0) means no bit is set.
  /// </summary>
  public enum ContactState {
    NO_ISSUES = 0, 
    PREV_IS_CLOSE = 1 << 0, 
    NEXT_IS_CLOSE = 1 << 1, 
    PREV_HAS_SAME_NORMAL = 1 << 2, 
    NEXT_HAS_SAME_NORMAL = 1 << 3, 
    ANGLE_NOT_VALID = 1 << 4, 
    NEAR_CLAMP_POSITION = 1 << 5, 
    WORTHLESS_MIDDLE_CONTACT = 1 << 6, 
    REMOVE_IMEDIATELY = 1 << 7, 
    LEAVING_GYPSY = 1 << 8
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native call returns a zero pointer. The wrapper
  /// is built before the pending-exception check, so a native error still throws and the wrapper is
  /// simply dropped.
  /// </summary>
  public static ShapeContactNode createFromWorld(agxCollide.Shape shape, double wireRadius, agx.Vec3 surfacePosition, SWIGTYPE_p_ShapeCurvature worldCurvature) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactNode_createFromWorld(agxCollide.Shape.getCPtr(shape), wireRadius, surfacePosition, SWIGTYPE_p_ShapeCurvature.getCPtr(worldCurvature));
    ShapeContactNode ret = (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own the node (cMemoryOwn false), and a zero pointer from the native side
  /// gives null.
  /// </summary>
  public static ShapeContactNode getAsShapeContact(WireNode node) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactNode_getAsShapeContact__SWIG_0(WireNode.getCPtr(node));
    ShapeContactNode ret = (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three public constructors create the native node and take ownership, so Dispose on them
  /// goes through the release path above.
  /// </summary>
  public ShapeContactNode() : this(evmeTorSWIGPINVOKE.new_ShapeContactNode__SWIG_0(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeContactNode(agxCollide.Shape shape) : this(evmeTorSWIGPINVOKE.new_ShapeContactNode__SWIG_1(agxCollide.Shape.getCPtr(shape)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeContactNode(agxCollide.Shape shape, double wireRadius, agx.Vec3 shapeLocalPoint) : this(evmeTorSWIGPINVOKE.new_ShapeContactNode__SWIG_2(agxCollide.Shape.getCPtr(shape), wireRadius, shapeLocalPoint), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns null arguments into zero handles, so passing a null prevNode or nextNode raises
  /// no managed exception here.
  /// </summary>
  public bool initialize(Wire wire, WireNode prevNode, WireNode nextNode, agx.Vec3 surfacePoint) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactNode_initialize(swigCPtr, Wire.getCPtr(wire), WireNode.getCPtr(prevNode), WireNode.getCPtr(nextNode), surfacePoint);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCylinderContactState() {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactNode_hasCylinderContactState(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool handleCylinderContact() {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactNode_handleCylinderContact(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNearClampPosition(double edgeDefaultLength) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactNode_isNearClampPosition(swigCPtr, edgeDefaultLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check runs before any pooled Shape is taken, so a failed call throws without
  /// touching the pool. On success a pooled Shape is repointed at the native shape without
  /// ownership, and a zero pointer gives null.
  /// </summary>
  public agxCollide.Shape getShape() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactNode_getShape__SWIG_0(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Shape ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agxCollide.Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike getShape, this wraps the returned pointer even when it is zero, so the result is never
  /// null.
  /// </summary>
  public new SWIGTYPE_p_ShapeContactEdge getShapeContactEdge() {
    SWIGTYPE_p_ShapeContactEdge ret = new SWIGTYPE_p_ShapeContactEdge(evmeTorSWIGPINVOKE.ShapeContactNode_getShapeContactEdge__SWIG_0(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWorldPosition(agx.Vec3 worldPosition) {
    evmeTorSWIGPINVOKE.ShapeContactNode_setWorldPosition(swigCPtr, worldPosition);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 velocity() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactNode_velocity(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base getter, so calls through a base-class reference reach this native function;
  /// velocity() above calls a different native function.
  /// </summary>
  public override agx.Vec3 getVelocity() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactNode_getVelocity(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVelocity(agx.Vec3 velocity) {
    evmeTorSWIGPINVOKE.ShapeContactNode_setVelocity(swigCPtr, velocity);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getEdgeVelocity() {
    double ret = evmeTorSWIGPINVOKE.ShapeContactNode_getEdgeVelocity(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEdgeVelocity(double vel) {
    evmeTorSWIGPINVOKE.ShapeContactNode_setEdgeVelocity(swigCPtr, vel);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldSurfaceNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactNode_getWorldSurfaceNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldEdgeNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactNode_getWorldEdgeNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both ends are written back into the caller's variables through ref, and their incoming values
  /// are passed to the native call as well.
  /// </summary>
  public void getWorldEdgeEnds(ref agx.Vec3 edgeStart, ref agx.Vec3 edgeEnd) {
    evmeTorSWIGPINVOKE.ShapeContactNode_getWorldEdgeEnds(swigCPtr, ref edgeStart, ref edgeEnd);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getEdgeStart() {
    double ret = evmeTorSWIGPINVOKE.ShapeContactNode_getEdgeStart(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getEdgeEnd() {
    double ret = evmeTorSWIGPINVOKE.ShapeContactNode_getEdgeEnd(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getShapeSurfaceNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactNode_getShapeSurfaceNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getShapeEdgeNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactNode_getShapeEdgeNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getShapeTranslate() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactNode_getShapeTranslate(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeTranslate(agx.Vec3 localPos) {
    evmeTorSWIGPINVOKE.ShapeContactNode_setShapeTranslate(swigCPtr, localPos);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getExtraLength() {
    double ret = evmeTorSWIGPINVOKE.ShapeContactNode_getExtraLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExtraLength(double extraLength) {
    evmeTorSWIGPINVOKE.ShapeContactNode_setExtraLength(swigCPtr, extraLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base setter; a null edge is passed as a zero handle.
  /// </summary>
  public new void setShapeContactEdge(SWIGTYPE_p_ShapeContactEdge shapeContactEdge) {
    evmeTorSWIGPINVOKE.ShapeContactNode_setShapeContactEdge(swigCPtr, SWIGTYPE_p_ShapeContactEdge.getCPtr(shapeContactEdge));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetEdgeLength(double edgeHalfLength) {
    evmeTorSWIGPINVOKE.ShapeContactNode_resetEdgeLength(swigCPtr, edgeHalfLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
