/*
 * Wraps a native lock joint constraint behind a HandleRef and manages ownership of the native
 * object and reuse through an object pool. Every public constructor creates a native joint and
 * owns it. Each overload calls its own native entry point, chosen by which bodies, attachment
 * frames and anchor points are given. Dispose releases an owned reference for referenced classes
 * and throws for the rest. Pooled instances are cleared by ClearObjectForPool and rebound to a new
 * pointer by ReconfigurePooledObject. After every native call, a pending native exception is
 * rethrown.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class LockJoint : Constraint, IPoolable {
  /// <summary>
  /// Hides the base handle: this field holds the LockJoint pointer, while Constraint keeps the
  /// pointer converted by LockJoint_SWIGUpcast.
  /// </summary>
  internal new HandleRef swigCPtr;

  public LockJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.LockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LockJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.LockJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // For referenced classes, an owned live handle is released through unreference; an
      // AccessViolationException from that call is swallowed so that disposal goes on.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // An owned object that is not reference counted cannot be destroyed from here, so
        // ownership is dropped and MethodAccessException is thrown before the handle is cleared or
        // the base is disposed.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base disposal, so this wrapper no longer reaches the native
      // joint.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
  public static ObjectPool<LockJoint> GetObjectPool() { return ObjectPool<LockJoint>.Instance; }
  public bool ClearObjectForPool() {
    bool cleaned = false;
    lock (this) {
  	  if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owned reference is released; a borrowed pointer is simply forgotten when the
          // handle is zeroed.
          unreference();
        }
        cleaned = true;
  	    swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return cleaned;
  }
  /// <summary>
  /// The wrapper goes back to the pool only when clearing found a live handle.
  /// </summary>
  public void ReturnToPool() { if (ClearObjectForPool()) GetObjectPool().ReturnToPool(this); }
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// The wrapper is created with ownership true, so disposing it releases the native joint.
  /// </summary>
  public LockJoint(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LockJoint(RigidBody rb1) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3 anchor is passed to the native call directly rather than through getCPtr.
  /// </summary>
  public LockJoint(RigidBody rb1, RigidBody rb2, Vec3 worldAnchorPoint) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_5(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), worldAnchorPoint), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LockJoint(RigidBody rb1, Vec3 localAnchorPoint) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_6(RigidBody.getCPtr(rb1), localAnchorPoint), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.LockJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexes of the joint's degrees of freedom: translational axes at 0 to 2 and rotational axes at
  /// 3 to 5. ALL_DOF is -1, and NUM_DOF, 6, counts the indexed entries.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2 = 1,
    TRANSLATIONAL_3 = 2,
    ROTATIONAL_1 = 3,
    ROTATIONAL_2 = 4,
    ROTATIONAL_3 = 5,
    NUM_DOF = 6
  }

}

}
