/*
 * Wraps a native sphere factory that extends the radius-based sphere factory and overrides only
 * the overlapping distance for a node. Its constructor takes a radius and owns the native object.
 * Disposal runs this level's release first and then calls
 * Deformable1DRadiusGeometryFactorySphere.Dispose, which zeroes its own handle and continues to
 * its base.
 */
using System;

namespace agxModel {
  public class Deformable1DSphereGeometryFactory : agxModel.Deformable1DRadiusGeometryFactorySphere {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The parent sphere factory receives the pointer converted by
    /// Deformable1DSphereGeometryFactory_SWIGUpcast.
    /// </summary>
    public Deformable1DSphereGeometryFactory(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public new static System.Runtime.InteropServices.HandleRef getCPtr(Deformable1DSphereGeometryFactory obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Being the most derived level, this is where unreference actually runs. Each base Dispose
    /// afterwards finds swigCMemOwn false.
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

    public Deformable1DSphereGeometryFactory(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DSphereGeometryFactory(radius), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override double getOverlappingDistance(Deformable1DNode node) {
      // Overrides a virtual from the base hierarchy. The distance is computed natively from the
      // node's handle, and a null node becomes a zero handle.
      double ret = agxModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
