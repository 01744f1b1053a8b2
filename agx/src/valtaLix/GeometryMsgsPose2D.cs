/*
 * Wraps a native two-dimensional pose of x, y and theta doubles. Values cross the boundary as
 * plain doubles, so no child wrappers are created and getters return copies. Every read and every
 * write is a native call followed by a pending-exception check. Owning wrappers release the native
 * object once in Dispose, and the handle is zeroed afterwards.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPose2D : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is set before the handle, and both are plain field writes, so nothing is
  /// allocated or released here.
  /// </summary>
  public GeometryMsgsPose2D(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsPose2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    GeometryMsgsPose2D o2 = rhs as GeometryMsgsPose2D;
    if (o2 == null)
      return base.Equals(rhs);

    return swigCPtr.Handle == o2.swigCPtr.Handle;
  }

  public static bool operator==(GeometryMsgsPose2D o1, GeometryMsgsPose2D o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsPose2D o1, GeometryMsgsPose2D o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPose2D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsPose2D(swigCPtr);
        }
      }
      // After this, the handle is zero, so any later x, y or theta access hands a zero pointer to
      // the native functions.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public double x {
    set {
      // The double is passed by value; the caller's variable is not tied to the native field after
      // the call.
      valtaLixSWIGPINVOKE.GeometryMsgsPose2D_x_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Nothing is cached in the wrapper, so each read of x, y or theta makes a separate native
      // call.
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsPose2D_x_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPose2D_y_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsPose2D_y_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double theta {
    set {
      // No range check or angle wrapping happens on this side, so a value such as 7.0 is passed to
      // the native setter unchanged.
      valtaLixSWIGPINVOKE.GeometryMsgsPose2D_theta_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsPose2D_theta_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPose2D() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPose2D(), true) {
    // The pending check runs after this(...) has already stored the pointer with ownership true.
    // If it throws, the half-built wrapper still owns that pointer until its finalizer runs
    // Dispose.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
