/*
 * Wraps a native multi-DOF joint state record: swigCPtr carries the native address, and
 * swigCMemOwn says whether this wrapper must release it. Each property forwards its get or set to
 * a matching valtaLixSWIGPINVOKE function, then rethrows any exception the native side left
 * pending. Getters wrap returned addresses in non-owning wrappers, so disposing those frees
 * nothing. Equality and hashing follow the native address rather than the managed reference.
 * Dispose or the finalizer releases owned native memory at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsMultiDOFJointState : global::agx.CSBase, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an address that already exists. With cMemoryOwn true, this wrapper releases the address
  /// in Dispose. With false, release is left to whoever holds it.
  /// </summary>
  public SensorMsgsMultiDOFJointState(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero-address HandleRef, so a setter given null passes a zero pointer
  /// instead of throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SensorMsgsMultiDOFJointState obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper without touching swigCMemOwn, so the new address inherits the old
  /// ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to agree with Equals. After Dispose the address is zero, so all
  /// disposed wrappers hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers built separately around the same address p compare equal here, even though they
  /// are different managed objects.
  /// </summary>
  public override bool Equals(object rhs) {
    var p = rhs as SensorMsgsMultiDOFJointState;
    return p != null ? swigCPtr.Handle == p.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator ==(SensorMsgsMultiDOFJointState o1, SensorMsgsMultiDOFJointState o2) {
    // The `is null` test avoids calling this operator recursively. For example, null == null gives
    // true, and null == wrapper gives false.
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsMultiDOFJointState o1, SensorMsgsMultiDOFJointState o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsMultiDOFJointState() {
    // Reached only when Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops Dispose and the finalizer from racing. Clearing swigCMemOwn before the release
  /// makes a second call skip the release. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // For classes that report isReferencedClass(), unreference() is used instead of the delete
      // function. An AccessViolationException from that call is caught and not rethrown.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          unreference();
          } catch(global::System.AccessViolationException) {}
        }
      } else {
      if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_SensorMsgsMultiDOFJointState(swigCPtr);
      }
      }
      // Zeroed even when nothing was owned, so any property used after disposal passes a zero
      // native address.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      // Sends value's native address; a null header sends zero.
      valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_header_get(swigCPtr);
      // A zero address gives null. Otherwise the wrapper is non-owning, so disposing it leaves the
      // native header in place.
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public StringStdVector joint_names {
    set {
      // Passes the vector's native address; null passes zero.
      valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_joint_names_set(swigCPtr, StringStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_joint_names_get(swigCPtr);
      StringStdVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new StringStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same forwarding pattern as header: the setter passes the native address, and the getter
  /// returns a non-owning wrapper or null.
  /// </summary>
  public GeometryMsgsTransformVector transforms {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_transforms_set(swigCPtr, GeometryMsgsTransformVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_transforms_get(swigCPtr);
      GeometryMsgsTransformVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsTransformVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsTwistVector twist {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_twist_set(swigCPtr, GeometryMsgsTwistVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_twist_get(swigCPtr);
      GeometryMsgsTwistVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsTwistVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsWrenchVector wrench {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_wrench_set(swigCPtr, GeometryMsgsWrenchVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiDOFJointState_wrench_get(swigCPtr);
      GeometryMsgsWrenchVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsWrenchVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object, marks it owned by this wrapper, and rethrows any error the
  /// native constructor left pending.
  /// </summary>
  public SensorMsgsMultiDOFJointState() : this(valtaLixSWIGPINVOKE.new_SensorMsgsMultiDOFJointState(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
