/*
 * Keeps an opaque native pointer inside a HandleRef so native calls can receive it; getCPtr yields
 * that handle, or a zero handle with no owner when the wrapper is null.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticlePairContactPtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticlePairContactPtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticlePairContactPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticlePairContactPtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
