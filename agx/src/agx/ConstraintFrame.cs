/*
 * Wraps a native constraint frame that the parameterless constructor creates empty; setTranslate
 * gives it a translation and getTranslate reads it back, each forwarding through agxSWIGPINVOKE
 * and rethrowing any queued native exception. Equality, hashing and release follow the native
 * pointer and the ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ConstraintFrame : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ConstraintFrame(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    ConstraintFrame o = rhs as ConstraintFrame;
    if (o == null) {
      return base.Equals(rhs);
    }
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(ConstraintFrame o1, ConstraintFrame o2) {
    if (ReferenceEquals(o1, null)) {
      return ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator!=(ConstraintFrame o1, ConstraintFrame o2) {
    return !(o1 == o2);
  }

  ~ConstraintFrame() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException) {
        }
      }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ConstraintFrame(swigCPtr);
      }
      // The handle is cleared on every Dispose, outside both branches, so even a non-owning
      // wrapper ends up pointing at zero afterward.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Allocates a new native frame and marks this wrapper as its owner, so Dispose or the finalizer
  /// will release it.
  /// </summary>
  public ConstraintFrame() : this(agxSWIGPINVOKE.new_ConstraintFrame(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTranslate(Vec3 translate) {
    agxSWIGPINVOKE.ConstraintFrame_setTranslate(swigCPtr, translate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getTranslate() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintFrame_getTranslate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
