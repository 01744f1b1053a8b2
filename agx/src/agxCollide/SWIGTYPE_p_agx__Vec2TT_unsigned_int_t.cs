/*
 * Opaque native-pointer holder with a single accessor, getCPtr, which returns the stored handle or
 * a zero handle for null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Vec2TT_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Vec2TT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Holds a zero handle.
  /// </summary>
  public SWIGTYPE_p_agx__Vec2TT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Vec2TT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
