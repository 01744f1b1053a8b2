/*
 * An opaque pointer handle; SurfaceVelocityConveyorBelt.findAll returns its results in this type,
 * which offers nothing beyond passing the pointer back to native code.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxModel__SurfaceVelocityConveyorBelt_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxModel__SurfaceVelocityConveyorBelt_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxModel__SurfaceVelocityConveyorBelt_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper gives a zero handle; otherwise the stored handle is returned unchanged.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxModel__SurfaceVelocityConveyorBelt_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
