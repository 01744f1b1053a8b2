/*
 * Stores a native pointer as an opaque handle and returns it through getCPtr; a wrapper built
 * without arguments holds a zero handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__Geometry__LinePtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__Geometry__LinePtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__Geometry__LinePtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__Geometry__LinePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
