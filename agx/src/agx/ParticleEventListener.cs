/*
 * Wraps a native particle event listener behind a HandleRef so managed code can read the set of
 * particles it reports as destroyed. Wrappers compare and hash by native address, and disposal
 * releases the native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleEventListener : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose may later release the native object; pass false for a
  /// pointer borrowed from elsewhere.
  /// </summary>
  public ParticleEventListener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleEventListener obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return ((object)swigCPtr.Handle).GetHashCode();
  }

  public override bool Equals(object rhs) {
    ParticleEventListener p = rhs as ParticleEventListener;
    // Two wrappers around the same native address compare equal even when they are distinct
    // managed objects.
    if (p != null) { return (swigCPtr.Handle == p.swigCPtr.Handle); };
    return base.Equals(rhs);
  }

  public static bool operator==(ParticleEventListener o1, ParticleEventListener o2) {
    if ((object)o1 == null) { return (object)o2 == null; };
    return o1.Equals(o2);
  }

  public static bool operator!=(ParticleEventListener o1, ParticleEventListener o2) {
    return !(o1 == o2);
  }

  ~ParticleEventListener() {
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
          // Ownership is cleared before unreference runs, so a repeated or concurrent Dispose
          // cannot release the object twice.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch ( global::System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SWIGTYPE_p_IndexHashSet getDestroyedParticles() {
    // Passing true gives the returned wrapper ownership of the native set. A native error recorded
    // during the call is rethrown before the wrapper is returned.
    SWIGTYPE_p_IndexHashSet ret = new SWIGTYPE_p_IndexHashSet(agxSWIGPINVOKE.ParticleEventListener_getDestroyedParticles(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
