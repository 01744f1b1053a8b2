/*
 * Wraps a native pointer as an opaque value with no operations, so it can only travel between
 * native calls.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_double_fdouble_const_RF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_double_fdouble_const_RF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_double_fdouble_const_RF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument maps to a zero pointer, so callers can pass null to native code without a
  /// check.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_double_fdouble_const_RF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
