/*
 * Wraps a native pointer as an opaque handle with no operations; other code gets it from native
 * calls and passes it back as it is.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxModel__SuctionCupInteraction_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxModel__SuctionCupInteraction_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxModel__SuctionCupInteraction_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null becomes a zero handle, so native functions get a null pointer instead of the call failing
  /// on the C# side.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxModel__SuctionCupInteraction_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
