/*
 * Wraps a native inertia record that holds a mass, a center-of-mass vector and six inertia-tensor
 * components, all reached through P/Invoke calls on a stored native address. Each double property
 * reads or writes the native value directly on every access, with nothing cached in .NET. The
 * vector property returns a non-owning wrapper. A flag set at construction decides whether
 * disposal releases the native object, through unreference or delete. Every native call is
 * followed by a check that rethrows any error the native side has pending.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsInertia : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing address. With cMemoryOwn false, this wrapper never frees it, and disposal
  /// only clears the handle.
  /// </summary>
  public GeometryMsgsInertia(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsInertia obj) {
    // A null wrapper becomes a zero handle, so native code receives a zero pointer instead of .NET
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Points the wrapper at another address without releasing the current one or adjusting
    // swigCMemOwn.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing the native address keeps the hash consistent with the address-based Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsInertia asGeometryMsgsInertia = rhs as GeometryMsgsInertia;
    // Wrappers with the same native address are equal, whichever .NET instances they are. Other
    // types use base.Equals.
    if (asGeometryMsgsInertia != null)
      return (swigCPtr.Handle == asGeometryMsgsInertia.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator==(GeometryMsgsInertia o1, GeometryMsgsInertia o2) {
    // The casts to object test for null without re-entering this operator.
    if (((object) o1) == null && ((object) o2) == null)
      return true;
    if (((object) o1) == null || ((object) o2) == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsInertia o1, GeometryMsgsInertia o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsInertia() {
    // Finalization takes the same release path as explicit disposal, so an owned record is freed
    // even when Dispose is never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Keeps the finalizer from running after an explicit Dispose.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper. An owned, non-zero address is released once: the flag is
  /// cleared before unreference or delete, so later calls do nothing. The handle is set to zero at
  /// the end in every case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and ignored, so disposal
            // always completes.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsInertia(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// A plain double crosses by value, so there is no wrapper, no ownership and no null case. Each
  /// get reads the native field afresh.
  /// </summary>
  public double m {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_m_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsInertia_m_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the vector's native address, with null sent as zero.
  /// </summary>
  public GeometryMsgsVector3 com {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_com_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsInertia_com_get(swigCPtr);
      // Zero becomes null. Otherwise the vector is wrapped without ownership, so disposing it
      // leaves the native vector alone.
      GeometryMsgsVector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The six tensor components ixx, ixy, ixz, iyy, iyz and izz all use the same pattern: a direct
  /// native set or get, then a pending-exception check.
  /// </summary>
  public double ixx {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_ixx_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsInertia_ixx_get(swigCPtr);
      // The check runs after the read, so a native error is thrown instead of returning the value.
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double ixy {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_ixy_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsInertia_ixy_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double ixz {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_ixz_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsInertia_ixz_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double iyy {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_iyy_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsInertia_iyy_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double iyz {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_iyz_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsInertia_iyz_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Like the other components, reading izz goes to native memory each time, so a value written by
  /// other native code shows up at once.
  /// </summary>
  public double izz {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertia_izz_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsInertia_izz_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native inertia record and owns it, so Dispose or the finalizer releases it.
  /// </summary>
  public GeometryMsgsInertia() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsInertia(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
