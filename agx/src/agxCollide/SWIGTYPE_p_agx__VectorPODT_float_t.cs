/*
 * Opaque holder of a native pointer; getCPtr returns the handle, or a zero handle when given null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_float_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_float_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Holds no native object.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_float_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_float_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
