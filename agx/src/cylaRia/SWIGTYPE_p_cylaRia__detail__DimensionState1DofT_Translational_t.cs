/*
 * Opaque native pointer that SlotMapper's Translational overloads pass on through getCPtr. Passing
 * null to those methods sends a zero pointer, and the constructor's bool flag has no effect on
 * ownership here.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
