/*
 * Wraps a native segmenting route that derives from the homogeneous-segments route. It keeps its
 * own derived pointer, while the base wrapper holds the upcast one. The constructors create owned
 * native routes, either from a starting resolution or from existing routing nodes and segments.
 * initialize and tryInitialize return owned reports.
 */
namespace agxCable {
using System;
using System.Runtime.InteropServices;

public class SegmentingRoute : HomogeneousSegmentsRoute {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by SegmentingRoute_SWIGUpcast, while this class stores
  /// the unconverted one for its own native calls.
  /// </summary>
  public SegmentingRoute(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.SegmentingRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(SegmentingRoute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers are replaced together so the derived and base views stay on the same native
    // object.
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.SegmentingRoute_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Referenced routes drop a reference through unreference. An owned route that is not referenced
  /// throws MethodAccessException after its flag is cleared, and that throw exits before the handle
  /// reset and before base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) { /* It is not safe to call any methods on deleted C++ object */ }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs inside the lock after this class's handle is zeroed, so the base can release its own
      // part.
      base.Dispose(disposing);
    }
  }

  public SegmentingRoute(double startingResolution) : this(agxCableSWIGPINVOKE.new_SegmentingRoute__SWIG_0(startingResolution), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override RouteInitializationReport initialize() {
    // The report wrapper owns its native result.
    RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.SegmentingRoute_initialize(swigCPtr), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override RouteInitializationReport tryInitialize() {
    RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.SegmentingRoute_tryInitialize(swigCPtr), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentingRoute(double resolution, double originalResolution, double maxAllowedError, RoutingNodeRefVector routingNodes, CableSegmentRefVector segments) : this(agxCableSWIGPINVOKE.new_SegmentingRoute__SWIG_1(resolution, originalResolution, maxAllowedError, RoutingNodeRefVector.getCPtr(routingNodes), CableSegmentRefVector.getCPtr(segments)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
