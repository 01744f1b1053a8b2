/*
 * Static helpers that forward to native functions. One compares two tag handles for equality; the
 * other combines two MeasurementSensor.MeasurementState values through an int round trip.
 */
namespace agxControl {
public class agxControlSWIG {
  public static bool EqualWith(SWIGTYPE_p_agxControl__ActionManager__Tag left, SWIGTYPE_p_agxControl__ActionManager__Tag right) {
    bool ret = agxControlSWIGPINVOKE.EqualWith(SWIGTYPE_p_agxControl__ActionManager__Tag.getCPtr(left), SWIGTYPE_p_agxControl__ActionManager__Tag.getCPtr(right));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MeasurementSensor.MeasurementState BitOr(MeasurementSensor.MeasurementState lhs, MeasurementSensor.MeasurementState rhs) {
    // The int result is cast back without checking that it names a defined member, so combined
    // values come back as unnamed enum values.
    int ret = agxControlSWIGPINVOKE.BitOr((int)lhs, (int)rhs);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (MeasurementSensor.MeasurementState)ret;
  }

}

}
