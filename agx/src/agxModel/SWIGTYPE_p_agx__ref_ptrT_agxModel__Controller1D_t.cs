/*
 * An opaque handle for a native pointer with no operations; callers can only pass the pointer back
 * to native functions through getCPtr.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agxModel__Controller1D_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agxModel__Controller1D_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agxModel__Controller1D_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxModel__Controller1D_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
