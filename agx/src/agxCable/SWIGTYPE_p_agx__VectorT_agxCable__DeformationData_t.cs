/*
 * Opaque carrier for a native pointer that exposes no operations and ignores the flag in its
 * two-argument constructor. getCPtr returns the stored handle, or a zero handle for null.
 */
namespace agxCable {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxCable__DeformationData_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxCable__DeformationData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxCable__DeformationData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCable__DeformationData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
