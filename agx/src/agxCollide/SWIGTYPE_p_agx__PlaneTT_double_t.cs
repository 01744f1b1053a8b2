/*
 * Opaque wrapper that stores a native pointer and returns it through getCPtr, with a zero handle
 * for null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__PlaneTT_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__PlaneTT_double_t(IntPtr cPtr, bool futureUse) {
    // Tying the handle to this wrapper keeps the wrapper reachable while a native call uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__PlaneTT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__PlaneTT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
