/*
 * Wraps a native capsule geometry factory configured by a single radius. For a given
 * Deformable1DNode it supplies a collision geometry, a width and a height. Each override forwards
 * the node's handle to its agxModelSWIGPINVOKE entry point and rethrows any pending native
 * exception before returning. createGeometry does not allocate a fresh wrapper; it takes one from
 * the GeometryRef object pool and repoints it at the returned native geometry.
 */
using System;

namespace agxModel {
  public class Deformable1DRadiusGeometryFactoryCapsule : agxModel.Deformable1DGeometryFactory {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by the capsule upcast call, while this level keeps
    /// its own.
    /// </summary>
    public Deformable1DRadiusGeometryFactoryCapsule(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public new static System.Runtime.InteropServices.HandleRef getCPtr(Deformable1DRadiusGeometryFactoryCapsule obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// swigCMemOwn is cleared before base.Dispose runs, so the Deformable1DGeometryFactory level
    /// sees it false and does not unreference again.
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

    /// <summary>
    /// The native factory created for this radius is owned by this wrapper.
    /// </summary>
    public Deformable1DRadiusGeometryFactoryCapsule(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactoryCapsule(radius), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getRadius() {
      double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getRadius(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      // A zero native pointer returns null. Otherwise a pooled GeometryRef is reused and, on the
      // next line, repointed with ownership true.
      agxCollide.GeometryRef ret = (cPtr == global::System.IntPtr.Zero) ? null : agxCollide.GeometryRef.GetObjectPool().GetItem(); 
      if (cPtr != global::System.IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
      return ret;
    }

    public override double getWidth(Deformable1DNode node) {
      // Width is computed natively from the node; a null node is sent as a zero handle.
      double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override double getHeight(Deformable1DNode node) {
      // Height follows the same path as width, through its own native entry point.
      double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
