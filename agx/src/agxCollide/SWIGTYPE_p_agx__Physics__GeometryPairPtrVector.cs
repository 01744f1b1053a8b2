/*
 * Opaque carrier for a native pointer: it has no operations, only a stored handle that getCPtr
 * returns for use in native calls.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__GeometryPairPtrVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__GeometryPairPtrVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__GeometryPairPtrVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
