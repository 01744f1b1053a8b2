/*
 * Exposes native wire-to-shape contact utilities to managed code. Instance methods pass this
 * object's handle along with their arguments to evmeTorSWIGPINVOKE, while static helpers act only
 * on the nodes or shapes given. Each wrapped operation checks the pending-exception slot right
 * after the native call and rethrows, so a native failure surfaces before its result reaches the
 * caller. Results that may be absent, such as the material, geometry and shape contact nodes,
 * become null on a zero pointer and are otherwise wrapped without ownership. Vectors such as edge
 * ends, points and normals come back through ref parameters alongside the return value.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

public class ShapeContactColliderUtils : agx.Referenced {
  /// <summary>
  /// Pointer to the derived native type. The base class keeps its own upcast pointer, so the two
  /// must always be changed together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public ShapeContactColliderUtils(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.ShapeContactColliderUtils_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr and returns the derived pointer; a null wrapper gives a zero handle.
  /// </summary>
  public new static HandleRef getCPtr(ShapeContactColliderUtils obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the derived and the upcast pointer. If only one were rebound, calls through this
  /// class and through the base would reach different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.ShapeContactColliderUtils_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Inside the lock, a reference-counted object is released with unreference and any other is
    // deleted, each only while owned and non-null. Ownership is cleared first, so a repeated call
    // frees nothing.
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Ignore
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          evmeTorSWIGPINVOKE.delete_ShapeContactColliderUtils(swigCPtr);
        }
      }
      // The derived handle is zeroed before base.Dispose runs, and the base receives the same
      // disposing flag.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native instance and owns it, so disposing this wrapper frees it.
  /// </summary>
  public ShapeContactColliderUtils() : this(evmeTorSWIGPINVOKE.new_ShapeContactColliderUtils(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool replaceContactNodesWithShapeContacts(Wire wire) {
    // Uses this instance's handle; a null wire becomes a zero pointer through Wire.getCPtr.
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_replaceContactNodesWithShapeContacts(swigCPtr, Wire.getCPtr(wire));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getLocalEdgeEnds(WireNode node, ref agx.Vec3 edgeStart, ref agx.Vec3 edgeEnd) {
    // Both vectors go to the native call by reference, so values it writes replace the caller's
    // edgeStart and edgeEnd.
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_getLocalEdgeEnds(WireNode.getCPtr(node), ref edgeStart, ref edgeEnd);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Material getMaterial(agxCollide.Shape shape) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_getMaterial(agxCollide.Shape.getCPtr(shape));
    // A zero pointer yields null. Otherwise the material is wrapped with ownership set to false.
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3 getWorldEdgeNormal(WireNode node) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_getWorldEdgeNormal(WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.Geometry getGeometry(WireNode node) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_getGeometry__SWIG_0(WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Unlike getMaterial, a non-null geometry comes from the Geometry object pool, rebound as
    // non-owning. The exception check runs before any pooled item is taken.
    agxCollide.Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static agx.Vec3 getWorldSurfaceNormal(WireNode node) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_getWorldSurfaceNormal(WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool onSameGeometry(WireNode node, WireNode otherNode) {
    // Static and stateless: only the two nodes' pointers reach the native call.
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_onSameGeometry(WireNode.getCPtr(node), WireNode.getCPtr(otherNode));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getEdgeVelocity(WireNode node) {
    double ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_getEdgeVelocity(WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasCylinderProperies(agxCollide.Shape shape) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_hasCylinderProperies(agxCollide.Shape.getCPtr(shape));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool findCylinderSurfacePositionAndNormal(agxCollide.Shape shape, agx.Vec3 nodeWp, ref agx.Vec3 cylCenterWorld, ref agx.Vec3 cylSurfaceVectorWorld, ref agx.Vec3 alongCylinderAxisVectorWorld) {
    // nodeWp is passed by value. The center, surface vector and axis vector are written back
    // through their ref parameters.
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_findCylinderSurfacePositionAndNormal(agxCollide.Shape.getCPtr(shape), nodeWp, ref cylCenterWorld, ref cylSurfaceVectorWorld, ref alongCylinderAxisVectorWorld);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeContactNode createShapeContact(Wire wire, agxCollide.Shape shape, agx.Vec3 wp) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_createShapeContact(swigCPtr, Wire.getCPtr(wire), agxCollide.Shape.getCPtr(shape), wp);
    // The wrapper is built before the exception check, so a pending exception discards an already
    // created non-owning node.
    ShapeContactNode ret = (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeContactNode convertToShapeContact(Wire wire, WireContactNode cn) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_convertToShapeContact(swigCPtr, Wire.getCPtr(wire), WireContactNode.getCPtr(cn));
    // Same pattern as createShapeContact: null on a zero pointer, non-owning otherwise, with the
    // exception check after wrapping.
    ShapeContactNode ret = (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateCornerAngle(SWIGTYPE_p_ShapeContactEdge edge, double wireRadius, double wirePrecision) {
    // The edge reaches native code only as the pointer from its getCPtr; the two doubles are
    // passed through unchanged.
    double ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_calculateCornerAngle(swigCPtr, SWIGTYPE_p_ShapeContactEdge.getCPtr(edge), wireRadius, wirePrecision);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void generateSupportContact(agxSDK.Simulation sim, ShapeContactNode cn, agxCollide.Geometry otherGeom) {
    // Returns nothing, so its only observable results are native side effects or a thrown
    // exception.
    evmeTorSWIGPINVOKE.ShapeContactColliderUtils_generateSupportContact(swigCPtr, agxSDK.Simulation.getCPtr(sim), ShapeContactNode.getCPtr(cn), agxCollide.Geometry.getCPtr(otherGeom));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDeepestContact(agx.Vec3 wirePos, double radius, agxCollide.Shape myShape, ref agx.Vec3 point, ref agx.Vec3 normal, ref double depth) {
    // point, normal and depth are passed by reference, so the native call can overwrite all three
    // in the caller's variables.
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_getDeepestContact(swigCPtr, wirePos, radius, agxCollide.Shape.getCPtr(myShape), ref point, ref normal, ref depth);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool collideSphereAndShape(agx.Vec3 worldPos, double sphereRadius, agxCollide.Shape shape, SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    // The contact point vector is passed as a pointer, so changes made natively are visible in the
    // caller's object after the call.
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_collideSphereAndShape(swigCPtr, worldPos, sphereRadius, agxCollide.Shape.getCPtr(shape), SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool collideWireSegmentAndShape(double radius, agx.Vec3 sStart, agx.Vec3 sEnd, agxCollide.Shape shape, SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_collideWireSegmentAndShape(swigCPtr, radius, sStart, sEnd, agxCollide.Shape.getCPtr(shape), SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint collideLineAndShape(agx.Vec3 sStart, agx.Vec3 sEnd, agxCollide.Shape shape, SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    // Returns an unsigned integer instead of a bool and passes it back unchanged.
    uint ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_collideLineAndShape(swigCPtr, sStart, sEnd, agxCollide.Shape.getCPtr(shape), SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool collideWithShape(WireNode node, agxCollide.Shape shape, double wireRadius) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_collideWithShape(swigCPtr, WireNode.getCPtr(node), agxCollide.Shape.getCPtr(shape), wireRadius);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool collideEdgeParallelLinesNearShape(SWIGTYPE_p_ShapeContactEdge edge, agxCollide.Shape shape, double allowedOverlap) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_collideEdgeParallelLinesNearShape(swigCPtr, SWIGTYPE_p_ShapeContactEdge.getCPtr(edge), agxCollide.Shape.getCPtr(shape), allowedOverlap);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint handleStuckInsideOtherShape(uint numToReconsider, agx.Vec3 edgeStart, agx.Vec3 edgeCenter, agx.Vec3 edgeEnd, agxCollide.Shape shape, SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    // numToReconsider goes in as an unsigned value and an unsigned value comes back. The three
    // edge points are passed by value, so the caller's vectors are not changed.
    uint ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_handleStuckInsideOtherShape(swigCPtr, numToReconsider, edgeStart, edgeCenter, edgeEnd, agxCollide.Shape.getCPtr(shape), SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool collectContactPointsForEdgeClamping(SWIGTYPE_p_ShapeContactEdge edge, agxCollide.Shape shape, double allowedOverlap, SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    // Same pointer passing as collideEdgeParallelLinesNearShape, with the contact point vector
    // added so results can be written into the caller's vector.
    bool ret = evmeTorSWIGPINVOKE.ShapeContactColliderUtils_collectContactPointsForEdgeClamping(swigCPtr, SWIGTYPE_p_ShapeContactEdge.getCPtr(edge), agxCollide.Shape.getCPtr(shape), allowedOverlap, SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
} // ShapeContactColliderUtils
} // evmeTor
