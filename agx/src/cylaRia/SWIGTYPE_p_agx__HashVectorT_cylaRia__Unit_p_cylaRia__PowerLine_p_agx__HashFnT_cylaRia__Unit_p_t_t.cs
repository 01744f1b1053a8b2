namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle to a native hash vector from unit pointers to tallatra pointers; this wrapper
/// never frees it, and its constructor ignores the second argument.
/// </summary>
public class SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
