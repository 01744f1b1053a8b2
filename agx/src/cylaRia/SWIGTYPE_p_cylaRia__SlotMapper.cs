/*
 * Wraps an opaque native SlotMapper pointer in a HandleRef for native calls. A null wrapper and
 * the default constructor both yield a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_cylaRia__SlotMapper {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__SlotMapper(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__SlotMapper() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__SlotMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
