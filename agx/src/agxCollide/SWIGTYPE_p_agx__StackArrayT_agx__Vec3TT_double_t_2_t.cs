/*
 * Wraps a native pointer in a HandleRef and returns it only through getCPtr, so callers can pass
 * the pointer on without reading it.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__StackArrayT_agx__Vec3TT_double_t_2_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__StackArrayT_agx__Vec3TT_double_t_2_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__StackArrayT_agx__Vec3TT_double_t_2_t() {
    // Holds no native object, only a zero handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__StackArrayT_agx__Vec3TT_double_t_2_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
