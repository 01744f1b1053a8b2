/*
 * Wraps a native stamped pose that pairs a header with a pose. The pose getter returns a
 * GeometryMsgsPose wrapper, which has its own position and orientation, so nested reads chain
 * through several non-owning wrappers. Each native call is followed by a pending-exception check
 * that rethrows in C#. Release follows the ownership flag and happens at most once, after which
 * the handle is zero.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPoseStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryMsgsPoseStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Setters call this on their argument, so passing null yields a zero handle rather than a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GeometryMsgsPoseStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    GeometryMsgsPoseStamped o2 = rhs as GeometryMsgsPoseStamped;
    if (o2 == null)
      return base.Equals(rhs);

    return swigCPtr.Handle == o2.swigCPtr.Handle;
  }

  public static bool operator==(GeometryMsgsPoseStamped o1, GeometryMsgsPoseStamped o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsPoseStamped o1, GeometryMsgsPoseStamped o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPoseStamped() {
    // The finalizer passes false, and the release steps that follow are the same as for an
    // explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag first means a repeat call skips the release even if unreference()
          // was interrupted by an AccessViolationException.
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
          valtaLixSWIGPINVOKE.delete_GeometryMsgsPoseStamped(swigCPtr);
        }
      }
      // Zeroing the handle makes GetHashCode and Equals afterwards compare IntPtr.Zero, so
      // disposed wrappers equal each other.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoseStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPoseStamped_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPose pose {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoseStamped_pose_set(swigCPtr, GeometryMsgsPose.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPoseStamped_pose_get(swigCPtr);
      // Chained access such as pose.position builds one wrapper per level, and none of them owns
      // its pointer.
      GeometryMsgsPose ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPose(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The instance created here is owned, unlike the header and pose wrappers returned by the
  /// getters.
  /// </summary>
  public GeometryMsgsPoseStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPoseStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
