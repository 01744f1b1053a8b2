// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agx.IterativeProjectedConeFriction, in the shape of the generated proxy classes beside it.
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Friction model solved iteratively on a projected cone.
/// </summary>
public class IterativeProjectedConeFriction : FrictionModel {
  private HandleRef swigCPtr;

  public IterativeProjectedConeFriction(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.IterativeProjectedConeFriction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IterativeProjectedConeFriction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.IterativeProjectedConeFriction_SWIGUpcast(cPtr));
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
        agxSWIGPINVOKE.delete_IterativeProjectedConeFriction(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public IterativeProjectedConeFriction(FrictionModel.SolveType solveType) : this(agxSWIGPINVOKE.new_IterativeProjectedConeFriction__SWIG_0((int)solveType), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
