/*
 * Carries a native pointer as an opaque HandleRef; it has no methods beyond storing the pointer
 * and returning it through getCPtr.
 */
namespace valsaLor {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_valsaLor__FlowBlockConstraint {
  internal HandleRef swigCPtr;

  public SWIGTYPE_p_valsaLor__FlowBlockConstraint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Holds a zero pointer with no owning wrapper.
  /// </summary>
  public SWIGTYPE_p_valsaLor__FlowBlockConstraint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_valsaLor__FlowBlockConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
