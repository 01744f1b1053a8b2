/*
 * Carries an opaque native PhysicalDimension pointer as a HandleRef. getCPtr returns a zero handle
 * when it is given null.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_PhysicalDimension {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_PhysicalDimension(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PhysicalDimension() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PhysicalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
