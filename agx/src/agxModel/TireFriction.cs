/*
 * Managed wrapper for a native friction model derived from IterativeProjectedConeFriction, built
 * around a reference frame given at construction. Its one extra method overrides the base
 * tangent-plane calculation and forwards the contact data to native code, which writes its results
 * back into the caller's ret_u and ret_v. Ownership, pointer reset and disposal follow the same
 * scheme as the other wrappers.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class TireFriction : agx.IterativeProjectedConeFriction {
  private HandleRef swigCPtr;

  public TireFriction(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.TireFriction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TireFriction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps this handle and the base's upcast handle on the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
	swigCPtr = new HandleRef(this, cPtr);
	base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.TireFriction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A reference-counted object is released through unreference; an owned object that is not
  /// reference-counted makes Dispose throw after ownership is cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null frame is passed as a zero pointer; the wrapper owns the new native object.
  /// </summary>
  public TireFriction(agx.Frame referenceFrame) : this(agxModelSWIGPINVOKE.new_TireFriction(agx.Frame.getCPtr(referenceFrame)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// point and normal are passed directly rather than through getCPtr. ret_u and ret_v are passed
  /// by ref so the native call can replace their values, and the pending-exception check runs only
  /// after those writes.
  /// </summary>
  public override void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, agx.Vec3 point, agx.Vec3 normal, double depth, ref agx.Vec3 ret_u, ref agx.Vec3 ret_v) {
    agxModelSWIGPINVOKE.TireFriction_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
