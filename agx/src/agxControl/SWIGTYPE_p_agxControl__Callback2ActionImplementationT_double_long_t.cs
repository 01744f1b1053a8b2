/*
 * Holds an opaque native pointer in a HandleRef so it can be passed between wrapped native calls;
 * the type has only constructors and getCPtr, and never exposes the pointed-to data.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_t {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle.
    /// </summary>
    public static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
