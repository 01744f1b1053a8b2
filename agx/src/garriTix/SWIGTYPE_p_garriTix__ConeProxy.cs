/*
 * Holds an opaque native cone proxy pointer in a HandleRef; the bool constructor argument is
 * ignored, and getCPtr returns a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace garriTix
{
public class SWIGTYPE_p_garriTix__ConeProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_garriTix__ConeProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_garriTix__ConeProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_garriTix__ConeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
