/*
 * Keeps an unmanaged pointer inside a HandleRef and has no operations of its own, so the value can
 * only be carried between native calls and handed back through getCPtr.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_GlobalTriangleData__Container {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GlobalTriangleData__Container(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_GlobalTriangleData__Container() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GlobalTriangleData__Container obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
