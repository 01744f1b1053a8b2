/*
 * Wraps a native satellite-fix status record that has two integer fields. The wrapper owns or
 * borrows its native address according to swigCMemOwn. Each property forwards to
 * valtaLixSWIGPINVOKE and rethrows any exception the native side left pending. Equality and
 * hashing use the native address, and Dispose or the finalizer releases owned memory at most once
 * under a lock.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Navigation Satellite fix status for any Global Navigation Satellite System
///  Whether to output an augmented fix is determined by both the fix
///        type and the last time differential corrections were received.  A
///        fix is valid when status >= STATUS_FIX.
/// </summary>
public class SensorMsgsNavSatStatus : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// The native address, kept in a HandleRef so the wrapper stays alive during each native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrowed addresses (cMemoryOwn false), such as the one a containing fix message's status
  /// getter hands out, are never released by this wrapper.
  /// </summary>
  public SensorMsgsNavSatStatus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SensorMsgsNavSatStatus obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var p = rhs as SensorMsgsNavSatStatus;
    return p != null ? swigCPtr.Handle == p.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator ==(SensorMsgsNavSatStatus o1, SensorMsgsNavSatStatus o2) {
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsNavSatStatus o1, SensorMsgsNavSatStatus o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsNavSatStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before release and the handle is zeroed afterwards, so a second Dispose
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced classes go through unreference(), with any AccessViolationException caught.
      // Other classes are deleted directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          unreference();
          } catch(global::System.AccessViolationException) {}
        }
      } else {
      if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_SensorMsgsNavSatStatus(swigCPtr);
      }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// sbyte is signed, so negative values such as -1 are stored and returned as given, with no range
  /// check in this wrapper.
  /// </summary>
  public sbyte status {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatStatus_status_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      sbyte ret = valtaLixSWIGPINVOKE.SensorMsgsNavSatStatus_status_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned 16-bit, so values range from 0 to 65535; the value is passed by value without checks.
  /// </summary>
  public ushort service {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatStatus_service_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = valtaLixSWIGPINVOKE.SensorMsgsNavSatStatus_service_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owned native status and rethrows any native construction error.
  /// </summary>
  public SensorMsgsNavSatStatus() : this(valtaLixSWIGPINVOKE.new_SensorMsgsNavSatStatus(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
