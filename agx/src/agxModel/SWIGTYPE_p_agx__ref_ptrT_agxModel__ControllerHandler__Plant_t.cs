/*
 * Stores a native pointer as an opaque token in a HandleRef; no member reads or changes it, so it
 * only moves between native calls.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agxModel__ControllerHandler__Plant_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agxModel__ControllerHandler__Plant_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Default construction yields a zero pointer, which matches what getCPtr returns for a null
  /// argument.
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agxModel__ControllerHandler__Plant_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxModel__ControllerHandler__Plant_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
