/*
 * Wraps a native region-of-interest message made of unsigned offsets and sizes plus a flag. Each
 * property reads or writes the native field through valtaLixSWIGPINVOKE and then rethrows any
 * exception the native side left pending. No value is cached in managed memory. The parameterless
 * constructor creates and owns a new native message, while the pointer constructor adopts an
 * existing one under the caller's ownership choice. Equality compares native addresses, and
 * disposal releases the message only while swigCMemOwn is set.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsRegionOfInterest : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native message address shared by every property call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native message. It is cleared before the release so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public SensorMsgsRegionOfInterest(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorMsgsRegionOfInterest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }




public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
}

/// <summary>
/// Identity is the native address, so two wrappers over one message are equal.
/// </summary>
public override bool Equals(object rhs) {
    SensorMsgsRegionOfInterest pp = rhs as SensorMsgsRegionOfInterest;
    if (pp == (SensorMsgsRegionOfInterest)null) {
        return base.Equals(rhs);
    }
    return (swigCPtr.Handle == pp.swigCPtr.Handle);
}

public static bool operator ==(SensorMsgsRegionOfInterest o1, SensorMsgsRegionOfInterest o2) {
    if (ReferenceEquals(o1,null)) {
        return ReferenceEquals(o2,null);
    }
    return o1.Equals(o2);
}

public static bool operator !=(SensorMsgsRegionOfInterest o1, SensorMsgsRegionOfInterest o2) {
    return !(o1 == o2);
}

  ~SensorMsgsRegionOfInterest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks against a concurrent Dispose and finalizer. If isReferencedClass() is true, unreference
  /// is called; otherwise the message is deleted. The handle is zeroed even when the wrapper owned
  /// nothing.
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
          valtaLixSWIGPINVOKE.delete_SensorMsgsRegionOfInterest(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }




  /// <summary>
  /// The value is unsigned, so it cannot be negative. It is written unchanged, with no check
  /// against width or height.
  /// </summary>
  public uint x_offset {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_x_offset_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_x_offset_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint y_offset {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_y_offset_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_y_offset_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Height, width and the offsets are set separately. For example, x_offset 10 and width 20 are
  /// never checked together against any image bound.
  /// </summary>
  public uint height {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_height_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_height_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint width {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_width_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_width_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed to the native field unchanged, with no link to the other fields here.
  /// </summary>
  public bool do_rectify {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_do_rectify_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = valtaLixSWIGPINVOKE.SensorMsgsRegionOfInterest_do_rectify_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native message that all the properties then read and write.
  /// </summary>
  public SensorMsgsRegionOfInterest() : this(valtaLixSWIGPINVOKE.new_SensorMsgsRegionOfInterest(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
