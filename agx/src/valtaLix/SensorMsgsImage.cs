/*
 * Wraps a native image record in a managed class that keeps the native address in a HandleRef
 * along with a flag saying whether this wrapper owns that memory. Each property reads or writes
 * one native field through valtaLixSWIGPINVOKE, then rethrows any error the native side left
 * pending. Equality and hashing follow the native address rather than the wrapper instance. The
 * parameterless constructor creates a native object and owns it. Dispose or the finalizer releases
 * that object only when it is owned, and afterwards the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SensorMsgsImage : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object. Dispose resets it to zero, so any property used after
  /// disposal passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object. Wrappers handed out by the
  /// property getters are created with false.
  /// </summary>
  protected bool swigCMemOwn;

  public SensorMsgsImage(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle,
  /// so assigning null through a setter sends a null native pointer.
  /// </summary>
  public static HandleRef getCPtr(SensorMsgsImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native address but leaves swigCMemOwn unchanged, so ownership has to be managed
  /// separately.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers around the same native address compare equal, for example two separate reads of
  /// header from one image. This matches GetHashCode. Any other type, and null, falls back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    SensorMsgsImage rhsEq = rhs as SensorMsgsImage;
    if (rhsEq != null) {
      return swigCPtr.Handle == rhsEq.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator ==(SensorMsgsImage o1, SensorMsgsImage o2) {
    // The casts to object keep these null tests from calling this operator recursively.
    if (((object)o1) == null) {
      return (((object)o2) == null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsImage o1, SensorMsgsImage o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsImage() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization stops the finalizer from running Dispose(false) a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises explicit disposal with finalization. Both callers take the same release
  /// path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing the ownership flag before releasing makes any later Dispose a no-op.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException here is swallowed, so the handle below is still zeroed.
            unreference();
          } catch (AccessViolationException) {
            // unreferencing disassociated native insatance
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsImage(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImage_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImage_header_get(swigCPtr);
      // The header wrapper is created with cMemoryOwn false, so disposing it frees nothing
      // natively. A zero native pointer yields null.
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      // Native errors are recorded rather than thrown across the call boundary. This check
      // rethrows them in managed code once the call returns.
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint height {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImage_height_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsImage_height_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint width {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImage_width_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsImage_width_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string encoding {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImage_encoding_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = valtaLixSWIGPINVOKE.SensorMsgsImage_encoding_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The flag is passed as a raw byte, so any value from 0 to 255 is stored unchanged.
  /// </summary>
  public byte is_bigendian {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImage_is_bigendian_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = valtaLixSWIGPINVOKE.SensorMsgsImage_is_bigendian_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint step {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImage_step_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsImage_step_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public UInt8StdVector data {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImage_data_set(swigCPtr, UInt8StdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImage_data_get(swigCPtr);
      // The vector wrapper refers to the native data without owning it, the same rule as header.
      UInt8StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt8StdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and passes true, so this wrapper is responsible for deleting it.
  /// </summary>
  public SensorMsgsImage() : this(valtaLixSWIGPINVOKE.new_SensorMsgsImage(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
