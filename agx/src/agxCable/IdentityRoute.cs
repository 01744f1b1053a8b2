/*
 * Creates a segment route from a single resolution value and initializes it through its own native
 * entry points instead of those of HomogeneousSegmentsRoute. It keeps its own typed handle, and
 * the base class receives the upcast pointer.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class IdentityRoute : HomogeneousSegmentsRoute {
  /// <summary>
  /// Typed pointer for IdentityRoute calls; it hides the base class field of the same name.
  /// </summary>
  private HandleRef swigCPtr;

  public IdentityRoute(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.IdentityRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IdentityRoute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.IdentityRoute_SWIGUpcast(cPtr));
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
  /// The new native route is owned by this wrapper.
  /// </summary>
  public IdentityRoute(double resolution) : this(agxCableSWIGPINVOKE.new_IdentityRoute(resolution), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override RouteInitializationReport initialize() {
      // Overrides the base so the IdentityRoute native implementation runs; the returned report is
      // owned by the caller.
      RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.IdentityRoute_initialize(swigCPtr), true);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public override RouteInitializationReport tryInitialize() {
      RouteInitializationReport ret = new RouteInitializationReport(agxCableSWIGPINVOKE.IdentityRoute_tryInitialize(swigCPtr), true);
      if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
