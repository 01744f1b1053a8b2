/*
 * Wraps a native track node that is also an agxSDK.LinkedSegment. The constructor hands the upcast
 * pointer to the base class and keeps the node pointer in its own swigCPtr for node-specific
 * calls. Getters read the width, thickness, rotation axis, merge state and owning track from the
 * native node. Object results are wrapped without ownership: getMergedBody builds a non-owning
 * MergedBody, and getTrack fills a pooled Track with the pointer and ownership set to false.
 */
namespace agxVehicle {
  using System;
  using System.Runtime.InteropServices;

public class TrackNode : agxSDK.LinkedSegment {
  /// <summary>
  /// This is separate from the base class's handle. The two must point at the same node, which
  /// ReconfigureSwigPointer keeps true.
  /// </summary>
  private HandleRef swigCPtr;

  public TrackNode(IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.TrackNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both handles so node calls and inherited segment calls reach the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.TrackNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Uses swigCMemOwn inherited from the base. For an owned node that is not a referenced class, it
  /// clears ownership and throws MethodAccessException, so on that path the handle reset and
  /// base.Dispose are skipped. Otherwise it zeroes its own handle and lets the base dispose the
  /// upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
  unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public TrackNode(agx.AffineMatrix4x4 transform, agx.Vec3 halfExtents) : this(agxVehicleSWIGPINVOKE.new_TrackNode(transform, halfExtents), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWidth() {
    double ret = agxVehicleSWIGPINVOKE.TrackNode_getWidth(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThickness() {
    double ret = agxVehicleSWIGPINVOKE.TrackNode_getThickness(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getRotationAxis() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.TrackNode_getRotationAxis(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNode_getMergedBody(swigCPtr);
    // A zero pointer gives null. Otherwise the MergedBody is created with ownership false, so
    // disposing it leaves the native body alone.
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMergedWithWheel() {
    bool ret = agxVehicleSWIGPINVOKE.TrackNode_isMergedWithWheel(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Track getTrack() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNode_getTrack(swigCPtr);
    // Here the pending-exception check runs before any wrapper is taken from the pool, so a
    // failure leaves the pool untouched.
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = null;
    if ( cPtr != IntPtr.Zero )
    {
      // Reuses a Track from its pool instead of allocating one, then repoints it at this node's
      // track without taking ownership.
      ret = Track.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, false );
    }
    return ret;
  }

}

}
