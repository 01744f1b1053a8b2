/*
 * Opaque holder for a native ElectricMotorConstraint pointer that managed code only passes around.
 * It has no operations and never releases the pointer, and the parameterless constructor holds a
 * zero handle.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxDriveTrain__ElectricMotorConstraint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxDriveTrain__ElectricMotorConstraint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxDriveTrain__ElectricMotorConstraint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxDriveTrain__ElectricMotorConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
