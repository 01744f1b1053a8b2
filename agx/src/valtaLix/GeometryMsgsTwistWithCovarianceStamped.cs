/*
 * Wraps a native stamped twist-with-covariance message so managed code can read and write its
 * header and twist parts. Every member forwards to valtaLixSWIGPINVOKE with the stored handle, and
 * nothing is cached on the managed side. The getters hand back new non-owning wrappers over native
 * sub-objects, and the setters pass the argument's handle down. The ownership flag set at
 * construction decides whether Dispose frees the native object, and equality follows the native
 * address rather than the wrapper instance.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsTwistWithCovarianceStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// When cMemoryOwn is true, this wrapper frees the native object in Dispose; when it is false, as
  /// the property getters pass, freeing is left to whoever created it.
  /// </summary>
  public GeometryMsgsTwistWithCovarianceStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsTwistWithCovarianceStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Wrappers built from the same IntPtr compare equal even though they are distinct managed
  /// objects.
  /// </summary>
  public override bool Equals(object rhs) {
    GeometryMsgsTwistWithCovarianceStamped o = rhs as GeometryMsgsTwistWithCovarianceStamped;
    if (o == null) return base.Equals( rhs );
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  public static bool operator ==(GeometryMsgsTwistWithCovarianceStamped o1, GeometryMsgsTwistWithCovarianceStamped o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals( o2 );
  }

  public static bool operator !=(GeometryMsgsTwistWithCovarianceStamped o1, GeometryMsgsTwistWithCovarianceStamped o2) {
    return !(o1 == o2);
  }




  ~GeometryMsgsTwistWithCovarianceStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the release, so a repeated call skips it; the handle is reset to
  /// zero even for wrappers that never owned the object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsTwistWithCovarianceStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsTwistWithCovarianceStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      // Each native call is followed by this check so that an error recorded on the native side
      // surfaces here as a managed exception.
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsTwistWithCovarianceStamped_header_get(swigCPtr);
      // The result is built with cMemoryOwn false, so disposing it does not free the native
      // header; a zero pointer becomes null.
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsTwistWithCovariance twist {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsTwistWithCovarianceStamped_twist_set(swigCPtr, GeometryMsgsTwistWithCovariance.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsTwistWithCovarianceStamped_twist_get(swigCPtr);
      GeometryMsgsTwistWithCovariance ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsTwistWithCovariance(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native message and takes ownership of it, so Dispose or the finalizer will
  /// release it.
  /// </summary>
  public GeometryMsgsTwistWithCovarianceStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsTwistWithCovarianceStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
