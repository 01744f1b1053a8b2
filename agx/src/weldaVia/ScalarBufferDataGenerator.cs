/*
 * Creates a native data generator from a data path and a simulation, and exposes its getValue as
 * an override of DataGenerator that returns each value as an owned Result. The path string is
 * passed as UTF-8 bytes. Every native call rethrows an error recorded in SWIGPendingException.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class ScalarBufferDataGenerator : DataGenerator {
  private new HandleRef swigCPtr;

  public ScalarBufferDataGenerator(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.ScalarBufferDataGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarBufferDataGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.ScalarBufferDataGenerator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases the native generator once: clearing swigCMemOwn first makes repeat calls do nothing,
  /// and the handle is zeroed before DataGenerator disposes its part.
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
          weldaViaSWIGPINVOKE.delete_ScalarBufferDataGenerator(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ScalarBufferDataGenerator(string dataPath, agxSDK.Simulation simulation) : this(weldaViaSWIGPINVOKE.new_ScalarBufferDataGenerator(agx.agxSWIG.StringToUtf8Bytes(dataPath), agxSDK.Simulation.getCPtr(simulation)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Result getValue() {
    // Each call wraps a fresh native result with ownership, so disposing that Result releases it.
    Result result = new Result(weldaViaSWIGPINVOKE.ScalarBufferDataGenerator_getValue(swigCPtr), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
