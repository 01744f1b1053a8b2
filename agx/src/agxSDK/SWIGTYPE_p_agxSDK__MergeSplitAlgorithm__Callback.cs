/*
 * Opaque pointer holder: the two-argument constructor ties the handle to this wrapper and ignores
 * futureUse, while the default constructor stores a zero pointer that native calls receive
 * unchanged.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
