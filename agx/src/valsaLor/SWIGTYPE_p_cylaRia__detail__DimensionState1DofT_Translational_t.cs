/*
 * Wraps a raw native pointer in a HandleRef so it can be passed back to native calls; the class
 * never frees that pointer.
 */
namespace valsaLor {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t {
  internal HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
