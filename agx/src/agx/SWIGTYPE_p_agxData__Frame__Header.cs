/*
 * Wraps an opaque native pointer in a HandleRef; without arguments the pointer is zero, and
 * getCPtr returns a zero handle for a null wrapper.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxData__Frame__Header {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__Frame__Header(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__Frame__Header() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__Frame__Header obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
