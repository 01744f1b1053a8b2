// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agx.AngularLockJoint, in the shape of the generated proxy classes beside it.
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Locks the relative rotation of two bodies.
/// </summary>
public class AngularLockJoint : Constraint, agx.IPoolable {
  private HandleRef swigCPtr;

  public AngularLockJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.AngularLockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AngularLockJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.AngularLockJoint_SWIGUpcast(cPtr));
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
        agxSWIGPINVOKE.delete_AngularLockJoint(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<AngularLockJoint> GetObjectPool() {
    return agx.ObjectPool<AngularLockJoint>.Instance;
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
