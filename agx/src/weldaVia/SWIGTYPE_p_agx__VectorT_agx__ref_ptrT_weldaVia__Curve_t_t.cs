/*
 * Holds an opaque native handle to a Vector of ref_ptr to Curve for native calls. A null wrapper
 * and the default constructor both give a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_weldaVia__Curve_t_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_weldaVia__Curve_t_t(global::System.IntPtr cPtr, bool futureUse) {
    // Giving this as the HandleRef wrapper stops the object from being collected while a native
    // call still uses the pointer.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_weldaVia__Curve_t_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_weldaVia__Curve_t_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
