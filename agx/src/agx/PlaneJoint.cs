/*
 * Wraps a native plane joint as a Constraint built from one or two rigid bodies with attachment
 * frames. The constructor gives the base the pointer converted by PlaneJoint_SWIGUpcast and keeps
 * the original here, so both must move together. Wrappers can be recycled through the shared
 * ObjectPool: ClearObjectForPool releases and zeroes the handle, ReturnToPool pools it only if
 * that succeeded, and ReconfigurePooledObject rebinds it later.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class PlaneJoint : Constraint, IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the derived one;
  /// ReconfigureSwigPointer updates both.
  /// </summary>
  public PlaneJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.PlaneJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PlaneJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.PlaneJoint_SWIGUpcast(cPtr));
  }

  protected override
   void Dispose(bool disposing) {
    // An owned, non-referenced joint sets ownership to false and throws MethodAccessException
    // before base.Dispose is reached.
    lock(this) {
      if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        
        swigCMemOwn = false;
        
        try {
            unreference ();
        }
        catch (AccessViolationException)
        {
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
        
      } else {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");      }
      }
      base.Dispose(disposing);
    }
  }

  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    /// <summary>
    /// Follows TRANSLATIONAL_1, so it equals 1.
    /// </summary>
    NUM_DOF
  } ;

  public
  static ObjectPool<PlaneJoint> GetObjectPool() { return ObjectPool<PlaneJoint>.Instance; }


  /// <summary>
  /// Returns true only if a handle was present, unreferencing it first when owned; the handle is
  /// zeroed, so a second call returns false.
  /// </summary>
  public bool ClearObjectForPool() {
    bool cleared = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          unreference();
        }
       cleared = true;
       swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return cleared;
  }

  public void ReturnToPool() {
    // An already cleared wrapper is not returned, so it cannot enter the pool twice.
    if( ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }
  /// <summary>
  /// Sets ownership before rebinding both the derived and base pointers.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);
  }

  public PlaneJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_PlaneJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlaneJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_PlaneJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-body form with one attachment frame.
  /// </summary>
  public PlaneJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_PlaneJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.PlaneJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void render(garriTix.RenderManager arg0, float arg1) {
    agxSWIGPINVOKE.PlaneJoint_render(swigCPtr, garriTix.RenderManager.getCPtr(arg0), arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
