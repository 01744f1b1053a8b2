/*
 * Opaque native-pointer holder whose only use is returning its handle through getCPtr, or a zero
 * handle for null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxIO__Image {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxIO__Image(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxIO__Image() {
    // Starts with a zero handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxIO__Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
