/*
 * Wraps a native publisher for relative-humidity messages behind a managed handle. The
 * topic-taking constructors create the native object and mark it as owned, sendMessage hands a
 * message's native pointer to it, and Dispose or the finalizer releases it at most once. The
 * constructors and sendMessage check valtaLixSWIGPINVOKE.SWIGPendingException after their native
 * call, so errors raised on the native side are rethrown as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsRelativeHumidity : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper must release the native object; the flag is cleared before the release
  /// so that a second Dispose, or the finalizer, does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists; with cMemoryOwn false, Dispose only drops the handle and
  /// leaves the native object alive.
  /// </summary>
  public PublisherSensorMsgsRelativeHumidity(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsRelativeHumidity obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by native address: two wrappers built on the same pointer are equal, and so are
  /// two disposed wrappers, since both hold zero.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs as PublisherSensorMsgsRelativeHumidity != null)
      return swigCPtr.Handle.Equals((rhs as PublisherSensorMsgsRelativeHumidity).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==( PublisherSensorMsgsRelativeHumidity o1, PublisherSensorMsgsRelativeHumidity o2) {
    // The object casts keep this null test from calling the overloaded operator again.
    if((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=( PublisherSensorMsgsRelativeHumidity o1, PublisherSensorMsgsRelativeHumidity o2) {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsRelativeHumidity() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is never read, so the finalizer and Dispose() run the same code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is swallowed so that the handle is still
          // reset below.
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsRelativeHumidity(swigCPtr);
        }
      }
      // From here on, sendMessage passes a zero handle to the native call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherSensorMsgsRelativeHumidity(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRelativeHumidity__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsRelativeHumidity(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRelativeHumidity__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsRelativeHumidity(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRelativeHumidity__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsRelativeHumidity msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsRelativeHumidity_sendMessage(swigCPtr, SensorMsgsRelativeHumidity.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
