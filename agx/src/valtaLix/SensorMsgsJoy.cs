/*
 * Presents a native joystick record as a managed object that holds its address and an ownership
 * flag. Its header, float axes and int buttons are read and written through valtaLixSWIGPINVOKE,
 * with any pending native error rethrown after each call. Getters return non-owning wrappers,
 * equality follows the native address, and the parameterless constructor creates a record this
 * wrapper owns and later releases.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SensorMsgsJoy : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose leaves the native record alone and only clears the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public SensorMsgsJoy(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SensorMsgsJoy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Wrappers are equal when they point to the same native joystick record.
  /// </summary>
  public override bool Equals(object rhs) {
    SensorMsgsJoy rhsEq = rhs as SensorMsgsJoy;
    if (rhsEq != null) {
      return swigCPtr.Handle == rhsEq.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator ==(SensorMsgsJoy o1, SensorMsgsJoy o2) {
    if (((object)o1) == null) {
      return (((object)o2) == null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsJoy o1, SensorMsgsJoy o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsJoy() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The release only happens if this wrapper owns a non-zero handle. The flag is cleared first, so
  /// a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // unreferencing disassociated native insatance
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsJoy(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsJoy_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJoy_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FloatStdVector axes {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsJoy_axes_set(swigCPtr, FloatStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJoy_axes_get(swigCPtr);
      // The returned axes wrapper does not own its native vector. A zero native pointer gives
      // null.
      FloatStdVector ret = (cPtr == IntPtr.Zero) ? null : new FloatStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Int32StdVector buttons {
    set {
      // The buttons vector is handed over by handle, and null becomes a zero pointer.
      valtaLixSWIGPINVOKE.SensorMsgsJoy_buttons_set(swigCPtr, Int32StdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJoy_buttons_get(swigCPtr);
      Int32StdVector ret = (cPtr == IntPtr.Zero) ? null : new Int32StdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record with ownership true, and rethrows any error raised during
  /// creation.
  /// </summary>
  public SensorMsgsJoy() : this(valtaLixSWIGPINVOKE.new_SensorMsgsJoy(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
