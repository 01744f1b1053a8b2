/*
 * Wraps a native pose made of a position point and an orientation quaternion. Each property access
 * goes straight to the native object. Getters return a fresh non-owning wrapper on every call, and
 * setters pass the argument's handle through getCPtr. The ownership set at construction governs
 * Dispose, which runs under lock(this), so concurrent Dispose calls and the finalizer take turns
 * on the release.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPose : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryMsgsPose(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsPose obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native pointer without touching swigCMemOwn, so the wrapper's existing ownership now
  /// applies to the new pointer, and the previous pointer is not released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    GeometryMsgsPose o2 = rhs as GeometryMsgsPose;
    if (o2 == null)
      return base.Equals(rhs);

    return swigCPtr.Handle == o2.swigCPtr.Handle;
  }

  /// <summary>
  /// Null on the left equals only null on the right. Any other case goes to Equals, which compares
  /// native handles.
  /// </summary>
  public static bool operator==(GeometryMsgsPose o1, GeometryMsgsPose o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsPose o1, GeometryMsgsPose o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPose() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the explicit release keeps the finalizer from running
    // Dispose(false) on an already cleared wrapper.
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
          valtaLixSWIGPINVOKE.delete_GeometryMsgsPose(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public GeometryMsgsPoint position {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPose_position_set(swigCPtr, GeometryMsgsPoint.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPose_position_get(swigCPtr);
      // Two reads return two distinct C# objects. Compare them with == rather than
      // ReferenceEquals, because == compares the native handles.
      GeometryMsgsPoint ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPoint(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsQuaternion orientation {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPose_orientation_set(swigCPtr, GeometryMsgsQuaternion.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPose_orientation_get(swigCPtr);
      // A zero pointer from the native getter becomes null instead of a wrapper around address
      // zero.
      GeometryMsgsQuaternion ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsQuaternion(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPose() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPose(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
