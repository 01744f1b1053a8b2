namespace valtaLix {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native point subscriber; the native side is released only when this wrapper owns it.
/// </summary>
public class SubscriberGeometryMsgsPoint : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base gets false because ownership is tracked by swigCMemOwn.
  /// </summary>
  public SubscriberGeometryMsgsPoint(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPoint obj) {
    // Null gives a zero handle so it can be passed on to native code.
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
    if(!(rhs is SubscriberGeometryMsgsPoint))
      return base.Equals(rhs);
    // Wrappers are equal when both refer to the same native object.
    return (swigCPtr.Handle == ((SubscriberGeometryMsgsPoint)rhs).swigCPtr.Handle);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
	public static bool operator ==(SubscriberGeometryMsgsPoint o1, SubscriberGeometryMsgsPoint o2) {
    // The object casts stop the null check from recursing.
    if(((object)o1)==null) {
      return ((object)o2)==null;
    }
    return o1.Equals(o2);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
  public static bool operator !=(SubscriberGeometryMsgsPoint o1, SubscriberGeometryMsgsPoint o2) {
      return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPoint() {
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
    // The lock keeps the native object from being released twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before release so later calls do nothing.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Not reference counted, so the native object is deleted directly.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPoint(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsPoint(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoint__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A pending native exception is rethrown after the native constructor returns.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoint(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoint__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoint(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoint__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPoint outMsg) {
    // Returns true only when a message was read into outMsg.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPoint_receiveMessage(swigCPtr, GeometryMsgsPoint.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
