/*
 * Holds a native pointer as an opaque, method-less handle that callers can only hand back to
 * native code.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form stores a zero pointer, which is the same handle that getCPtr produces
  /// for null.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
