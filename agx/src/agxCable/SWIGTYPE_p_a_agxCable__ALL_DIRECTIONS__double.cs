/*
 * Holds a native pointer as an opaque handle with no operations, so native calls can pass it
 * along; getCPtr turns a null wrapper into a zero handle.
 */
namespace agxCable {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_a_agxCable__ALL_DIRECTIONS__double {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_a_agxCable__ALL_DIRECTIONS__double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a_agxCable__ALL_DIRECTIONS__double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_a_agxCable__ALL_DIRECTIONS__double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
