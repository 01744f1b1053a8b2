/*
 * Opaque handle around a native pointer, used only to carry that pointer between native calls
 * through getCPtr.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__IndexRangeTT_size_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__IndexRangeTT_size_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__IndexRangeTT_size_t_t() {
    // The parameterless form holds a zero handle and no native object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__IndexRangeTT_size_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
