/*
 * Wraps a native screw controller constraint and lets its managed wrappers be reused through an
 * ObjectPool. The reuse cycle runs in three steps: ClearObjectForPool empties a wrapper,
 * ReturnToPool hands it back, and ReconfigurePooledObject later refills it with a new pointer.
 * safeCast takes its wrappers from the pool in this way. Lead access and light-data storage go
 * straight to the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ScrewController : BasicControllerConstraint, IPoolable {
  private HandleRef swigCPtr;

  public ScrewController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ScrewController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScrewController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ScrewController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // This pointer has been deleted elsewhere
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // The flag is cleared before the throw, so a second Dispose passes through and zeroes the
        // handle.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// new hides any base-class pool, so ScrewController wrappers come from their own shared
  /// instance.
  /// </summary>
  public static new ObjectPool<ScrewController> GetObjectPool() 
  { 
    return ObjectPool<ScrewController>.Instance; 
  }

  public bool ClearObjectForPool() 
  { 
    var ret = false;
    
    lock(this) 
    {    
      // Only a wrapper that still holds a pointer is cleared and reports true. An already cleared
      // wrapper returns false.
      if(swigCPtr.Handle != IntPtr.Zero) 
      {
        if (swigCMemOwn) 
        {
          // The owned reference is given up here, and the handle is zeroed below. A later Dispose
          // therefore skips both of its branches.
          swigCMemOwn = false;
          unreference();	
        }
        
        ret = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    return ret;
  }

  /**
    Return this object to its associated ObjectPool<ScrewController>.
  */
  public void ReturnToPool() 
  { 
    // The pool only receives wrappers that were just cleared, so a second ReturnToPool on the same
    // object adds nothing.
    if( ClearObjectForPool() )
      GetObjectPool().ReturnToPool( this );
  }

  /**
    Reconfigure this object for the given pointer and owner flag.

    This method is only available on objects
    taken from an ObjectPool<ScrewController>.
    ClearObjectForPool() must be called
    before calling this method, to release
    the previous object reference.
   */
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) 
  {
    swigCMemOwn = owner;
    // ReconfigureSwigPointer also refreshes the base-class handle through the upcast pointer, so
    // both layers point at the new object.
    ReconfigureSwigPointer( ptr );
  }

  public ScrewController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_ScrewController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLead(double lead) {
    agxSWIGPINVOKE.ScrewController_setLead(swigCPtr, lead);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLead() {
    double ret = agxSWIGPINVOKE.ScrewController_getLead(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    Stores this instance with ScrewController specific data
    */
  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ScrewController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ScrewController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ScrewController safeCast(ElementaryConstraint screwController) {
    IntPtr cPtr = agxSWIGPINVOKE.ScrewController_safeCast(ElementaryConstraint.getCPtr(screwController));
    // The exception check comes before a pool item is taken, so a failed cast leaves the pool
    // untouched. A zero pointer gives null.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ScrewController ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      // false: the cast result does not own the constraint, so clearing it for the pool does not
      // unreference it.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

}

}
