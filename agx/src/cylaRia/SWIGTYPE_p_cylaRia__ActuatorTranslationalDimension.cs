/*
 * Holds a native pointer as a HandleRef whose owner object is this wrapper. getCPtr returns a zero
 * HandleRef for null, and the constructor's bool is ignored.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_cylaRia__ActuatorTranslationalDimension {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__ActuatorTranslationalDimension(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__ActuatorTranslationalDimension() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__ActuatorTranslationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
