/*
 * Keeps a native pointer as an opaque handle with no operations; getCPtr returns it so it can be
 * passed back into native calls.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agx__Vec2TT_unsigned_long_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agx__Vec2TT_unsigned_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Vec2TT_unsigned_long_t_t() {
    // Holds a zero handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__Vec2TT_unsigned_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
