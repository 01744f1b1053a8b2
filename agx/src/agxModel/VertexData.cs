/*
 * Exposes a native per-vertex record: world position, world velocity, velocity of the surrounding
 * medium, height from a surface and pressure, plus surface tests. Every property get or set goes
 * to the native field through agxModelSWIGPINVOKE, and nothing is cached on the managed side.
 * Equality and hashing follow the native pointer, and disposal deletes the native record only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class VertexData : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the native record. It is cleared before freeing so a
  /// finalizer run after Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public VertexData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VertexData obj) {
    if (obj != (VertexData)null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Two wrappers around the same native record compare equal even if they are different managed
    // instances.
    VertexData swigObj = rhs as VertexData;
    if (swigObj != null)
      return swigCPtr.Handle == swigObj.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator==(VertexData o1, VertexData o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(VertexData o1, VertexData o2) {
    return !(o1 == o2);
  }

  ~VertexData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // For reference-counted records the reference is dropped instead of deleting. A
          // resulting AccessViolationException is ignored so the handle still gets cleared.
          try {unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Records that are not reference-counted are freed directly through delete_VertexData.
          agxModelSWIGPINVOKE.delete_VertexData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Evaluated on the native record; the managed wrapper keeps no state of its own to consult.
  /// </summary>
  public bool isBelowSurface() {
    bool ret = agxModelSWIGPINVOKE.VertexData_isBelowSurface(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the tolerance. The parameterless overload below calls a separate native
  /// entry point, so the tolerance it uses is chosen natively.
  /// </summary>
  public bool isOnSurface(double threshold) {
    bool ret = agxModelSWIGPINVOKE.VertexData_isOnSurface__SWIG_0(swigCPtr, threshold);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOnSurface() {
    bool ret = agxModelSWIGPINVOKE.VertexData_isOnSurface__SWIG_1(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get is a fresh native call, so reading the property twice crosses into native code twice.
  /// </summary>
  public agx.Vec3 worldPosition {
    set {
      agxModelSWIGPINVOKE.VertexData_worldPosition_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxModelSWIGPINVOKE.VertexData_worldPosition_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec3 worldVelocity {
    set {
      agxModelSWIGPINVOKE.VertexData_worldVelocity_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxModelSWIGPINVOKE.VertexData_worldVelocity_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec3 worldVelocityOfMedium {
    set {
      agxModelSWIGPINVOKE.VertexData_worldVelocityOfMedium_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxModelSWIGPINVOKE.VertexData_worldVelocityOfMedium_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored in the native record; the surface tests above run on the native side and do not read a
  /// managed copy.
  /// </summary>
  public double heightFromSurface {
    set {
      agxModelSWIGPINVOKE.VertexData_heightFromSurface_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxModelSWIGPINVOKE.VertexData_heightFromSurface_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double pressure {
    set {
      agxModelSWIGPINVOKE.VertexData_pressure_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxModelSWIGPINVOKE.VertexData_pressure_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native record and owns it, so a later Dispose or finalizer frees it through
  /// delete_VertexData.
  /// </summary>
  public VertexData() : this(agxModelSWIGPINVOKE.new_VertexData(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
