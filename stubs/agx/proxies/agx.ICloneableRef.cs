// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agx.ICloneableRef, in the shape of the generated proxy classes beside it.
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Reference holder of an ICloneable.
/// </summary>
public class ICloneableRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICloneableRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICloneableRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ICloneableRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ICloneableRef(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
