/*
 * Exposes a native camera-settings record to managed code: clipping planes, field of view, aspect
 * ratio, near/far ratio, a validity flag and eye/center/up vectors. Each property forwards to a
 * native accessor in agxOSGSWIGPINVOKE through one shared handle, then rethrows any exception the
 * native side left pending. The three vector getters are the exception: they skip that check.
 * Dispose or the finalizer releases the native object at most once and then zeroes the handle, so
 * later accessor calls pass a zero handle.
 */
namespace agxOSG {

using System;
using System.Runtime.InteropServices;

public class CameraData : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposal releases the native object; with false, the wrapper leaves
  /// that object's lifetime to whoever supplied the pointer.
  /// </summary>
  public CameraData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a managed
  /// NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(CameraData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization after
  /// releasing.
  /// </summary>
  ~CameraData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps concurrent callers from releasing twice. Clearing swigCMemOwn before the
  /// release makes repeat calls no-ops: calling Dispose twice releases the native object once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects drop one reference instead of being deleted. An access violation
      // raised while doing so is swallowed, so disposal still finishes and clears the handle.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxOSGSWIGPINVOKE.delete_CameraData(swigCPtr);
        }
      }
      // The handle is zeroed even when this wrapper never owned the native object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  public double nearClippingPlane {
    set {
      agxOSGSWIGPINVOKE.CameraData_nearClippingPlane_set(swigCPtr, value);
      // The native setter records failures instead of throwing across the boundary; this check
      // rethrows them to the caller after the call returns.
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxOSGSWIGPINVOKE.CameraData_nearClippingPlane_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double farClippingPlane {
    set {
      agxOSGSWIGPINVOKE.CameraData_farClippingPlane_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxOSGSWIGPINVOKE.CameraData_farClippingPlane_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double fieldOfView {
    set {
      agxOSGSWIGPINVOKE.CameraData_fieldOfView_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxOSGSWIGPINVOKE.CameraData_fieldOfView_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double aspectRatio {
    set {
      agxOSGSWIGPINVOKE.CameraData_aspectRatio_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxOSGSWIGPINVOKE.CameraData_aspectRatio_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool valid {
    set {
      agxOSGSWIGPINVOKE.CameraData_valid_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxOSGSWIGPINVOKE.CameraData_valid_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double nearFarRatio {
    set {
      agxOSGSWIGPINVOKE.CameraData_nearFarRatio_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxOSGSWIGPINVOKE.CameraData_nearFarRatio_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the setter and the scalar properties, this getter returns the native result without
  /// checking for a pending exception; center and up behave the same way.
  /// </summary>
  public agx.Vec3 eye {
    set {
      agxOSGSWIGPINVOKE.CameraData_eye_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxOSGSWIGPINVOKE.CameraData_eye_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec3 center {
    set {
      agxOSGSWIGPINVOKE.CameraData_center_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxOSGSWIGPINVOKE.CameraData_center_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec3 up {
    set {
      agxOSGSWIGPINVOKE.CameraData_up_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxOSGSWIGPINVOKE.CameraData_up_get(swigCPtr);
      return ret;
    } 
  }

}

}
