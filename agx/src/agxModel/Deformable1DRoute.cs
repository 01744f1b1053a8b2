/*
 * Wraps the native route base from which the node route and the point route derive, itself derived
 * from agx.Referenced. It offers two initialization calls that each return an owning
 * Deformable1DInitializationReport, a virtual postInitialize hook, non-owning access to the node
 * vector, and the resolution per unit length. Every call passes this level's handle to
 * agxModelSWIGPINVOKE and rethrows any pending native exception.
 */
using System;

namespace agxModel {
  public class Deformable1DRoute : agx.Referenced {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// agx.Referenced receives the pointer converted by Deformable1DRoute_SWIGUpcast.
    /// </summary>
    public Deformable1DRoute(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DRoute_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public new static System.Runtime.InteropServices.HandleRef getCPtr(Deformable1DRoute obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DRoute_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Subclass Dispose methods reach here with swigCMemOwn already cleared, so only the handle is
    /// zeroed before control moves to agx.Referenced.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              this.unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public Deformable1DInitializationReport initialize() {
      // The report wrapper is created as owning, so disposing it releases the native report.
      Deformable1DInitializationReport ret = new Deformable1DInitializationReport(agxModelSWIGPINVOKE.Deformable1DRoute_initialize(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Deformable1DInitializationReport tryInitialize() {
      // Same wrapping as initialize, through the native tryInitialize entry point.
      Deformable1DInitializationReport ret = new Deformable1DInitializationReport(agxModelSWIGPINVOKE.Deformable1DRoute_tryInitialize(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual, so a C# subclass may override it; this version only forwards to the native call.
    /// </summary>
    public virtual void postInitialize() {
      agxModelSWIGPINVOKE.Deformable1DRoute_postInitialize(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t getNodes() {
      // The vector wrapper is non-owning, so it never frees the route's node storage.
      SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t(agxModelSWIGPINVOKE.Deformable1DRoute_getNodes(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Read from the native route on each call.
    /// </summary>
    public double getResolutionPerUnitLength() {
      double ret = agxModelSWIGPINVOKE.Deformable1DRoute_getResolutionPerUnitLength(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
