/*
 * Holds an opaque native pointer as a HandleRef for native calls. A wrapper built without
 * arguments holds a zero pointer, and getCPtr maps null to a zero handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
