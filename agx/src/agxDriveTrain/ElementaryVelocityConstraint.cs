/*
 * Wraps a native velocity constraint in a managed object and forwards each call through
 * agxDriveTrainSWIGPINVOKE, passing a HandleRef to the native instance. Construction stores the
 * derived pointer here and an upcast pointer in agx.ElementaryConstraint1, so the overrides below
 * use this class's pointer while inherited members use the base one. After every native call the
 * pending-exception slot is checked, and any exception recorded on the native side is rethrown in
 * managed code. Disposal drops a reference when the native class is reference counted.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class ElementaryVelocityConstraint : agx.ElementaryConstraint1 {
  /// <summary>
  /// Native address of the object as this derived type. It is kept apart from the upcast address in
  /// the base class and is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells the base whether disposing this wrapper may release the native object. The
  /// pointer is upcast before it reaches the base so both levels address the same native instance.
  /// </summary>
  public ElementaryVelocityConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryVelocityConstraint obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new, so both the derived pointer and the upcast base pointer are replaced
  /// together. Updating only one would leave the two levels addressing different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    // Locking on the instance keeps concurrent Dispose calls, such as explicit disposal racing
    // finalization, from both releasing the same native object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a repeated Dispose sees swigCMemOwn false
          // and skips this block.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed, so disposal still clears
            // the handle and reaches the base.
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned instance that is not reference counted cannot be deleted from managed code,
          // so this throws. Ownership was cleared first, so a later Dispose call skips this
          // branch.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs after the inherited swigCMemOwn was cleared above, so the base sees ownership already
      // given up whenever this level released the object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native constraint and takes ownership of it (true).
  /// </summary>
  public ElementaryVelocityConstraint() : this(agxDriveTrainSWIGPINVOKE.new_ElementaryVelocityConstraint(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agx::ElementaryConstraint1::getVelocity */
  public override ulong getVelocity(ref double v, ulong row) {
    // The native side writes its result through v for the requested row. The returned ulong is
    // passed back unchanged.
    ulong ret = agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_getVelocity(swigCPtr, ref v, row);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agx::ElementaryConstraint1::getViolation */
  public override ulong getViolation(ref double b, ulong row) {
    // The native side writes through b for the requested row, just as getVelocity does for v.
    ulong ret = agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_getViolation(swigCPtr, ref b, row);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agx::ElementaryVelocityConstraint::getTargetVelocity */
  public double getTargetVelocity() {
    double ret = agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_getTargetVelocity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agx::ElementaryVelocityConstraint::setTargetVelocity */
  public void setTargetVelocity(double targetVelocity) {
    agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_setTargetVelocity(swigCPtr, targetVelocity);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agx::ElementaryVelocityConstraint::setSlot */
  public void setSlot(byte slot) {
    // The slot is passed to the native setter as a single byte.
    agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_setSlot(swigCPtr, slot);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agx::ElementaryVelocityConstraint::isImpacting */
  public override bool isImpacting() {
    bool ret = agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_isImpacting(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agx::ElementaryConstraint2::storeLightData */
  public override void storeLightData(agxStream.StorageStream str) {
    // The stream goes in as its native pointer; a null stream becomes a zero pointer.
    agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agx::ElementaryConstraint2::restoreLightData */
  public override void restoreLightData(agxStream.StorageStream str) {
    agxDriveTrainSWIGPINVOKE.ElementaryVelocityConstraint_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
