/*
 * Keeps a native address in a HandleRef tied to this wrapper, which keeps the wrapper reachable
 * during a native call; a null wrapper or parameterless construction yields a zero handle.
 */
namespace agxCable {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxCable__SegmentDamageState_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxCable__SegmentDamageState_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxCable__SegmentDamageState_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCable__SegmentDamageState_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
