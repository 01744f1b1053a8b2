/*
 * Managed handle to a native surface material, derived from agx.Referenced, whose getters and
 * setters forward to agxSWIGPINVOKE with the stored pointer. After every native call a
 * pending-exception check rethrows any recorded native error in managed code. Disposal either
 * drops a reference or, when the object is not reference-counted but owned here, throws.
 */
namespace agx
{

using System;
using System.Runtime.InteropServices;

public class SurfaceMaterial : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base class, so the base and this class may hold
  /// different addresses for one native object; cMemoryOwn tells Dispose whether to release it.
  /// </summary>
  public SurfaceMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SurfaceMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to copy sends a null native pointer.
  /// </summary>
  public static HandleRef getCPtr(SurfaceMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This pointer and the base's upcast pointer must be replaced together, or the two views would
  /// refer to different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SurfaceMaterial_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both releasing the native object.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a repeated Dispose finds swigCMemOwn false
          // and releases nothing twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public SurfaceMaterial() : this(agxSWIGPINVOKE.new_SurfaceMaterial(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRoughness(double roughness) {
    agxSWIGPINVOKE.SurfaceMaterial_setRoughness(swigCPtr, roughness);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRoughness() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getRoughness(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both values are set in one call; each is read back by its own getter.
  /// </summary>
  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    agxSWIGPINVOKE.SurfaceMaterial_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAdhesion() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getAdhesion(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAdhesiveOverlap() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getAdhesiveOverlap(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViscosity(double viscosity) {
    agxSWIGPINVOKE.SurfaceMaterial_setViscosity(swigCPtr, viscosity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getViscosity() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getViscosity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getFrictionEnabled() {
    bool ret = agxSWIGPINVOKE.SurfaceMaterial_getFrictionEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrictionEnabled(bool flag) {
    agxSWIGPINVOKE.SurfaceMaterial_setFrictionEnabled(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDirty() {
    bool ret = agxSWIGPINVOKE.SurfaceMaterial_isDirty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void copy(SurfaceMaterial source) {
    agxSWIGPINVOKE.SurfaceMaterial_copy(swigCPtr, SurfaceMaterial.getCPtr(source));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
