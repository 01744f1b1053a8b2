/*
 * Wraps a native cable route made of segments, exposing node insertion, error and resolution
 * settings, and route initialization. The base class receives the upcast pointer and keeps its
 * own, while this class keeps the route-typed handle that its native calls use. initialize and
 * tryInitialize are virtual, so subclasses route them to their own native entry points, and each
 * call returns a report that the caller owns.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class HomogeneousSegmentsRoute : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The same native object is seen through two pointers: the upcast one goes to agx.Referenced,
  /// and cPtr is kept here for route calls.
  /// </summary>
  public HomogeneousSegmentsRoute(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HomogeneousSegmentsRoute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Disposal clears this level's handle, then hands over to the base class, so each level of the
  /// hierarchy detaches its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned instance that is not reference counted is not deleted here; this throws
        // MethodAccessException instead.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
  public bool add(RoutingNode node) {
      bool ret = agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_add(swigCPtr, RoutingNode.getCPtr(node));
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public void setMaxAllowedError(double error) {
      agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_setMaxAllowedError(swigCPtr, error);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  public double getMaxAllowedError() {
      double ret = agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_getMaxAllowedError(swigCPtr);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public double getResolution() {
      double ret = agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_getResolution(swigCPtr);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public RoutingNodeRefVector getRouteNodes() {
      // The vector is created without ownership, so disposing it does not free the route's native
      // node list.
      RoutingNodeRefVector ret = new RoutingNodeRefVector(agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_getRouteNodes(swigCPtr), false);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public CableSegmentRefVector getSegments() {
      // A non-owning view of the route's segments; the route keeps ownership of the native vector.
      CableSegmentRefVector ret = new CableSegmentRefVector(agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_getSegments(swigCPtr), false);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public virtual RouteInitializationReport initialize() {
      // The report is created as owned, so the caller releases it by disposing it.
      RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_initialize(swigCPtr), true);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public virtual RouteInitializationReport tryInitialize() {
      // Called through this virtual method, a subclass instance uses its own native tryInitialize
      // entry point.
      RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.HomogeneousSegmentsRoute_tryInitialize(swigCPtr), true);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
