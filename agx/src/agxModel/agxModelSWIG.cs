/*
 * Static helpers that forward shape and mesh operations to native functions. After each call they
 * check for a pending native exception and rethrow it before the result is used. Native shapes
 * that come back are wrapped in objects taken from the type's object pool. A zero pointer returns
 * null instead of a pooled wrapper.
 */
namespace agxModel
{
using System;

public class agxModelSWIG {
  public static agxCollide.Trimesh bumpCylindricalMeshAroundAnAxisFromHeightData(agxCollide.Trimesh trimesh, RealMatrix heightData, agx.Vec3 axis, agx.Vec3 perpendicularBaseVector, double cylinderLength, agx.Vec3 cylinderCenter) {
    IntPtr cPtr = agxModelSWIGPINVOKE.bumpCylindricalMeshAroundAnAxisFromHeightData(agxCollide.Trimesh.getCPtr(trimesh), RealMatrix.getCPtr(heightData), axis, perpendicularBaseVector, cylinderLength, cylinderCenter);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The null-conditional call skips reconfiguring when no mesh came back.
    agxCollide.Trimesh ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Trimesh.GetObjectPool().GetItem(); ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public static agxCollide.Shape cutShape(agxCollide.Shape shape, double position, ref double newBelowLength, ref double newAboveLength) {
    // newBelowLength and newAboveLength are passed by ref, so the native call writes the two
    // resulting lengths back into the caller's variables.
    IntPtr cPtr = agxModelSWIGPINVOKE.cutShape(agxCollide.Shape.getCPtr(shape), position, ref newBelowLength, ref newAboveLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Shape ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Shape.GetObjectPool().GetItem(); ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public static double getShapeLength(agxCollide.Shape shape) {
    // A null shape reaches the native side as a zero handle.
    double ret = agxModelSWIGPINVOKE.getShapeLength(agxCollide.Shape.getCPtr(shape));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getShapeRadius(agxCollide.Shape shape) {
    double ret = agxModelSWIGPINVOKE.getShapeRadius(agxCollide.Shape.getCPtr(shape));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
