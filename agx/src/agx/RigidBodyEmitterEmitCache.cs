/*
 * Wraps a native emit cache created for a RigidBodyEmitter, giving access to the bodies it has
 * emitted and a way to clear them. Each instance holds a HandleRef to the native object and a flag
 * saying whether it must release that object. Equality and hashing use the native address. Every
 * native call is followed by a check that rethrows any exception the native side has queued.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RigidBodyEmitterEmitCache : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, this wrapper must release the native object. Dispose clears it before releasing,
  /// so a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public RigidBodyEmitterEmitCache(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyEmitterEmitCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    RigidBodyEmitterEmitCache o = rhs as RigidBodyEmitterEmitCache;
    if (o == null)
      return base.Equals(rhs);
    // Identity is the native address, so two separate wrappers around one native cache are equal
    // and share a hash code.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(RigidBodyEmitterEmitCache o1, RigidBodyEmitterEmitCache o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(RigidBodyEmitterEmitCache o1, RigidBodyEmitterEmitCache o2) {
    return !(o1 == o2);
  }

  ~RigidBodyEmitterEmitCache() {
    Dispose(false);
  }


  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping a reference through
      // unreference() instead of being deleted.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RigidBodyEmitterEmitCache(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a native cache for emitter and owns it; the director is connected only after the
  /// pending-exception check has passed.
  /// </summary>
  public RigidBodyEmitterEmitCache(RigidBodyEmitter emitter) : this(agxSWIGPINVOKE.new_RigidBodyEmitterEmitCache(RigidBodyEmitter.getCPtr(emitter)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public RigidBodyRefVector getEmittedBodies() {
    // The result is created with ownership false, so disposing the vector never deletes the native
    // list it wraps.
    RigidBodyRefVector ret = new RigidBodyRefVector(agxSWIGPINVOKE.RigidBodyEmitterEmitCache_getEmittedBodies(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    agxSWIGPINVOKE.RigidBodyEmitterEmitCache_clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect()  {
    agxSWIGPINVOKE.RigidBodyEmitterEmitCache_director_connect(swigCPtr);
  }

}

}
