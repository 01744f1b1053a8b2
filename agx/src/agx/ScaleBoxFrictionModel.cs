/*
 * Wraps a native scale-box friction model for managed code. Each instance keeps its own handle to
 * the native object and passes an upcast pointer to the FrictionModel base, so base-class calls
 * reach the same object. Both public constructors create a new native model that the wrapper owns.
 * Dispose gives up that ownership before the base disposes its part.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ScaleBoxFrictionModel : FrictionModel {
  private HandleRef swigCPtr;

  public ScaleBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ScaleBoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScaleBoxFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ScaleBoxFrictionModel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a repeated Dispose, or one after an access
          // violation, does not release the reference a second time.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // This pointer has been deleted elsewhere
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object that is not reference counted has no public way to be freed from here,
        // so Dispose throws. The flag is already cleared, so a second Dispose goes on to zero the
        // handle.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ScaleBoxFrictionModel(FrictionModel.SolveType solveType) : this(agxSWIGPINVOKE.new_ScaleBoxFrictionModel__SWIG_0((int)solveType), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScaleBoxFrictionModel() : this(agxSWIGPINVOKE.new_ScaleBoxFrictionModel__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
