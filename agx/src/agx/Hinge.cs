/*
 * Wraps a native hinge, a single-degree-of-freedom constraint, and adds object pooling through
 * IPoolable and ObjectPool. Constructors build an owned native hinge from a HingeFrame or from
 * bodies and attachment frames. The pooling members detach a wrapper from its native object so
 * ObjectPool can reuse the wrapper for another pointer. ReconfigurePooledObject re-targets it with
 * new ownership. The DOF enum numbers the constraint's degrees of freedom.
 */
namespace agx {
using global::System;
using global::System.Runtime.InteropServices;
using agxStream;

public class Hinge : Constraint1DOF, IPoolable {
  private HandleRef swigCPtr;

  public Hinge(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Hinge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Hinge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Hinge_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Reference-counted hinges drop a reference; an access violation raised by that step is
        // ignored.
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; try{unreference();}catch(AccessViolationException){}}
      } else {
        // Without reference counting, an owned hinge is not deleted and disposal throws instead;
        // the flag is cleared first, so a repeat call does not throw again.
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; throw new MethodAccessException("C++ destructor does not have public access"); }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<Hinge> GetObjectPool() {
    // All callers share the single pool instance.
    return ObjectPool<Hinge>.Instance;
  }

  /// <summary>
  /// Returns true only when a native object was attached, so a wrapper that is already empty is not
  /// pooled twice. An owned object has its reference dropped first, and the handle is then zeroed.
  /// </summary>
  public bool ClearObjectForPool() {
    bool returnToPool = false;
    lock(this) {
      if ( swigCPtr.Handle != IntPtr.Zero )
      {
        if ( swigCMemOwn )
        {
          swigCMemOwn = false;
          unreference();
        }
        returnToPool = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return returnToPool;
  }

  public void ReturnToPool() {
    if ( ClearObjectForPool() )
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Sets the ownership flag before re-pointing, and the Hinge-level ReconfigureSwigPointer updates
  /// both this handle and the upcast base handle.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public Hinge() : this(agxSWIGPINVOKE.new_Hinge__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each constructor overload calls its own native constructor and owns the result; null bodies or
  /// frames are passed as zero pointers.
  /// </summary>
  public Hinge(HingeFrame hf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_Hinge__SWIG_1(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(HingeFrame hf, RigidBody rb1) : this(agxSWIGPINVOKE.new_Hinge__SWIG_2(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_Hinge__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_Hinge__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_Hinge__SWIG_5(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attaches one more body with its frame and returns whether the native side accepted it.
  /// </summary>
  public bool addRigidBody(RigidBody rb, Frame rbAttachmentFrame) {
    bool ret = agxSWIGPINVOKE.Hinge_addRigidBody(swigCPtr, RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.Hinge_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum DOF {
    /// <summary>
    /// ALL_DOF is -1, outside the 0-based index range, so it can be told apart from any single
    /// degree.
    /// </summary>
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2 = 1,
    TRANSLATIONAL_3 = 2,
    ROTATIONAL_1 = 3,
    ROTATIONAL_2 = 4,
    /// <summary>
    /// NUM_DOF equals the count of entries 0 to 4: three translational and two rotational.
    /// </summary>
    NUM_DOF = 5
  }

}

}
