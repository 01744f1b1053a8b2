/*
 * Opaque pointer holder with no members beyond construction and getCPtr. The HandleRef pairs the
 * pointer with this wrapper, and a null wrapper reaches native code as a zero pointer.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_cylaRia__ActuatorRotationalDimension {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__ActuatorRotationalDimension(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__ActuatorRotationalDimension() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__ActuatorRotationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
