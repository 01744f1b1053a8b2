/*
 * Holds an opaque native handle to a std pair of PhysicalDimension pointer and Side, passed
 * through to native calls. getCPtr returns a zero handle for a null wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
