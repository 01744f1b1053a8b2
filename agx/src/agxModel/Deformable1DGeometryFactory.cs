/*
 * Wraps the native geometry factory that works per Deformable1D node: given a node it creates a
 * collision geometry and reports width, height and overlapping distance. All four methods are
 * virtual, and subclasses such as the capsule factory override getOverlappingDistance to reach a
 * different native function. createGeometry is the only method returning an object, and it draws
 * that wrapper from GeometryRef's object pool instead of constructing one.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DGeometryFactory : agx.Referenced {
  private HandleRef swigCPtr;

  public Deformable1DGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DGeometryFactory_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rule as the other Referenced wrappers: unreference when owned, throw when the
  /// object isn't reference counted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {}
          }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native factory yields no geometry; otherwise a pooled GeometryRef is
  /// reconfigured to the new pointer with ownership set.
  /// </summary>
  public virtual agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DGeometryFactory_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
    // The pending-error check runs before wrapping, so a native failure never takes an object out
    // of the pool.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Width and height both take the node, so the native factory answers per node; a null node is
  /// passed as a null pointer.
  /// </summary>
  public virtual double getWidth(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DGeometryFactory_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHeight(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DGeometryFactory_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subclasses override this to call their own native calculation instead of this one.
  /// </summary>
  public virtual double getOverlappingDistance(Deformable1DNode arg0) {
    double ret = agxModelSWIGPINVOKE.Deformable1DGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(arg0));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
