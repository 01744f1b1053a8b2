/*
 * Opaque handle wrapper whose only job is to hand its pointer to native calls through getCPtr. A
 * null wrapper becomes a zero handle, and no native memory is freed here.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
