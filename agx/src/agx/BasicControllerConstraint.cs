/*
 * Wraps a native constraint object and lets its managed wrapper be recycled through an object
 * pool. Construction hands the base class an upcast pointer while this class keeps the original
 * pointer, so both handles have to be kept in step. ReconfigurePooledObject sets ownership and
 * then repoints both handles. ClearObjectForPool drops the owned reference and zeroes this class's
 * handle, and ReturnToPool puts the wrapper back in the pool only when that clearing succeeded.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class BasicControllerConstraint : BasicControllerConstraint1ConstraintAngleBasedData, IPoolable {
  private HandleRef swigCPtr;

  public BasicControllerConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BasicControllerConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BasicControllerConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.BasicControllerConstraint_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// Ownership is cleared before base.Dispose runs, so the base class sees swigCMemOwn as false. It
  /// then only zeroes its own handle and does not release the same native object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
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
          agxSWIGPINVOKE.delete_BasicControllerConstraint(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    } //end lock
  }

  public static ObjectPool<BasicControllerConstraint> GetObjectPool() {
    return ObjectPool<BasicControllerConstraint>.Instance;
  }

  /// <summary>
  /// Returns false when the handle is already zero, so a second ReturnToPool on the same wrapper
  /// does nothing. Otherwise it drops the owned reference without the isReferencedClass check that
  /// Dispose makes, then zeroes the handle.
  /// </summary>
  public bool ClearObjectForPool() {
    bool result = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        result = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    } //end lock
    return result;
  }

  public void ReturnToPool() {
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Ownership must be set before the pointer is swapped, because later Dispose or
  /// ClearObjectForPool calls decide whether to release based on swigCMemOwn.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public BasicControllerConstraint(ConstraintAngleBasedData data, bool enable) : this(agxSWIGPINVOKE.new_BasicControllerConstraint(ConstraintAngleBasedData.getCPtr(data), enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
