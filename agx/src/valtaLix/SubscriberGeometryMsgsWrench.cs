/*
 * Exposes a native subscriber for GeometryMsgsWrench messages as a disposable managed object. A
 * constructor builds the native subscriber for a topic and makes the wrapper its owner.
 * receiveMessage sends both native handles to the receive function. Dispose or the finalizer
 * releases the subscriber through unreference() or the native delete. Native exceptions are
 * reported as pending and rethrown after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsWrench : agx.CSBase, IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper alive for as long as a native call is using the handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsWrench(IntPtr cPtr, bool cMemoryOwn)
      : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsWrench obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership stays as it was, now applying to the new pointer; the previous native object is left
  /// untouched.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equal means the same native pointer; any object that is not this type is compared by
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    SubscriberGeometryMsgsWrench rhsSubscriberGeometryMsgsWrench =
        rhs as SubscriberGeometryMsgsWrench;
    return (rhsSubscriberGeometryMsgsWrench == null)
           ? base.Equals(rhs)
           : swigCPtr.Handle ==
                 rhsSubscriberGeometryMsgsWrench.swigCPtr.Handle;
  }

  public static bool operator ==(
      SubscriberGeometryMsgsWrench o1, SubscriberGeometryMsgsWrench o2) {
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }

  public static bool operator !=(
      SubscriberGeometryMsgsWrench o1, SubscriberGeometryMsgsWrench o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsWrench() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (isReferencedClass()) {
        // Clearing ownership first, under the lock, stops a later Dispose or the finalizer from
        // unreferencing twice.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // AccessViolationException from unreference() is swallowed so disposal completes.
            unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsWrench(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsWrench(string topic, QOS qos, sbyte inDomainId)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsWrench__SWIG_0(
                 topic, QOS.getCPtr(qos), inDomainId),
             true) {
    // The wrapper already owns the returned pointer when this check may throw.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsWrench(string topic, QOS qos)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsWrench__SWIG_1(
                 topic, QOS.getCPtr(qos)),
             true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsWrench(string topic)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsWrench__SWIG_2(topic),
             true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result comes from the native receive call; a pending exception is thrown instead of returning
  /// it.
  /// </summary>
  public bool receiveMessage(GeometryMsgsWrench outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsWrench_receiveMessage(
        swigCPtr, GeometryMsgsWrench.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
