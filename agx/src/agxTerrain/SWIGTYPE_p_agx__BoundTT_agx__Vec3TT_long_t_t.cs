/*
 * Holds a native pointer only, so it can be passed from one native call to another without managed
 * access to what it points at. The default constructor yields a zero handle, as does getCPtr for a
 * null wrapper.
 */
namespace agxTerrain {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__BoundTT_agx__Vec3TT_long_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__BoundTT_agx__Vec3TT_long_t_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__BoundTT_agx__Vec3TT_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__BoundTT_agx__Vec3TT_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}
}  // namespace agxTerrain
