/*
 * Creates a segment route from a target resolution and initializes it through its own native entry
 * points instead of those of HomogeneousSegmentsRoute. It keeps its own typed handle and passes
 * the upcast pointer to the base class.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class PathRoute : HomogeneousSegmentsRoute {
  /// <summary>
  /// Typed pointer for PathRoute calls; it hides the base class field of the same name.
  /// </summary>
  private HandleRef swigCPtr;

  public PathRoute(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.PathRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathRoute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.PathRoute_SWIGUpcast(cPtr));
  }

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
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native route is owned by this wrapper; targetResolution is passed to the native
  /// constructor unchanged.
  /// </summary>
  public PathRoute(double targetResolution) : this(agxCableSWIGPINVOKE.new_PathRoute(targetResolution), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override RouteInitializationReport initialize() {
      // Overrides the base so the PathRoute native implementation runs; the returned report is
      // owned by the caller.
      RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.PathRoute_initialize(swigCPtr), true);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public override RouteInitializationReport tryInitialize() {
      RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.PathRoute_tryInitialize(swigCPtr), true);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
