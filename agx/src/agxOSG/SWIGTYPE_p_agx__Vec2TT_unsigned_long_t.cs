/*
 * Holds a native pointer so binding methods can accept and return it; nothing here reads or
 * changes the native data it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_agx__Vec2TT_unsigned_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Vec2TT_unsigned_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Vec2TT_unsigned_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Vec2TT_unsigned_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
