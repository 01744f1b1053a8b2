/*
 * Wraps a native linked-structure segment so managed code can read it. Each method passes the held
 * native handle to a matching agxSDKSWIGPINVOKE entry point, then rethrows any exception the
 * native side left pending before returning. Body, constraint and structure lookups come back as
 * pooled wrapper objects marked as not owning their native object. Vectors and scalars come back
 * by value. The static get maps a rigid body back to its segment, and Dispose gives up ownership
 * through unreference when the class is reference counted.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class LinkedSegment : agx.Referenced {
  /// <summary>
  /// Holds the segment's own pointer, while the base class receives the upcast pointer, so the two
  /// handles can differ and both must be updated together.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper must release the native object; wrappers made by
  /// lookups such as get or LinkedSegmentRef.get pass false.
  /// </summary>
  public LinkedSegment(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.LinkedSegment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(LinkedSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets an existing wrapper by updating the derived handle and, through the upcast, the base
  /// handle, in that order.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.LinkedSegment_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn before unreference means a second Dispose, whether explicit or from
        // finalization, skips this release.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException){
          }
        }
      } else {
        // A segment that is not reference counted and is owned by this wrapper cannot be destroyed
        // from managed code, so disposal throws MethodAccessException; the throw also skips the
        // handle reset and base disposal below.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native segment from a transform and half extents, and this wrapper owns it
  /// (cMemoryOwn true).
  /// </summary>
  public LinkedSegment(agx.AffineMatrix4x4 transform, agx.Vec3 halfExtents) : this(agxSDKSWIGPINVOKE.new_LinkedSegment(transform, halfExtents), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegment_getRigidBody(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null; otherwise a RigidBody wrapper taken from the pool is pointed at
    // the body with ownership false, so it is not marked to release the body.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : (agx.RigidBody)agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegment_getConstraint(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : (agx.Constraint)agx.Constraint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Vec3 getHalfExtents() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegment_getHalfExtents(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLength() {
    double ret = agxSDKSWIGPINVOKE.LinkedSegment_getLength(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxSDKSWIGPINVOKE.LinkedSegment_getCurrentLength(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getBeginPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegment_getBeginPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getEndPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegment_getEndPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegment_getCenterPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegment_getDirection(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getIndex() {
    ulong ret = agxSDKSWIGPINVOKE.LinkedSegment_getIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedStructure getLinkedStructure() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegment_getLinkedStructure(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Same pooled, non-owning pattern as getRigidBody, applied to the structure that holds this
    // segment.
    agxSDK.LinkedStructure ret = (cPtr == IntPtr.Zero) ? null : (agxSDK.LinkedStructure)agxSDK.LinkedStructure.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public static LinkedSegment get(agx.RigidBody rb) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegment_get__SWIG_0(agx.RigidBody.getCPtr(rb));
    // Returns null when the native lookup finds no segment for rb; otherwise it returns a fresh
    // non-owning wrapper, not a pooled one, and the pending-exception check runs after the wrapper
    // is built.
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
