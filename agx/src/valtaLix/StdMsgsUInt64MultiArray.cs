/*
 * Wraps a native message object holding a layout and a vector of unsigned 64-bit values. The
 * constructors either create an owned native object or wrap a given pointer, and the ownership
 * flag decides whether disposal releases it. Both properties return non-owning wrappers around the
 * native members, or null when the native side returns a zero pointer. Every native call is
 * followed by a pending-exception check that rethrows on the managed side.
 */
namespace valtaLix
{

using System;
using System.Runtime.InteropServices;

public class StdMsgsUInt64MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StdMsgsUInt64MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's handle unchanged, or a zero handle for null, for use as an argument to
  /// native calls.
  /// </summary>
  public static HandleRef getCPtr(StdMsgsUInt64MultiArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// A non-wrapper argument falls back to the base comparison instead of the native address.
  /// </summary>
  public override bool Equals(object rhs) {
    StdMsgsUInt64MultiArray o = rhs as StdMsgsUInt64MultiArray;
    if (o != null)
      return (swigCPtr.Handle == o.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator ==(StdMsgsUInt64MultiArray o1, StdMsgsUInt64MultiArray o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(StdMsgsUInt64MultiArray o1, StdMsgsUInt64MultiArray o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer takes the same release path as Dispose; Dispose suppresses it afterwards, so
  /// release is not attempted from both.
  /// </summary>
  ~StdMsgsUInt64MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass is true, releasing means calling unreference rather than the native
      // delete below.
      if (isReferencedClass()) {
        if(swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Reached only for owned, non-referenced objects whose handle is not already zero.
            valtaLixSWIGPINVOKE.delete_StdMsgsUInt64MultiArray(swigCPtr);
          }
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public MultiArrayLayout layout {
    set {
      valtaLixSWIGPINVOKE.StdMsgsUInt64MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsUInt64MultiArray_layout_get(swigCPtr);
      // A zero pointer from native code yields null rather than a wrapper around address zero.
      MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public UInt64StdVector data {
    set {
      // Passing null sends a zero handle, since getCPtr maps null to IntPtr.Zero.
      valtaLixSWIGPINVOKE.StdMsgsUInt64MultiArray_data_set(swigCPtr, UInt64StdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsUInt64MultiArray_data_get(swigCPtr);
      // The vector wrapper does not own its native memory, so disposing it leaves the message's
      // data in place.
      UInt64StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt64StdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Calls the native constructor first, then checks whether that call left an exception pending.
  /// </summary>
  public StdMsgsUInt64MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsUInt64MultiArray(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
