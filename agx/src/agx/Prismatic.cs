/*
 * Wraps a native prismatic constraint on one or two rigid bodies and lets wrapper objects be
 * reused through a shared object pool. Construction goes through native factories that take a
 * PrismaticFrame, attachment Frames or an axis, and the base Constraint1DOF holds an upcast
 * pointer to the same native object. For pooling, ReturnToPool first detaches the wrapper from its
 * native object with ClearObjectForPool and only then hands it to the pool.
 * ReconfigurePooledObject later attaches a pooled wrapper to a new native pointer and sets its
 * ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class Prismatic : Constraint1DOF, IPoolable {
  private HandleRef swigCPtr;

  public Prismatic(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Prismatic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Prismatic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Hides the base method rather than overriding it; the base is repointed at the upcast address
    // so both handles stay on one object.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Prismatic_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
            // Shared libraries are not loaded
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // As with other non-deletable wrappers, ownership is cleared first, so the throw happens
        // at most once per wrapper.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<Prismatic> GetObjectPool()
  {
    // Every call returns the one shared pool instance for Prismatic.
    return ObjectPool<Prismatic>.Instance;
  }


  public bool ClearObjectForPool() 
  {
    // Stays false when no native pointer is attached, so a second call on the same wrapper returns
    // false.
    bool ret = false;
    lock(this) 
    {
      if (swigCPtr.Handle != IntPtr.Zero) 
      {
        if(swigCMemOwn) 
        {
          swigCMemOwn = false;
          // Only an owned reference is dropped; a non-owning wrapper just forgets the pointer.
          unreference();
        }
        ret = true;

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return ret;
  }

  public void ReturnToPool() 
  {
    // Only a wrapper that was still attached is pooled, so calling ReturnToPool twice adds it to
    // the pool once.
    if(ClearObjectForPool()) 
    {
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) 
  {
    // Sets ownership together with the new pointer, so a later Dispose or pool return drops the
    // native reference only when owner is true.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// With the implicit numbering, ROTATIONAL_1 to ROTATIONAL_3 are 0 to 2, TRANSLATIONAL_1 and
  /// TRANSLATIONAL_2 are 3 and 4, NUM_DOF is 5, and ALL_DOF is -1.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2,
    ROTATIONAL_3,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    NUM_DOF
  }

  /// <summary>
  /// getCPtr turns a null frame or body into a zero handle, so a null rb2 reaches native code as a
  /// null pointer.
  /// </summary>
  public Prismatic(PrismaticFrame pf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_0(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Prismatic(PrismaticFrame pf, RigidBody rb1) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_1(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Prismatic(Vec3 axis, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_5(axis, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Prismatic(Vec3 axis, RigidBody rb1) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_6(axis, RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// The count comes from the native constraint, not from the DOF enum.
  /// </summary>
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.Prismatic_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
