/*
 * Exposes a native subscriber for compressed image messages to managed code. The public
 * constructors send a topic, with an optional QOS and domain id, to a native factory, and the
 * wrapper takes ownership of the pointer it gets back. After each native call, an exception
 * recorded on the native side is rethrown here. receiveMessage fills a message the caller
 * allocates. Dispose releases the native object at most once under a lock and zeroes the pointer,
 * and equality follows the pointer.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsCompressedImage : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When this flag is true, the wrapper is responsible for releasing the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. If cMemoryOwn is true, disposing this wrapper releases that
  /// pointer.
  /// </summary>
  public SubscriberSensorMsgsCompressedImage(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsCompressedImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  public override int GetHashCode() {
    // The hash is taken from the native address, so two equal wrappers give the same hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsCompressedImage p = rhs as SubscriberSensorMsgsCompressedImage;
    if (p == null)
      return base.Equals(rhs);
    // For example, two wrappers built over the same pointer compare equal here, even though they
    // are different managed objects.
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberSensorMsgsCompressedImage o1, SubscriberSensorMsgsCompressedImage o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberSensorMsgsCompressedImage o1, SubscriberSensorMsgsCompressedImage o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsCompressedImage() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer after explicit disposal.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            
            // Any access violation from unreference is caught, so disposal still goes on to clear
            // the handle.
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsCompressedImage(swigCPtr);
        }
      }
      // The pointer is reset to zero even when this wrapper never owned it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsCompressedImage(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsCompressedImage__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsCompressedImage(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsCompressedImage__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsCompressedImage(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsCompressedImage__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsCompressedImage outMsg) {
    // outMsg stays owned by the caller. The call only writes into it and returns the native flag.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsCompressedImage_receiveMessage(swigCPtr, SensorMsgsCompressedImage.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
