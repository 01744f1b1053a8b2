namespace valtaLix {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native stamped-accel subscriber; the native side is released only when this wrapper owns
/// it.
/// </summary>
public class SubscriberGeometryMsgsAccelStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base gets false, so ownership is tracked only by swigCMemOwn.
  /// </summary>
  public SubscriberGeometryMsgsAccelStamped(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsAccelStamped obj) {
    // A null wrapper gives a zero handle, so null can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Objects of another type use the base comparison.
    if(!(rhs is SubscriberGeometryMsgsAccelStamped))
      return base.Equals(rhs);
    // Equality means both wrappers point at the same native object, not that they are the same
    // managed instance.
    return (swigCPtr.Handle == ((SubscriberGeometryMsgsAccelStamped)rhs).swigCPtr.Handle);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
	public static bool operator ==(SubscriberGeometryMsgsAccelStamped o1, SubscriberGeometryMsgsAccelStamped o2) {
    // The object casts skip this operator, which would otherwise call itself.
    if(((object)o1)==null) {
      return ((object)o2)==null;
    }
    return o1.Equals(o2);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
  public static bool operator !=(SubscriberGeometryMsgsAccelStamped o1, SubscriberGeometryMsgsAccelStamped o2) {
      return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsAccelStamped() {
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
    // The lock keeps Dispose and the finalizer from racing to release the native object.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared first so that repeated Dispose calls release nothing more.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native object directly when it is not a referenced class.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsAccelStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsAccelStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Native errors are queued during the call and are rethrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccelStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccelStamped(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccelStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsAccelStamped outMsg) {
    // Returns whether a message was read into outMsg.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsAccelStamped_receiveMessage(swigCPtr, GeometryMsgsAccelStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
