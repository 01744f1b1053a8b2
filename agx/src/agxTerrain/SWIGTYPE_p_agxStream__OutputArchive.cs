/*
 * Carries a native pointer as an opaque HandleRef with no members that act on it. The
 * parameterless constructor leaves the handle at zero, and getCPtr turns a null wrapper into a
 * zero handle.
 */
namespace agxTerrain {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxStream__OutputArchive {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxStream__OutputArchive(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxStream__OutputArchive() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxStream__OutputArchive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}
}  // namespace agxTerrain
