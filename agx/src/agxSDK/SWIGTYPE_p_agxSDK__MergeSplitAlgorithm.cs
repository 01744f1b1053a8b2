/*
 * Carries an opaque native pointer between native calls; the wrapper exposes no operations of its
 * own, and getCPtr turns a null wrapper into a zero handle.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxSDK__MergeSplitAlgorithm {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxSDK__MergeSplitAlgorithm(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxSDK__MergeSplitAlgorithm() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxSDK__MergeSplitAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
