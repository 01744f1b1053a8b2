/*
 * Holds an opaque native pointer in a HandleRef for native calls. getCPtr turns a null wrapper
 * into a zero pointer, the bool argument is ignored, and nothing here frees the pointer.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ActuatorConstraintImplementation {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ActuatorConstraintImplementation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ActuatorConstraintImplementation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ActuatorConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
