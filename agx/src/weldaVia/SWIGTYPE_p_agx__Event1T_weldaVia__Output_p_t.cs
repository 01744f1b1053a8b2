/*
 * Opaque holder for the native pointer behind System.outputAdded; it only stores the handle,
 * ignores futureUse, holds zero when built without arguments, and getCPtr returns a zero handle
 * for null.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
