/*
 * Opaque wrapper that stores a native pointer in a HandleRef whose wrapper reference is this
 * object, which keeps the object reachable while the handle is in use. getCPtr hands the handle to
 * native code, or a zero handle for a null argument.
 */
namespace agxTerrain {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxTerrain__AggregateContactDepthModel {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxTerrain__AggregateContactDepthModel(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxTerrain__AggregateContactDepthModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxTerrain__AggregateContactDepthModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}
}  // namespace agxTerrain
