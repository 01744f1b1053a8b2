/*
 * Holds an opaque native proxy factory pointer in a HandleRef; the bool constructor argument is
 * ignored, and the parameterless constructor holds a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace garriTix
{
public class SWIGTYPE_p_garriTix__RenderProxyFactory {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_garriTix__RenderProxyFactory(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_garriTix__RenderProxyFactory() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_garriTix__RenderProxyFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
