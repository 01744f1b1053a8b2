/*
 * Holds a native pointer as an opaque handle; the class has no operations beyond returning that
 * handle from getCPtr for use in further native calls.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t() {
    // Zero handle, no native object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
