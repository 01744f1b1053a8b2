namespace valtaLix {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native subscriber for accel with covariance; the native side is released only when this
/// wrapper owns it.
/// </summary>
public class SubscriberGeometryMsgsAccelWithCovariance : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base gets false because ownership is tracked in swigCMemOwn.
  /// </summary>
  public SubscriberGeometryMsgsAccelWithCovariance(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsAccelWithCovariance obj) {
    // Null becomes a zero handle so native calls still get a valid argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Values of another type go to the base comparison.
    if(!(rhs is SubscriberGeometryMsgsAccelWithCovariance))
      return base.Equals(rhs);
    // Wrappers compare equal when they share one native pointer, even if they are separate managed
    // objects.
    return (swigCPtr.Handle == ((SubscriberGeometryMsgsAccelWithCovariance)rhs).swigCPtr.Handle);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
	public static bool operator ==(SubscriberGeometryMsgsAccelWithCovariance o1, SubscriberGeometryMsgsAccelWithCovariance o2) {
    // The casts to object prevent this operator from recursing into itself.
    if(((object)o1)==null) {
      return ((object)o2)==null;
    }
    return o1.Equals(o2);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
  public static bool operator !=(SubscriberGeometryMsgsAccelWithCovariance o1, SubscriberGeometryMsgsAccelWithCovariance o2) {
      return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsAccelWithCovariance() {
    Dispose(false);
  }

  /// <summary> Will dispose unmanaged memory if owned by c#. This is shared objects, and have to be unreferenced. This is done by calling dispose. </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary> Will dispose unmanaged memory if owned by c#. This is shared objects, and have to be unreferenced. Normally called by the Dispose method. </summary>
  /// <param name="disposing"> If true has been called by Dispose, false if disposing falls back to finalize method.</param>
  protected virtual void Dispose(bool disposing) {
    // The lock stops Dispose and the finalizer from releasing the native object twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before the release, so a second Dispose is a no-op.
          swigCMemOwn = false;
          try {
            // An access violation while unreferencing is caught and ignored.
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Objects that are not reference counted are deleted outright.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsAccelWithCovariance(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsAccelWithCovariance(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelWithCovariance__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // The native layer records exceptions instead of throwing, so they are rethrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccelWithCovariance(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelWithCovariance__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccelWithCovariance(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelWithCovariance__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsAccelWithCovariance outMsg) {
    // Returns true only if a message was copied into outMsg on the native side.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsAccelWithCovariance_receiveMessage(swigCPtr, GeometryMsgsAccelWithCovariance.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
