/*
 * Wraps a native data series built from a simulation as a DataSeries, the type
 * System.addDataSeries accepts. It adds nothing beyond construction and disposal.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class TimeDataSeries : DataSeries {
  private new HandleRef swigCPtr;

  public TimeDataSeries(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.TimeDataSeries_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TimeDataSeries obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.TimeDataSeries_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A referenced object is unreferenced once. A non-referenced owned object makes Dispose throw
  /// MethodAccessException after clearing swigCMemOwn, so on that call the handle is not zeroed and
  /// DataSeries.Dispose does not run.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null simulation is passed as a zero handle; the new series is owned by this wrapper.
  /// </summary>
  public TimeDataSeries(agxSDK.Simulation arg0) : this(weldaViaSWIGPINVOKE.new_TimeDataSeries(agxSDK.Simulation.getCPtr(arg0)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
