/*
 * Publishes SensorMsgsLaserScan messages by forwarding them to a native publisher object. Each
 * constructor calls a native factory for a topic, with or without QOS and domain id, and keeps the
 * returned pointer as owned. sendMessage hands over both native addresses. Disposal either
 * unreferences or deletes that object, depending on isReferencedClass, and afterwards the wrapper
 * holds a zero address.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsLaserScan : agx.CSBase, IDisposable {
  /// <summary>
  /// Stores the pointer as given. Ownership is decided only by cMemoryOwn, which Dispose reads
  /// later.
  /// </summary>
  public PublisherSensorMsgsLaserScan(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a HandleRef with a zero address rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(PublisherSensorMsgsLaserScan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// A non-null argument of another type falls back to base.Equals. Wrappers of this type compare
  /// by native address.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    PublisherSensorMsgsLaserScan r = rhs as PublisherSensorMsgsLaserScan;
    if (r != null)
      return this.swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Both-null returns true through ReferenceEquals, and exactly one null returns false before
  /// Equals is called.
  /// </summary>
  public static bool operator == (PublisherSensorMsgsLaserScan o1, PublisherSensorMsgsLaserScan o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return true;
    if ((object)o1 == null || (object)o2 == null) return false;
    return o1.Equals(o2);
  }
  public static bool operator != (PublisherSensorMsgsLaserScan o1, PublisherSensorMsgsLaserScan o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return false;
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsLaserScan() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both see swigCMemOwn as true
  /// and free the object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsLaserScan(swigCPtr);
        }
      }
      // Resetting the handle on every path makes repeated Dispose calls harmless: the next call
      // sees a zero address and skips the release.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// The domain id travels as an sbyte. The QOS argument is converted with QOS.getCPtr, so a null
  /// qos becomes a zero handle.
  /// </summary>
  public PublisherSensorMsgsLaserScan(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsLaserScan__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsLaserScan(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsLaserScan__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsLaserScan(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsLaserScan__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any native error set during sending is rethrown as a managed exception after the call.
  /// </summary>
  public void sendMessage(SensorMsgsLaserScan msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsLaserScan_sendMessage(swigCPtr, SensorMsgsLaserScan.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
