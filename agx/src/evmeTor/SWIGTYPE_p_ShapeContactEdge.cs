/*
 * Holds an opaque native pointer that managed code only stores and passes back to native calls; it
 * never reads or frees it.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ShapeContactEdge {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ShapeContactEdge(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ShapeContactEdge() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ShapeContactEdge obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
