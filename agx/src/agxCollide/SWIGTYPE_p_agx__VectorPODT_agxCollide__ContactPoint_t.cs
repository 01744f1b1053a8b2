/*
 * Stores a native pointer as an opaque handle for passing between native calls; it exposes none of
 * the pointed-to contents.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t obj) {
    // Null input yields a zero handle instead of a null reference error.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
