/*
 * Carries a native pointer as an opaque handle so it can be handed from one native call to
 * another; the class offers no access to the pointed-to data.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
