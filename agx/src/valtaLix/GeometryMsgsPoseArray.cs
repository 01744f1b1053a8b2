/*
 * Wraps a native pose array made of a header and a vector of poses. Both members are read and
 * written through valtaLixSWIGPINVOKE. Getters produce non-owning wrappers, and setters pass the
 * argument's handle via getCPtr. Equality and hashing use the native address, and Dispose releases
 * the native object only when this wrapper owns it.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPoseArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryMsgsPoseArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsPoseArray obj) {
    // Returning the stored HandleRef rather than a new one keeps this wrapper as the handle's
    // holder during the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    GeometryMsgsPoseArray o2 = rhs as GeometryMsgsPoseArray;
    if (o2 == null)
      return base.Equals(rhs);

    // A wrapper compared with an object of another type falls back to base.Equals instead of
    // comparing handles.
    return swigCPtr.Handle == o2.swigCPtr.Handle;
  }

  public static bool operator==(GeometryMsgsPoseArray o1, GeometryMsgsPoseArray o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsPoseArray o1, GeometryMsgsPoseArray o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPoseArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Both checks are needed: a non-owning wrapper releases nothing, and neither does an
        // owning one whose handle is already zero. An example of each is a vector from the poses
        // getter, and a wrapper already disposed once.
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
          valtaLixSWIGPINVOKE.delete_GeometryMsgsPoseArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoseArray_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPoseArray_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPoseVector poses {
    set {
      // A null vector is sent to native code as a zero pointer, because getCPtr maps null to
      // IntPtr.Zero.
      valtaLixSWIGPINVOKE.GeometryMsgsPoseArray_poses_set(swigCPtr, GeometryMsgsPoseVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPoseArray_poses_get(swigCPtr);
      // The vector wrapper is built with cMemoryOwn false, so disposing it never frees the array's
      // storage.
      GeometryMsgsPoseVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPoseVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// true marks the newly created native array as owned, so this wrapper's Dispose or finalizer is
  /// what releases it.
  /// </summary>
  public GeometryMsgsPoseArray() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPoseArray(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
