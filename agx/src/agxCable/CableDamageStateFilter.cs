/*
 * Wraps a native filter that holds an on/off flag per damage state type, and hands it to
 * CableDamageState through setCableDamageStateFilter. Unlike the other two wrappers, it keeps its
 * own ownership flag and has a finalizer. When the native object is not reference-counted, it
 * deletes the object directly. Equality and hashing go by native address, so two wrappers of one
 * native filter compare equal.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class CableDamageStateFilter : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) leaves ownership to swigCMemOwn, which is set from cMemoryOwn here.
  /// </summary>
  public CableDamageStateFilter(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableDamageStateFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so the hash agrees with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is CableDamageStateFilter) {
      // Compares native addresses, so separate wrappers around one pointer are equal; other types
      // fall back to base.Equals.
      return swigCPtr.Handle.Equals((rhs as CableDamageStateFilter).swigCPtr.Handle);
    }
    return base.Equals(rhs);
  }

  public static bool operator==(CableDamageStateFilter o1, CableDamageStateFilter o2) {
    // Two nulls are equal and null never equals a wrapper, so comparing with null never calls
    // Equals.
    if (o1 is null) {
      return o2 is null;
    }
    return o1.Equals(o2);
  }

  public static bool operator!=(CableDamageStateFilter o1, CableDamageStateFilter o2) {
    return !(o1 == o2);
  }

  ~CableDamageStateFilter() {
    // The finalizer passes false; the lock and ownership flag keep it from releasing twice after
    // an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Non-reference-counted filters are deleted directly, and only when this wrapper owns
        // them.
        agxCableSWIGPINVOKE.delete_CableDamageStateFilter(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public CableDamageStateFilter() : this(agxCableSWIGPINVOKE.new_CableDamageStateFilter(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(SWIGTYPE_p_agxCable__DamageStateTypes__StateType type, bool enable) {
    // Stores the flag for one state type; get reads it back with the same key.
    agxCableSWIGPINVOKE.CableDamageStateFilter_set(swigCPtr, SWIGTYPE_p_agxCable__DamageStateTypes__StateType.getCPtr(type), enable);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get(SWIGTYPE_p_agxCable__DamageStateTypes__StateType type) {
    bool ret = agxCableSWIGPINVOKE.CableDamageStateFilter_get(swigCPtr, SWIGTYPE_p_agxCable__DamageStateTypes__StateType.getCPtr(type));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
