/*
 * Wraps a native pointer whose target managed code cannot inspect; the IntPtr constructor ties a
 * HandleRef to this object, which keeps the wrapper reachable while the handle is in a P/Invoke
 * call, and getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
