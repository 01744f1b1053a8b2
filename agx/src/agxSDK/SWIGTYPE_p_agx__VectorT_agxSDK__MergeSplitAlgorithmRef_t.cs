/*
 * Opaque holder for a native pointer: the wrapper offers no element access, so the pointer can
 * only be handed back to native calls via getCPtr, which maps null to zero.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxSDK__MergeSplitAlgorithmRef_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxSDK__MergeSplitAlgorithmRef_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxSDK__MergeSplitAlgorithmRef_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxSDK__MergeSplitAlgorithmRef_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
