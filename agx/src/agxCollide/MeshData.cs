/*
 * Wraps native triangle mesh data, giving access to its vertices, indices, triangle count and
 * bound. Each call passes the handle to native code and rethrows any pending native exception. The
 * Referenced base holds an upcast copy of the pointer, which ReconfigureSwigPointer keeps in step,
 * and only a reference-counted release is possible.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class MeshData : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps the unconverted one for MeshData calls.
  /// </summary>
  public MeshData(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.MeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer( IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.MeshData_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before any release, so repeated Dispose calls release nothing twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        // An owning wrapper that is not reference-counted cannot free the object. Ownership is
        // cleared and MethodAccessException is thrown, which skips the handle reset and base
        // disposal below.
        if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) 
        {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper.
  /// </summary>
  public MeshData() : this(agxCollideSWIGPINVOKE.new_MeshData(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3Vector getVertices() {
    // The vector is wrapped with ownership false, so disposing the returned wrapper does not
    // release the native vector.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.MeshData_getVertices__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.UInt32Vector getIndices() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideSWIGPINVOKE.MeshData_getIndices__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = agxCollideSWIGPINVOKE.MeshData_getNumTriangles(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB getBound() {
    // Like getVertices, the bound is wrapped without ownership.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.MeshData_getBound(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
