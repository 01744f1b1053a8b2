/*
 * Wraps a native joint-state record, pairing its address with an ownership flag and forwarding
 * each field to valtaLixSWIGPINVOKE. The record holds a header and four independent vectors:
 * strings for names, and doubles for position, velocity and effort. Getters return wrappers that
 * do not own the native vector, while setters pass the given wrapper's handle to native code. A
 * native error from any call is rethrown as soon as that call returns. Only an owning wrapper
 * releases the native object, and it does so once.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SensorMsgsJointState : agx.CSBase, IDisposable {
  /// <summary>
  /// Becomes zero after Dispose, and later calls pass that zero handle on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared on the first release, which guards against a
  /// double free.
  /// </summary>
  protected bool swigCMemOwn;

  public SensorMsgsJointState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by other wrappers to pass this record into native calls. Null becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SensorMsgsJointState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality depends only on the native address, consistent with GetHashCode.
  /// </summary>
  public override bool Equals(object rhs) {
    SensorMsgsJointState rhsEq = rhs as SensorMsgsJointState;
    if (rhsEq != null) {
      return swigCPtr.Handle == rhsEq.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator ==(SensorMsgsJointState o1, SensorMsgsJointState o2) {
    if (((object)o1) == null) {
      return (((object)o2) == null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsJointState o1, SensorMsgsJointState o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsJointState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Chooses unreference for reference-counted objects and delete_SensorMsgsJointState for the
  /// rest. Either way the handle ends up zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while dropping the reference is caught, so
            // disposal still completes.
            unreference();
          } catch (AccessViolationException) {
            // unreferencing disassociated native insatance
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsJointState(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsJointState_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJointState_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Nothing here ties the lengths of name, position, velocity and effort together. Each setter
  /// replaces one vector on its own.
  /// </summary>
  public StringStdVector name {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsJointState_name_set(swigCPtr, StringStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJointState_name_get(swigCPtr);
      // Each get creates a new non-owning wrapper. Two reads of name compare equal through Equals
      // because they share one native address.
      StringStdVector ret = (cPtr == IntPtr.Zero) ? null : new StringStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DoubleStdVector position {
    set {
      // Passing null sends a zero handle to native code.
      valtaLixSWIGPINVOKE.SensorMsgsJointState_position_set(swigCPtr, DoubleStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJointState_position_get(swigCPtr);
      DoubleStdVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DoubleStdVector velocity {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsJointState_velocity_set(swigCPtr, DoubleStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJointState_velocity_get(swigCPtr);
      DoubleStdVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DoubleStdVector effort {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsJointState_effort_set(swigCPtr, DoubleStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsJointState_effort_get(swigCPtr);
      DoubleStdVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns the native record, so Dispose or finalization will delete it.
  /// </summary>
  public SensorMsgsJointState() : this(valtaLixSWIGPINVOKE.new_SensorMsgsJointState(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
