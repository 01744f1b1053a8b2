/*
 * Holds a native pointer in a HandleRef as an opaque token; no members read or change what it
 * points to, so it only moves between native calls.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxModel__Deformable1DNodeRoute__RouteData_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxModel__Deformable1DNodeRoute__RouteData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxModel__Deformable1DNodeRoute__RouteData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// For null, a fresh zero handle is returned; otherwise this wrapper's stored handle is returned.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxModel__Deformable1DNodeRoute__RouteData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
