/*
 * Carries an opaque native handle to a Vector of Vec2T of double, so that it can be passed to
 * native calls. getCPtr turns a null wrapper into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class SWIGTYPE_p_agx__VectorT_agx__Vec2TT_double_t_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__Vec2TT_double_t_t(global::System.IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps the object alive until any native call that uses the
    // handle returns.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__Vec2TT_double_t_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Vec2TT_double_t_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
