// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agx.ICloneable, in the shape of the generated proxy classes beside it.
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the objects that can be cloned.
/// </summary>
public class ICloneable : Referenced {
  private HandleRef swigCPtr;

  public ICloneable(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ICloneable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICloneable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ICloneable_SWIGUpcast(cPtr));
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
        agxSWIGPINVOKE.delete_ICloneable(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual ICloneableRef clone(ICloneable child) {
    IntPtr cPtr = agxSWIGPINVOKE.ICloneable_clone__SWIG_0(swigCPtr, ICloneable.getCPtr(child));
    ICloneableRef ret = new ICloneableRef(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICloneableRef clone() {
    IntPtr cPtr = agxSWIGPINVOKE.ICloneable_clone__SWIG_1(swigCPtr);
    ICloneableRef ret = new ICloneableRef(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
