// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxCable.Cable, in the shape of the generated proxy classes beside it.
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class Cable : agx.Referenced, agx.IPoolable {
  private HandleRef swigCPtr;

  public Cable(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.Cable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.Cable_SWIGUpcast(cPtr));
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
        agxCableSWIGPINVOKE.delete_Cable(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<Cable> GetObjectPool() {
    return agx.ObjectPool<Cable>.Instance;
  }

  public bool ClearObjectForPool() {
    bool ret = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        ret = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return ret;
  }

  public void ReturnToPool() {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
}

}
