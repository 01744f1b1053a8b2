/*
 * Manages one native publisher through a HandleRef, creating it with one of three topic
 * constructors and sending GeometryMsgsWrenchStamped values to it by handle. Ownership is set to
 * true on construction, and Dispose uses it to decide whether to unreference or delete the native
 * object. Dispose then zeroes the handle. Native errors surface as managed exceptions after each
 * call.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsWrenchStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// Read by getCPtr, Equals and GetHashCode. It holds IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsWrenchStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsWrenchStamped obj) {
    // Null becomes a zero handle, so null can be passed wherever a publisher handle is expected.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Wrappers sharing a native object hash alike. After Dispose, every wrapper of this type
    // hashes as IntPtr.Zero.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherGeometryMsgsWrenchStamped rhsCast = rhs as PublisherGeometryMsgsWrenchStamped;
    return (rhsCast != null) ? this.swigCPtr.Handle == rhsCast.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsWrenchStamped o1, PublisherGeometryMsgsWrenchStamped o2) {
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsWrenchStamped o1, PublisherGeometryMsgsWrenchStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsWrenchStamped() {
    // Dispose(bool) never reads its flag, so the finalizer takes the same release path as an
    // explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the release so the finalizer will not run Dispose a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Hide cleanup inconsistency
          }
        }
      } else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Reached only for objects that are not reference-counted, and only while this wrapper
          // still owns a nonzero handle.
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsWrenchStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is passed through unchanged. A null qos becomes a zero handle through QOS.getCPtr.
  /// </summary>
  public PublisherGeometryMsgsWrenchStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsWrenchStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsWrenchStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsWrenchStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsWrenchStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsWrenchStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsWrenchStamped msg) {
    // Passes both handles to the native send. Any failure recorded natively is thrown on the next
    // line.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsWrenchStamped_sendMessage(swigCPtr, GeometryMsgsWrenchStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
