/*
 * Carries a native pointer between P/Invoke calls as a HandleRef; the wrapper owns nothing and
 * gives no access to the contents, only getCPtr to hand the pointer back.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_agx__VectorT_osg__ref_ptrT_osg__Image_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_osg__ref_ptrT_osg__Image_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_osg__ref_ptrT_osg__Image_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_osg__ref_ptrT_osg__Image_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
