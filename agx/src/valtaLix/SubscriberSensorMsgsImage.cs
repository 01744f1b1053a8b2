/*
 * Gives C# code a disposable handle to a native image subscriber. It creates the subscriber from a
 * topic with an optional QOS and domain id, and reads messages into a caller-supplied
 * SensorMsgsImage. Every native call is followed by a check of the pending-exception slot, so
 * native errors surface as C# exceptions. Ownership is tracked by a flag that Dispose clears
 * before releasing, which keeps the release to one time even when Dispose is reached from both the
 * finalizer and user code.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace valtaLix
{
public class SubscriberSensorMsgsImage : CSBase, IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsImage(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to match Equals, so two wrappers around one native object share a
  /// hash. Disposed wrappers all hash the zero handle.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsImage rhsSubscriberSensorMsgsImage = rhs as SubscriberSensorMsgsImage;
    if (rhsSubscriberSensorMsgsImage != null)
      return swigCPtr.Handle == rhsSubscriberSensorMsgsImage.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Casting to object keeps the null test from recursing into this operator. A null operand equals
  /// only another null.
  /// </summary>
  public static bool operator ==(SubscriberSensorMsgsImage o1, SubscriberSensorMsgsImage o2)
  {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals((object) o2);
  }

  public static bool operator !=(SubscriberSensorMsgsImage o1, SubscriberSensorMsgsImage o2)
  {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsImage() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from running Dispose a second time after an explicit
  /// disposal.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
        unreference();
        } catch (AccessViolationException) {
        }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsImage(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each of the three overloads calls its own native entry point. The shorter ones pass no QOS or
  /// no domain id.
  /// </summary>
  public SubscriberSensorMsgsImage(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsImage__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsImage(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsImage__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsImage(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsImage__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsImage outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsImage_receiveMessage(swigCPtr, SensorMsgsImage.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
