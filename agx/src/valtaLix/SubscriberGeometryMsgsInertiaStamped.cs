namespace valtaLix {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native stamped-inertia subscriber; the native side is released only when this wrapper
/// owns it.
/// </summary>
public class SubscriberGeometryMsgsInertiaStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base gets false, so ownership stays with swigCMemOwn.
  /// </summary>
  public SubscriberGeometryMsgsInertiaStamped(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsInertiaStamped obj) {
    // A null wrapper turns into a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Values of another type are compared by the base class.
    if(!(rhs is SubscriberGeometryMsgsInertiaStamped))
      return base.Equals(rhs);
    // Equality compares native pointers, not managed identity.
    return (swigCPtr.Handle == ((SubscriberGeometryMsgsInertiaStamped)rhs).swigCPtr.Handle);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
	public static bool operator ==(SubscriberGeometryMsgsInertiaStamped o1, SubscriberGeometryMsgsInertiaStamped o2) {
    // Casting to object keeps the null test from calling this operator again.
    if(((object)o1)==null) {
      return ((object)o2)==null;
    }
    return o1.Equals(o2);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
  public static bool operator !=(SubscriberGeometryMsgsInertiaStamped o1, SubscriberGeometryMsgsInertiaStamped o2) {
      return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsInertiaStamped() {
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
    // The lock serializes Dispose and the finalizer so the native object is released once.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared first, which makes a second Dispose a no-op.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Objects that are not a referenced class are deleted directly.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsInertiaStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsInertiaStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsInertiaStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Errors raised natively are held until this check rethrows them.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsInertiaStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsInertiaStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsInertiaStamped(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsInertiaStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsInertiaStamped outMsg) {
    // Returns whether outMsg was filled with a received message.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsInertiaStamped_receiveMessage(swigCPtr, GeometryMsgsInertiaStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
