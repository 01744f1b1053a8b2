// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxSDK.WireMergeSplitThresholds, in the shape of the generated proxy classes beside it.
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class WireMergeSplitThresholds : MergeSplitThresholds {
  private HandleRef swigCPtr;

  public WireMergeSplitThresholds(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.WireMergeSplitThresholds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireMergeSplitThresholds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.WireMergeSplitThresholds_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSDKSWIGPINVOKE.delete_WireMergeSplitThresholds(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
