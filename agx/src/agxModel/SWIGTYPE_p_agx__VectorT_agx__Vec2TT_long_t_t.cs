/*
 * Holds a native pointer as an opaque handle; the only use is to pass it back to native calls
 * through getCPtr, which turns a null wrapper into a zero pointer.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agx__Vec2TT_long_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__Vec2TT_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__Vec2TT_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Vec2TT_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
