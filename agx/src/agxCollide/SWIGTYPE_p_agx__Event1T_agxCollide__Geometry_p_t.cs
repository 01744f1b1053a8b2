/*
 * Wraps a native pointer without exposing its contents; the handle set at construction is returned
 * by getCPtr and is never changed afterwards.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t obj) {
    // A null argument yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
