// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agx.OrientedScaleBoxFrictionModel, in the shape of the generated proxy classes beside it.
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Scale box friction oriented by a reference frame.
/// </summary>
public class OrientedScaleBoxFrictionModel : ScaleBoxFrictionModel {
  private HandleRef swigCPtr;

  public OrientedScaleBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.OrientedScaleBoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrientedScaleBoxFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.OrientedScaleBoxFrictionModel_SWIGUpcast(cPtr));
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
        agxSWIGPINVOKE.delete_OrientedScaleBoxFrictionModel(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public OrientedScaleBoxFrictionModel(Frame referenceFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(agxSWIGPINVOKE.new_OrientedScaleBoxFrictionModel__SWIG_0(Frame.getCPtr(referenceFrame), primaryDirection, (int)solveType), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
