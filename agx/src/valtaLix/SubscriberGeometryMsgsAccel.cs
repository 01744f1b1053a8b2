namespace valtaLix {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native subscriber object through a handle; the native side is freed or unreferenced only
/// when this wrapper owns it.
/// </summary>
public class SubscriberGeometryMsgsAccel : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base gets false so it does not take ownership itself; ownership lives in swigCMemOwn
  /// alone.
  /// </summary>
  public SubscriberGeometryMsgsAccel(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsAccel obj) {
    // A null wrapper maps to a zero handle so a null can be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Anything that is not this type falls back to the base comparison.
    if(!(rhs is SubscriberGeometryMsgsAccel))
      return base.Equals(rhs);
    // Two wrappers are equal when they point at the same native object, even if they are different
    // managed objects.
    return (swigCPtr.Handle == ((SubscriberGeometryMsgsAccel)rhs).swigCPtr.Handle);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
	public static bool operator ==(SubscriberGeometryMsgsAccel o1, SubscriberGeometryMsgsAccel o2) {
    // The object casts avoid calling this operator again, which would recurse without end.
    if(((object)o1)==null) {
      return ((object)o2)==null;
    }
    return o1.Equals(o2);
  }

  /// <summary> Compare underlying references in unmanaged. </summary>
  public static bool operator !=(SubscriberGeometryMsgsAccel o1, SubscriberGeometryMsgsAccel o2) {
      return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsAccel() {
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
    // The lock keeps Dispose and the finalizer from releasing the same native object twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release so a second call finds nothing to free.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Non-referenced objects are deleted outright, and only when this wrapper owns them.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsAccel(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsAccel(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccel__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A native error is stored rather than thrown, so it has to be rethrown here after
    // construction.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccel(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccel__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsAccel(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsAccel__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsAccel outMsg) {
    // Returns whether a message was received; outMsg is filled on the native side.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsAccel_receiveMessage(swigCPtr, GeometryMsgsAccel.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
