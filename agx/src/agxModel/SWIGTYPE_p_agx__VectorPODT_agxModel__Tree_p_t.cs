/*
 * An opaque holder for a native pointer; it exposes no operations, so the pointer only travels
 * between native calls.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Default construction gives a handle to a zero pointer, which matches what getCPtr reports for
  /// a null argument.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
