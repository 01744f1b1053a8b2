/*
 * Passes a native pointer through the bindings untouched; with no Dispose or finalizer it never
 * releases the native object, and getCPtr maps a null wrapper to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
