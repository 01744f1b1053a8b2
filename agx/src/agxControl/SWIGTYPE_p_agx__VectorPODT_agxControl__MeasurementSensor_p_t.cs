/*
 * Keeps a native pointer in a HandleRef with no other state, so wrapped calls can pass it along
 * opaquely; getCPtr returns that handle, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
