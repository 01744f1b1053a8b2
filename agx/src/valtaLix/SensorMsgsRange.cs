/*
 * Wraps a native range-sensor message whose fields are exposed as properties. Each getter and
 * setter reads or writes the native field through valtaLixSWIGPINVOKE and then rethrows any
 * pending native exception. Nothing is cached on the managed side, so every access crosses into
 * native code. The parameterless constructor creates and owns a new native message. The pointer
 * constructor adopts an existing one, and the caller chooses whether this wrapper owns it.
 * Equality compares native addresses, and disposal follows the swigCPtr and swigCMemOwn scheme.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsRange : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native message address, zeroed by Dispose. Every property passes it to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer releases the native message once and then clears the flag.
  /// </summary>
  protected bool swigCMemOwn;

  public SensorMsgsRange(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorMsgsRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }




public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
}

/// <summary>
/// Two wrappers are equal when they hold the same native address, even if they are distinct
/// objects.
/// </summary>
public override bool Equals(object rhs) {
    SensorMsgsRange pp = rhs as SensorMsgsRange;
    if (pp == (SensorMsgsRange)null) {
        return base.Equals(rhs);
    }
    return (swigCPtr.Handle == pp.swigCPtr.Handle);
}

public static bool operator ==(SensorMsgsRange o1, SensorMsgsRange o2) {
    if (ReferenceEquals(o1,null)) {
        return ReferenceEquals(o2,null);
    }
    return o1.Equals(o2);
}

public static bool operator !=(SensorMsgsRange o1, SensorMsgsRange o2) {
    return !(o1 == o2);
}

  ~SensorMsgsRange() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so an explicit Dispose and the finalizer cannot both release the message. If
  /// isReferencedClass() is true, unreference is called; otherwise the message is deleted. The
  /// handle is zeroed either way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsRange(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }




  /// <summary>
  /// The getter wraps the native header without ownership, so the result stays tied to this message
  /// and disposing it frees nothing. A zero pointer gives null. The setter passes the value's
  /// handle, and a null value becomes a zero handle.
  /// </summary>
  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRange_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsRange_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A single byte written unchanged; this setter does not check which values are allowed.
  /// </summary>
  public byte radiation_type {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRange_radiation_type_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = valtaLixSWIGPINVOKE.SensorMsgsRange_radiation_type_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float field_of_view {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRange_field_of_view_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsRange_field_of_view_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// min_range, max_range and range are written independently. No code here keeps min_range at or
  /// below max_range, or keeps range between them.
  /// </summary>
  public float min_range {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRange_min_range_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsRange_min_range_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float max_range {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRange_max_range_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsRange_max_range_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float range {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRange_range_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsRange_range_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native message; the other properties read and write that object.
  /// </summary>
  public SensorMsgsRange() : this(valtaLixSWIGPINVOKE.new_SensorMsgsRange(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
