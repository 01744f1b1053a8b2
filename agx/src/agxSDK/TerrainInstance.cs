namespace agxSDK {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native terrain component, exposed here as an agx.Component, and keeps its own handle
/// next to the base class's upcast one. Disposal drops a native reference or throws, depending on
/// the object's kind, and the getters wrap returned native pointers without taking ownership.
/// </summary>
public class TerrainInstance : agx.Component {
  private HandleRef swigCPtr;

  public TerrainInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.TerrainInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-targets both this handle and the base handle together. The base receives the upcast form of
  /// the new pointer.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.TerrainInstance_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreferencing, so a native reference is released at most once. The
  /// handle is zeroed before the base class disposes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;

          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Any pending native exception is thrown before the result is wrapped. A zero pointer returns
  /// null; otherwise a pooled Geometry is reused and re-pointed at the native object without taking
  /// ownership.
  /// </summary>
  public virtual agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.TerrainInstance_getGeometry(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if(cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning Simulation wrapper on every call, or returns null for a zero pointer.
  /// Here the pending-exception check comes after the wrapper is built.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.TerrainInstance_getSimulation(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
