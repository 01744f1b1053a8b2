/*
 * Wraps a native sphere geometry factory built from one radius. Given a Deformable1DNode, it
 * yields a collision geometry, a width and a height. Each method passes its handles to
 * agxModelSWIGPINVOKE and rethrows a pending native exception before returning. createGeometry
 * reuses a pooled GeometryRef wrapper, and Deformable1DSphereGeometryFactory extends this class.
 */
using System;

namespace agxModel {
  public class Deformable1DRadiusGeometryFactorySphere : agxModel.Deformable1DGeometryFactory {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer converted by Deformable1DRadiusGeometryFactorySphere_SWIGUpcast.
    /// </summary>
    public Deformable1DRadiusGeometryFactorySphere(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public new static System.Runtime.InteropServices.HandleRef getCPtr(Deformable1DRadiusGeometryFactorySphere obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// When reached from a subclass's Dispose, the flag is already false, so this level only zeroes
    /// its handle and passes on to its base.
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
    /// The native sphere factory for this radius is owned by this wrapper.
    /// </summary>
    public Deformable1DRadiusGeometryFactorySphere(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactorySphere(radius), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getRadius() {
      double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getRadius(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      // A zero pointer gives null. A non-zero one takes a GeometryRef from the pool and hands it
      // the pointer with ownership true.
      agxCollide.GeometryRef ret = (cPtr == global::System.IntPtr.Zero) ? null : agxCollide.GeometryRef.GetObjectPool().GetItem(); 
      if (cPtr != global::System.IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
      return ret;
    }

    public override double getWidth(Deformable1DNode node) {
      // Width is computed natively for the node passed as a handle.
      double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override double getHeight(Deformable1DNode node) {
      // Height is computed natively in the same manner as the width.
      double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
