/*
 * Wraps a native connector holding a list of gear ratios and a selected gear index. Ratios come as
 * a RealVector, either at construction or later through setGearRatios. gearUp, gearDown and
 * setGear change the selected index and report the native outcome as a bool. getGear and
 * getCurrentGearRatio read the selection back. Every call goes to the native object through the
 * stored pointer and then rethrows any pending native exception.
 */
namespace agxDriveTrain {
public class GearBox : cylaRia.RotationalConnector {
  /// <summary>
  /// Typed pointer for GearBox native calls, kept in step with the base's upcast pointer by
  /// ReconfigureSwigPointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public GearBox(System.IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.GearBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static System.Runtime.InteropServices.HandleRef getCPtr(GearBox obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.GearBox_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release order as the other connectors: ownership is cleared first, then the object is
  /// unreferenced or an exception is thrown, all under the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Starts with the native default ratio list; getNumGears reports how many entries it holds.
  /// </summary>
  public GearBox() : this(agxDriveTrainSWIGPINVOKE.new_GearBox__SWIG_0(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector is passed by pointer, so a null vector reaches native code as a null pointer.
  /// </summary>
  public GearBox(agx.RealVector gears) : this(agxDriveTrainSWIGPINVOKE.new_GearBox__SWIG_1(agx.RealVector.getCPtr(gears)), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGearRatios(agx.RealVector gearRatios) {
    agxDriveTrainSWIGPINVOKE.GearBox_setGearRatios(swigCPtr, agx.RealVector.getCPtr(gearRatios));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is unsigned while gear indices are int, so comparing getGear with getNumGears needs
  /// a cast.
  /// </summary>
  public uint getNumGears() {
    uint ret = agxDriveTrainSWIGPINVOKE.GearBox_getNumGears(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.GearBox_getTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool lets callers tell whether the native side accepted the change without reading getGear
  /// before and after.
  /// </summary>
  public bool gearUp() {
    bool ret = agxDriveTrainSWIGPINVOKE.GearBox_gearUp(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool gearDown() {
    bool ret = agxDriveTrainSWIGPINVOKE.GearBox_gearDown(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is signed; what negative or too-large values do is decided natively, so callers
  /// should check the returned bool.
  /// </summary>
  public bool setGear(int gearIndex) {
    bool ret = agxDriveTrainSWIGPINVOKE.GearBox_setGear(swigCPtr, gearIndex);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getGear() {
    int ret = agxDriveTrainSWIGPINVOKE.GearBox_getGear(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one entry of the ratio list by index, independent of the selected gear.
  /// </summary>
  public double getGearRatio(int gearIndex) {
    double ret = agxDriveTrainSWIGPINVOKE.GearBox_getGearRatio(swigCPtr, gearIndex);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentGearRatio() {
    double ret = agxDriveTrainSWIGPINVOKE.GearBox_getCurrentGearRatio(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override of the base hook, so calling it through a RotationalConnector reference reaches the
  /// GearBox native version.
  /// </summary>
  public override void initConstraint() {
    agxDriveTrainSWIGPINVOKE.GearBox_initConstraint(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// compliance and damping are passed by ref so the native code can write them back; the returned
  /// int is cast to VariableType.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = agxDriveTrainSWIGPINVOKE.GearBox_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

}

}
