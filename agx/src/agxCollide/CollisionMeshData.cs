/*
 * Wraps native triangle-mesh data prepared for collision, adding to the base mesh data
 * per-triangle normals, maximum edge lengths, half-edge connectivity and mass properties such as
 * volume, center and inertia. Each query forwards the handle to a native function and rethrows any
 * pending native error. Every container or matrix it returns is wrapped without ownership, so the
 * returned proxies release nothing natively and read the native storage they point at. Disposal
 * drops a native reference for reference-counted objects and refuses otherwise, because the native
 * destructor is not publicly callable.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class CollisionMeshData : MeshData {
  /// <summary>
  /// Pointer typed as collision mesh data; the base MeshData holds a separately upcast pointer to
  /// the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast gives the base class an address of its own type while this class keeps the
  /// derived one.
  /// </summary>
  public CollisionMeshData(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.CollisionMeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CollisionMeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both pointers together so the base and derived views keep addressing one native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.CollisionMeshData_SWIGUpcast(cPtr));
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        // Only an owning proxy with a live handle releases anything; ownership is cleared first so
        // a repeated Dispose does nothing more.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            // Releases by dropping a native reference, swallowing an AccessViolationException if
            // the release raises one.
            this.unreference();
          }
          catch (System.AccessViolationException) {
            // Catch access violation exception that can be invoked when an ordinary new (not shared_ptr) object is deleted
          }

        }
      } else {        
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Throwing here skips zeroing the handle and skips base.Dispose.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned, so disposing this proxy drops its reference.
  /// </summary>
  public CollisionMeshData() : this(agxCollideSWIGPINVOKE.new_CollisionMeshData(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CollisionMeshData deepCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.CollisionMeshData_deepCopy(swigCPtr);
    // The copy is wrapped as non-owning, so disposing it drops no native reference, and a zero
    // pointer yields null; the wrapper is built before the pending-error check, so a failed call
    // throws and the wrapper is never returned.
    CollisionMeshData ret = (cPtr == IntPtr.Zero) ? null : new CollisionMeshData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3Vector getNormals() {
    // False means the vector proxy does not own the native storage, so disposing it leaves the
    // mesh's normals intact.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.CollisionMeshData_getNormals(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_float_t getTriangleMaximumEdgeLengths() {
    // Returned as an opaque pointer wrapper without ownership; its type exposes no element access
    // here.
    SWIGTYPE_p_agx__VectorPODT_float_t ret = new SWIGTYPE_p_agx__VectorPODT_float_t(agxCollideSWIGPINVOKE.CollisionMeshData_getTriangleMaximumEdgeLengths(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.UInt32Vector getHalfEdges() {
    // Returned without ownership, like the normals, so the connectivity data stays with the mesh.
    agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideSWIGPINVOKE.CollisionMeshData_getHalfEdges(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalMaximumEdgeLength() {
    double ret = agxCollideSWIGPINVOKE.CollisionMeshData_getTotalMaximumEdgeLength(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasHalfEdge() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_hasHalfEdge(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.SPDMatrix3x3 getInertia() {
    // The matrix is wrapped without ownership, unlike Shape.calculateInertia results in Box and
    // Capsule, which own theirs.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.CollisionMeshData_getInertia(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.CollisionMeshData_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolume() {
    double ret = agxCollideSWIGPINVOKE.CollisionMeshData_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomMargin() {
    double ret = agxCollideSWIGPINVOKE.CollisionMeshData_getBottomMargin(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTerrain() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_isTerrain(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInternalCenterPoint() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_hasInternalCenterPoint(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
