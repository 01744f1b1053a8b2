/*
 * Keeps a native pointer in a HandleRef for handing back to native routines; nothing here reads or
 * releases the pointed-to data.
 */
namespace valsaLor {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint {
  internal HandleRef swigCPtr;

  public SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
