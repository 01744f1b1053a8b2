namespace valtaLix {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native subscriber for stamped accel with covariance; the native side is released only
/// when this wrapper owns it.
/// </summary>
public class SubscriberGeometryMsgsAccelWithCovarianceStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base gets false, since ownership is held by swigCMemOwn.
  /// </summary>
  public SubscriberGeometryMsgsAccelWithCovarianceStamped(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsAccelWithCovarianceStamped obj) {
    // A null wrapper gives a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Other types fall back to the base Equals.
    if(!(rhs is SubscriberGeometryMsgsAccelWithCovarianceStamped))
      return base.Equals(rhs);
    // Equality is identity of the native pointer, so two managed wrappers of one object compare
    // equal.
    return (swigCPtr.Handle == ((SubscriberGeometryMsgsAccelWithCovarianceStamped)rhs).swigCPtr.Handle);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
	public static bool operator ==(SubscriberGeometryMsgsAccelWithCovarianceStamped o1, SubscriberGeometryMsgsAccelWithCovarianceStamped o2) {
    // The object casts keep the null check from calling this operator again.
    if(((object)o1)==null) {
      return ((object)o2)==null;
    }
    return o1.Equals(o2);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
  public static bool operator !=(SubscriberGeometryMsgsAccelWithCovarianceStamped o1, SubscriberGeometryMsgsAccelWithCovarianceStamped o2) {
      return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsAccelWithCovarianceStamped() {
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
    // The lock makes the release happen once, even if Dispose and the finalizer race.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared first so that later calls release nothing.
          swigCMemOwn = false;
          try {
            // An access violation during unreference is caught and not propagated.
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The native object is deleted directly when it is not a referenced class.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsAccelWithCovarianceStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsAccelWithCovarianceStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelWithCovarianceStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A pending native exception is rethrown once construction returns.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccelWithCovarianceStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelWithCovarianceStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccelWithCovarianceStamped(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelWithCovarianceStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsAccelWithCovarianceStamped outMsg) {
    // Returns whether a new message was written into outMsg.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsAccelWithCovarianceStamped_receiveMessage(swigCPtr, GeometryMsgsAccelWithCovarianceStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
