/*
 * Wraps a native box friction model as a FrictionModel subclass. It keeps its own native pointer
 * and hands the upcast pointer to the base. Constructors take a solve type or use the native
 * default, and calculateNormalForce forwards contact data to native code.
 */
namespace agx {

using System;

/// <summary>
/// Friction model for a rectangle (box) friction area.
/// </summary>
public class BoxFrictionModel : agx.FrictionModel {
  /// <summary>
  /// Pointer typed as BoxFrictionModel; the base holds the upcast pointer, whose address may
  /// differ.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public BoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BoxFrictionModel obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both pointers together so the base never keeps a stale upcast address.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.BoxFrictionModel_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is the base's flag. An owned, non-referenced model is not deleted: the flag is
  /// cleared and a MethodAccessException is thrown, which leaves before the handle is zeroed and
  /// before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
		lock(this) {
		if (isReferencedClass()) {
			if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
				swigCMemOwn = false;
				try {unreference();} catch (AccessViolationException) {}
			}
		} else {
			if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
				swigCMemOwn = false;
				throw new MethodAccessException("C++ destructor does not have public access");
			}
		}
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
		}
	}

  /// <summary>
  /// The solve type crosses to native code as its int value.
  /// </summary>
  public BoxFrictionModel(agx.FrictionModel.SolveType solveType) : this(agxSWIGPINVOKE.new_BoxFrictionModel__SWIG_0((int)solveType), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoxFrictionModel() : this(agxSWIGPINVOKE.new_BoxFrictionModel__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards both geometries, point, normal, depth, time step and point count; a null geometry
  /// reaches native code as a zero pointer.
  /// </summary>
  public virtual double calculateNormalForce(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) {
    double ret = agxSWIGPINVOKE.BoxFrictionModel_calculateNormalForce(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, dt, numPoints);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
