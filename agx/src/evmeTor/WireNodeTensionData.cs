/*
 * Wraps a native wire node tension record so managed code can read it. The wrapper keeps a handle
 * to the native object and a flag that says whether it owns that object. Each constructor, getter
 * and property forwards through evmeTorSWIGPINVOKE, then rethrows any error the native call left
 * pending. Equality and hashing follow the native address. Dispose releases the native object only
 * while this wrapper owns it. The prev and next segment records come back as wrappers that do not
 * own their native objects.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireNodeTensionData : agx.CSBase, IDisposable {
  /// <summary>
  /// Handle to the native object. Dispose sets it to IntPtr.Zero, so any later native call receives
  /// a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object. Wrappers built with cMemoryOwn
  /// false, such as those returned by prev and next, leave it false.
  /// </summary>
  protected bool swigCMemOwn;

  public WireNodeTensionData(IntPtr cPtr, bool cMemoryOwn):base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native setter sends a null pointer.
  /// </summary>
  public static HandleRef getCPtr(WireNodeTensionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are different
  /// managed instances. GetHashCode hashes that same address, so the two stay consistent.
  /// </summary>
  public override bool Equals(object rhs) {
    WireNodeTensionData c = rhs as WireNodeTensionData;
    if (c != null) {
      return swigCPtr.Handle.Equals(c.swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  public static bool operator==(WireNodeTensionData o1, WireNodeTensionData o2) {
    // The cast to object keeps this null test from calling the overloaded operator again, which
    // would recurse without end.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(WireNodeTensionData o1, WireNodeTensionData o2) {
    return !(o1 == o2);
  }

  ~WireNodeTensionData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The finalizer runs this with disposing false and Dispose() with true, but both paths release
  /// the native object the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a second Dispose or a later finalizer
          // skips the release instead of freeing twice.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        evmeTorSWIGPINVOKE.delete_WireNodeTensionData(swigCPtr);
      }
      // The handle is zeroed even when this wrapper did not own the object, so the wrapper is
      // detached either way.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public WireNodeTensionData() : this(evmeTorSWIGPINVOKE.new_WireNodeTensionData__SWIG_0(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Tension argument is passed by its handle; a null argument becomes a zero pointer. The new
  /// native object is owned by this wrapper.
  /// </summary>
  public WireNodeTensionData(WireNode.Tension currNodeTension, WireNode.Tension nextNodeTension) : this(evmeTorSWIGPINVOKE.new_WireNodeTensionData__SWIG_1(WireNode.Tension.getCPtr(currNodeTension), WireNode.Tension.getCPtr(nextNodeTension)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAverageRaw() {
    double ret = evmeTorSWIGPINVOKE.WireNodeTensionData_getAverageRaw(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAverageSmoothed() {
    double ret = evmeTorSWIGPINVOKE.WireNodeTensionData_getAverageSmoothed(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRaw() {
    double ret = evmeTorSWIGPINVOKE.WireNodeTensionData_getRaw(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSmoothed() {
    double ret = evmeTorSWIGPINVOKE.WireNodeTensionData_getSmoothed(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireSegmentTensionData prev {
    set {
      evmeTorSWIGPINVOKE.WireNodeTensionData_prev_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = evmeTorSWIGPINVOKE.WireNodeTensionData_prev_get(swigCPtr);
      // A zero pointer from native code becomes null. Otherwise the wrapper is made with ownership
      // false, so disposing it never frees the segment record.
      WireSegmentTensionData ret = (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public WireSegmentTensionData next {
    set {
      evmeTorSWIGPINVOKE.WireNodeTensionData_next_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = evmeTorSWIGPINVOKE.WireNodeTensionData_next_get(swigCPtr);
      WireSegmentTensionData ret = (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
}
