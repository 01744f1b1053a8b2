/*
 * Opaque holder of a native pointer; getCPtr returns its handle for native calls, and no member
 * touches the native data.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__StackArrayT_agx__Vec2TT_double_t_4_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__StackArrayT_agx__Vec2TT_double_t_4_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__StackArrayT_agx__Vec2TT_double_t_4_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__StackArrayT_agx__Vec2TT_double_t_4_t obj) {
    // A null wrapper gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
