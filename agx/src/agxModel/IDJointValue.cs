/*
 * Managed view of a native record holding a joint index, an angle index and a double value. Each
 * property reads or writes the native field directly on every access, so nothing is cached here.
 * Instances made with the default constructor own their native record. Instances wrapped around a
 * passed-in pointer own it only if told so.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class IDJointValue : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the record; zeroed after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose frees the native record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn false for records that live inside native storage owned elsewhere.
  /// </summary>
  public IDJointValue(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than an exception.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(IDJointValue obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equal when both wrappers point at the same native record, so two wrappers created separately
  /// for one element compare equal.
  /// </summary>
  public override bool Equals(object rhs) {
    var o = rhs as IDJointValue;
    return (o != null) ? (swigCPtr.Handle == o.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(IDJointValue o1, IDJointValue o2) {
    return  ReferenceEquals(o1, null) ?  ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator !=(IDJointValue o1, IDJointValue o2) {
    return !(o1 == o2);
  }

  ~IDJointValue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears ownership before releasing and zeroes the handle afterwards, so a repeated call frees
  /// nothing twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock( this ) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (AccessViolationException exep)
          {
            // This code can happen during garbage collection:
            // When garbage collection has already collected this object
            // the swigCPtr is garbage-collected as well resulting in execption
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_IDJointValue(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Setter and getter each cross to native code and rethrow any recorded error.
  /// </summary>
  public uint jointIndex {
    set {
      agxModelSWIGPINVOKE.IDJointValue_jointIndex_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxModelSWIGPINVOKE.IDJointValue_jointIndex_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint angleIndex {
    set {
      agxModelSWIGPINVOKE.IDJointValue_angleIndex_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxModelSWIGPINVOKE.IDJointValue_angleIndex_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double value {
    set {
      // Here value is the setter's implicit argument, not a read of this property.
      agxModelSWIGPINVOKE.IDJointValue_value_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxModelSWIGPINVOKE.IDJointValue_value_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper.
  /// </summary>
  public IDJointValue() : this(agxModelSWIGPINVOKE.new_IDJointValue(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
