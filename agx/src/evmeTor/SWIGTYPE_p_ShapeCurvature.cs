/*
 * Holds an opaque native pointer for passing between native calls; the wrapper has no members to
 * read it and no Dispose to free it.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ShapeCurvature {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ShapeCurvature(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ShapeCurvature() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ShapeCurvature obj) {
    // A null argument yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
