/*
 * Wraps a native record of disabled collision pairs and exposes it as three views: name pairs,
 * group id pairs and geometry pairs. Equality and hashing use the native address, and Dispose
 * releases the native object only when this wrapper owns it. Every getter returns a non-owning
 * vector wrapper, so disposing those vectors leaves this state intact.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class DisabledCollisionsState : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before any release, so a repeated Dispose or the finalizer does nothing further.
  /// </summary>
  protected bool swigCMemOwn;

  public DisabledCollisionsState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DisabledCollisionsState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var newRhs = rhs as DisabledCollisionsState;
    if (newRhs != null)
      return swigCPtr.Handle == newRhs.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator ==(DisabledCollisionsState o1, DisabledCollisionsState o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(DisabledCollisionsState o1, DisabledCollisionsState o2) {
     return !(o1 == o2);
  }

  ~DisabledCollisionsState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed only after delete; on the unreference path it stays unchanged, and a
  /// swallowed AccessViolationException does not stop disposal.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_DisabledCollisionsState(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Creates an empty native state owned by this wrapper.
  /// </summary>
  public DisabledCollisionsState() : this(agxCollideSWIGPINVOKE.new_DisabledCollisionsState(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NamePairVector getDisabledNames() {
    // Ownership is false: the vector refers to storage held by this state, and disposing it frees
    // nothing.
    NamePairVector ret = new NamePairVector(agxCollideSWIGPINVOKE.DisabledCollisionsState_getDisabledNames(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupIdPairVector getDisabledIds() {
    GroupIdPairVector ret = new GroupIdPairVector(agxCollideSWIGPINVOKE.DisabledCollisionsState_getDisabledIds(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeometryPtrPairVector getDisabledGeometryPairs() {
    GeometryPtrPairVector ret = new GeometryPtrPairVector(agxCollideSWIGPINVOKE.DisabledCollisionsState_getDisabledGeometryPairs(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
