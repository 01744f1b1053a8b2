// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxCollide.GeometryPair, in the shape of the generated proxy classes beside it.
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class GeometryPair : agx.CSBase, IDisposable, agx.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryPair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~GeometryPair() {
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
        agxCollideSWIGPINVOKE.delete_GeometryPair(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public static agx.ObjectPool<GeometryPair> GetObjectPool() {
    return agx.ObjectPool<GeometryPair>.Instance;
  }

  public bool ClearObjectForPool() {
    bool ret = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryPair(swigCPtr);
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
