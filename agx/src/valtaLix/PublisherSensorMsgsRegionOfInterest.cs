/*
 * Wraps a native RegionOfInterest publisher. Its three constructors create the native publisher
 * from a topic, an optional QOS and an optional domain id, then take ownership. sendMessage passes
 * a message's handle to the publisher. Disposal releases the native object under a lock, by
 * unreference or by delete, and then zeroes the handle so the wrapper cannot reach it again.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsRegionOfInterest : agx.CSBase, IDisposable {
  /// <summary>
  /// Zero once disposed; every native call below reads it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Public so callers holding a raw pointer can wrap it, passing cMemoryOwn to say whether the
  /// wrapper should release it.
  /// </summary>
  public PublisherSensorMsgsRegionOfInterest(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by other wrappers to pass this publisher to native code; null maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(PublisherSensorMsgsRegionOfInterest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {  
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    PublisherSensorMsgsRegionOfInterest obj = rhs as PublisherSensorMsgsRegionOfInterest;
    // Comparing addresses ties equality to the native object, not to the managed wrapper.
    if (obj != null)
      return this.swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator== (PublisherSensorMsgsRegionOfInterest o1, PublisherSensorMsgsRegionOfInterest o2)
  {
    // Without this check a null left operand would throw when calling Equals.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator!= (PublisherSensorMsgsRegionOfInterest o1, PublisherSensorMsgsRegionOfInterest o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Calls the same release logic as Dispose, passing false.
  /// </summary>
  ~PublisherSensorMsgsRegionOfInterest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Must follow Dispose(true), so that the finalizer is suppressed only after the release.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Checks ownership before releasing, so a borrowed or already-released pointer is left
        // alone.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised here is swallowed, and disposal still zeroes the handle.
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Frees the native publisher directly when the class is not a referenced one.
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsRegionOfInterest(swigCPtr);
        }
      }
      // Done inside the lock so no other thread sees a released but non-zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Passes topic, the QOS handle and the domain id to the first native factory.
  /// </summary>
  public PublisherSensorMsgsRegionOfInterest(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRegionOfInterest__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The second factory takes only the topic and the QOS.
  /// </summary>
  public PublisherSensorMsgsRegionOfInterest(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRegionOfInterest__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Topic-only variant; a native failure is rethrown once the constructor chain returns.
  /// </summary>
  public PublisherSensorMsgsRegionOfInterest(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRegionOfInterest__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends msg through this publisher, then rethrows any error raised by the native send.
  /// </summary>
  public void sendMessage(SensorMsgsRegionOfInterest msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsRegionOfInterest_sendMessage(swigCPtr, SensorMsgsRegionOfInterest.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
