/*
 * Wraps a native transform node: create it, name it, attach GeometryNode children and set its
 * matrix or scale, each call going to native code and rethrowing any pending exception. Disposal
 * either drops a reference or, when this wrapper owns an object that is not reference-counted,
 * throws because the native destructor is not public.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class Transform : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Transform(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Transform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Transform() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the throw, so a later Dispose, including the finalizer, passes
  /// both branches without throwing again and only zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The new native node is owned by this wrapper from the start.
  /// </summary>
  public Transform() : this(agxOSGSWIGPINVOKE.new_Transform(), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    agxOSGSWIGPINVOKE.Transform_setName(swigCPtr, name);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged; a null child is sent as a zero pointer through getCPtr.
  /// </summary>
  public bool addChild(GeometryNode child) {
    bool ret = agxOSGSWIGPINVOKE.Transform_addChild(swigCPtr, GeometryNode.getCPtr(child));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMatrix(agx.AffineMatrix4x4 m) {
    agxOSGSWIGPINVOKE.Transform_setMatrix(swigCPtr, m);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScale(agx.Vec3 scale) {
    agxOSGSWIGPINVOKE.Transform_setScale(swigCPtr, scale);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
