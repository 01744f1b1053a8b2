/*
 * Static entry points that forward each call to valsaLorSWIGPINVOKE: flow-direction constants,
 * unit and area conversions, fluid settings for a cylaRia.PowerLine, and a tank pressure setter
 * and getter. Every method follows the same path: it calls the native function, then checks
 * SWIGPendingException.Pending and throws the retrieved exception if native code raised one.
 * Results and settings are computed and stored on the native side. The class itself keeps no state
 * beyond the four constants.
 */
namespace valsaLor {
public class valsaLorSWIG {
  /// <summary>
  /// The four flow-direction values are read from native code once, when the class is first
  /// initialized. That is why they are readonly fields rather than constants, and why they cannot
  /// appear in switch case labels. A failing native getter here surfaces as a
  /// TypeInitializationException.
  /// </summary>
  static public readonly int VALSALOR_FLOWDIRECTION_NONE = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_NONE_get();
  static public readonly int VALSALOR_FLOWDIRECTION_FORWARD = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_FORWARD_get();
  static public readonly int VALSALOR_FLOWDIRECTION_BACKWARD = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_BACKWARD_get();
  static public readonly int VALSALOR_FLOWDIRECTION_BOTH = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_BOTH_get();

  static public double pascalToKPascal(double pascals) {
    // The conversion itself runs in native code and this wrapper only passes the value through, so
    // any change to the formula belongs on the native side.
    double ret = valsaLorSWIGPINVOKE.pascalToKPascal(pascals);
    // This check comes straight after the call: a native error is recorded rather than thrown
    // across the boundary, and is raised here with the computed value discarded.
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double pascalToBar(double pascals) {
    double ret = valsaLorSWIGPINVOKE.pascalToBar(pascals);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double barToPascal(double bar) {
    double ret = valsaLorSWIGPINVOKE.barToPascal(bar);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double pascalToPsi(double pascals) {
    double ret = valsaLorSWIGPINVOKE.pascalToPsi(pascals);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double psiToPascal(double psi) {
    double ret = valsaLorSWIGPINVOKE.psiToPascal(psi);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every method here, this one passes its argument to native code unchanged. No range check
  /// is made on the managed side, so negative or non-finite speeds reach the native function as
  /// given.
  /// </summary>
  static public double revolutionsPerMinuteToRadiansPerSecond(double revolutionsPerMinute) {
    double ret = valsaLorSWIGPINVOKE.revolutionsPerMinuteToRadiansPerSecond(revolutionsPerMinute);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double radiansPerSecondToRevolutionsPerMinute(double radiansPerSecond) {
    double ret = valsaLorSWIGPINVOKE.radiansPerSecondToRevolutionsPerMinute(radiansPerSecond);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double gallonsPerMinuteToCubicMetersPerSecond(double gallonsPerMinute) {
    double ret = valsaLorSWIGPINVOKE.gallonsPerMinuteToCubicMetersPerSecond(gallonsPerMinute);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double cubicMetersPerSecondToGallonsPerMinute(double cubicMetersPerSecond) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerSecondToGallonsPerMinute(cubicMetersPerSecond);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double cubicMetersPerSecondToLitersPerMinute(double cubicMetersPerSecond) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerSecondToLitersPerMinute(cubicMetersPerSecond);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double cubicMetersPerSecondToCubicInches(double cubicMetersPerSecond) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerSecondToCubicInches(cubicMetersPerSecond);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double cubicInchesPerRevolutionToCubicMetersPerRadian(double cubicInchesPerRevolution) {
    double ret = valsaLorSWIGPINVOKE.cubicInchesPerRevolutionToCubicMetersPerRadian(cubicInchesPerRevolution);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double cubicMetersPerRadianToCubicInchesPerRevolution(double cubicMetersPerRadian) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerRadianToCubicInchesPerRevolution(cubicMetersPerRadian);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area is computed natively, and nothing on the managed side rejects a negative or zero
  /// radius.
  /// </summary>
  static public double radiusToArea(double radius) {
    double ret = valsaLorSWIGPINVOKE.radiusToArea(radius);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public double diameterToArea(double diameter) {
    double ret = valsaLorSWIGPINVOKE.diameterToArea(diameter);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Density and viscosity are set per tallatra, so two power lines can use different fluids.
  /// </summary>
  static public void setFluidDensity(cylaRia.PowerLine powerLine, double density) {
    // getCPtr turns a null powerLine into a zero handle, so no NullReferenceException occurs in
    // C#; what a zero pointer does is up to the native function.
    valsaLorSWIGPINVOKE.setFluidDensity(cylaRia.PowerLine.getCPtr(powerLine), density);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  static public void setFluidViscosity(cylaRia.PowerLine powerLine, double viscosity) {
    // Viscosity follows the same path as density: the line's handle and the value go straight to
    // native code, then any pending native exception is thrown.
    valsaLorSWIGPINVOKE.setFluidViscosity(cylaRia.PowerLine.getCPtr(powerLine), viscosity);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tank pressure takes no tallatra argument, so it is one global value shared by every system.
  /// </summary>
  static public void setTankPressure(double tankPressure) {
    // The value is stored natively, and getTankPressure reads it back through the same
    // pending-exception check, so setting and getting need no managed field.
    valsaLorSWIGPINVOKE.setTankPressure(tankPressure);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  static public double getTankPressure() {
    double ret = valsaLorSWIGPINVOKE.getTankPressure();
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
