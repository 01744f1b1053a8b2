namespace valtaLix {
/**
  sensor_msgs Subscriber class
*/
public class SubscriberSensorMsgsPointCloud2 : agx.CSBase, System.IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each native call, so the
  /// finalizer cannot free the native subscriber mid-call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /** Constructor, not intended for users. */
  public SubscriberSensorMsgsPointCloud2(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // Only an owning wrapper frees the native object; a non-owning one leaves it to whoever
    // created it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /** Accessor to underlying c pointer, not intended for users. */
  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberSensorMsgsPointCloud2 obj) {
    // A null wrapper becomes a null native pointer rather than a NullReferenceException.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /** Reconfigures this instance with a new c pointer, not intended for users. */
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }


  /** Overrides Object::GetHashCode() and returns this instances memory address. */
  public override int GetHashCode() {
    // Hashes on the native address, so wrappers sharing one native subscriber hash alike.
    return swigCPtr.Handle.GetHashCode();
  }


  /** Overrides Object::Equals() and checks equivalence using CPtr (C++ memory address) comparison. */
  public override bool Equals(System.Object rhs) {
    var SubscriberSensorMsgsPointCloud2_rhs = rhs as SubscriberSensorMsgsPointCloud2;
    if (SubscriberSensorMsgsPointCloud2_rhs != null) {
      // Two wrappers are equal when they point at the same native object, even if they are
      // distinct managed instances.
      return this.swigCPtr.Handle == SubscriberSensorMsgsPointCloud2_rhs.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  /** Equality operator that checks for null and CPtr (C++ memory address) equivalence. */
  public static bool operator==(SubscriberSensorMsgsPointCloud2 o1, SubscriberSensorMsgsPointCloud2 o2) {
    // Both null is equal; only one null is not, and Equals is never called on null.
    if (ReferenceEquals(o1,null)) return ReferenceEquals(o2,null);
    else      return o1.Equals(o2);
  }

  /** Inequality operator that checks for null and CPtr (C++ memory address) equivalence. */
  public static bool operator!=(SubscriberSensorMsgsPointCloud2 o1, SubscriberSensorMsgsPointCloud2 o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsPointCloud2() {
    Dispose(false);
  }

  /** Release memory allocated by C/C++. */
  public void Dispose() {
    Dispose(true);
    // Disposal already ran, so the finalizer would have nothing left to do.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose and the finalizer may run on different threads; the lock keeps the native object
    // from being released twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // Ownership is cleared before releasing, so a second Dispose call or a later finalizer
          // skips the release.
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is swallowed so disposal, including
            // from the finalizer, never throws.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native subscriber directly when it is not reference counted.
          valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsPointCloud2(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

/**
   Constructor
   @param topic Topic
   @param qos QOS profile
   @param inDomainId Optional Domain Id
*/
public SubscriberSensorMsgsPointCloud2(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsPointCloud2__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
  // Errors raised by the native constructor are queued and rethrown here as managed exceptions.
  if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
}

/**
   Constructor
   @param topic Topic
   @param qos QOS profile
*/
public SubscriberSensorMsgsPointCloud2(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsPointCloud2__SWIG_1(topic, QOS.getCPtr(qos)), true) {
  if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
}

/**
   Constructor
   @param topic Topic
*/
public SubscriberSensorMsgsPointCloud2(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsPointCloud2__SWIG_2(topic), true) {
  if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
}

/**
   Polling call to receive a message if one is present
   @param outMsg Received message (output)
   @return True if a message was read, False otherwise
*/
public bool receiveMessage(SensorMsgsPointCloud2 outMsg) {
  // Returns false when no message is waiting; outMsg is then not described as filled and should
  // not be read as new data.
  bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsPointCloud2_receiveMessage(swigCPtr, SensorMsgsPointCloud2.getCPtr(outMsg));
  if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

}
}
