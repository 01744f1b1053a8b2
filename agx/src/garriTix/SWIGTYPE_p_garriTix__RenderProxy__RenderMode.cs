/*
 * Holds an opaque native render mode pointer passed to setDefaultRenderMode; the bool constructor
 * argument is ignored, and getCPtr returns a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace garriTix
{
public class SWIGTYPE_p_garriTix__RenderProxy__RenderMode {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_garriTix__RenderProxy__RenderMode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_garriTix__RenderProxy__RenderMode() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_garriTix__RenderProxy__RenderMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
