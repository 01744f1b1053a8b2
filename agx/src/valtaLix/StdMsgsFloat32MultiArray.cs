/*
 * Wraps a native message pairing a layout with a vector of floats, exposing each as another
 * wrapper over native memory. Getters wrap the returned address with ownership false, or return
 * null for a zero address, so disposing those results never frees this message's parts. Setters
 * hand the native side the pointer of the given wrapper, with null becoming a zero handle. Each
 * call is followed by a check for a pending native exception, and Dispose releases the message
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsFloat32MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must unreference or delete the native message.
  /// </summary>
  protected bool swigCMemOwn;

  public StdMsgsFloat32MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsFloat32MultiArray obj) {
    // Used by the layout and data setters of other wrappers to obtain the raw address; null yields
    // zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as StdMsgsFloat32MultiArray != null) {
      // Compares native addresses, so two views of one message are equal.
      return swigCPtr.Handle.Equals((rhs as StdMsgsFloat32MultiArray).swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  public static bool operator == (StdMsgsFloat32MultiArray o1, StdMsgsFloat32MultiArray o2) {
    // Null on the left is handled here so Equals is never called on null.
    if (object.ReferenceEquals(o1,null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (StdMsgsFloat32MultiArray o1, StdMsgsFloat32MultiArray o2) {
    return !(o1 == o2);
  }

  ~StdMsgsFloat32MultiArray() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced classes give up ownership through unreference; others call
      // delete_StdMsgsFloat32MultiArray.
      if (this.isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch(AccessViolationException) {}
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_StdMsgsFloat32MultiArray(swigCPtr);
        }
      }
      // After this, data and layout calls pass a null message pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);


    }
  }

  public MultiArrayLayout layout { set {
        // The argument's own pointer is passed, so a null layout reaches the native side as a zero
        // pointer.
        valtaLixSWIGPINVOKE.StdMsgsFloat32MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsFloat32MultiArray_layout_get(swigCPtr);
        // ownership false: the returned MultiArrayLayout does not free the native layout when
        // disposed.
        MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  public FloatStdVector data { set {
        // Passes the FloatStdVector's native address; what the native side copies is decided
        // there.
        valtaLixSWIGPINVOKE.StdMsgsFloat32MultiArray_data_set(swigCPtr, FloatStdVector.getCPtr(value));
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsFloat32MultiArray_data_get(swigCPtr);
        // A zero address yields null; otherwise a non-owning FloatStdVector over the native
        // vector.
        FloatStdVector ret = (cPtr == IntPtr.Zero) ? null : new FloatStdVector(cPtr, false);
        // The pending check comes after wrapping, so an error is thrown instead of returning the
        // wrapper.
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  /// <summary>
  /// Allocates a new native message and owns it.
  /// </summary>
  public StdMsgsFloat32MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsFloat32MultiArray(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
