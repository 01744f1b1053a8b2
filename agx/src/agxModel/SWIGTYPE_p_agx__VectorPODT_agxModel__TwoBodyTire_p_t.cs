/*
 * Wraps a native pointer as an opaque handle with no methods of its own; callers receive it from
 * native calls and pass it back unchanged.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle, so a missing wrapper still produces a usable HandleRef argument.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
