/*
 * Wraps an opaque native pointer in a HandleRef for native calls; the parameterless constructor
 * holds a zero pointer, and getCPtr returns a zero handle for a null wrapper.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxData__ArrayT_agx__Name_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__Name_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
