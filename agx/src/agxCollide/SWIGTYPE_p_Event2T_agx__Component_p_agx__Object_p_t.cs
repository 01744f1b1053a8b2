/*
 * Carries a native pointer as an opaque handle so it can be passed between native calls; the type
 * exposes nothing else.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(IntPtr cPtr, bool futureUse) {
    // HandleRef keeps this wrapper alive while a native call is using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
