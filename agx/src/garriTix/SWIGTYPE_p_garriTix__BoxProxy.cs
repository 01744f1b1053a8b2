/*
 * Holds an opaque native box proxy pointer in a HandleRef; the bool constructor argument is not
 * stored, and getCPtr yields a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace garriTix
{
public class SWIGTYPE_p_garriTix__BoxProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_garriTix__BoxProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_garriTix__BoxProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_garriTix__BoxProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
