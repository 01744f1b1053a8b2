/*
 * Exposes a native engine object to managed code as a Shaft subclass. Construction asks the native
 * side for a new object and keeps its pointer. Every method passes that pointer to a matching
 * native function, checks for a pending native exception, and returns the result. The pointer is
 * held twice: once here in its own type, and once in the base after an upcast. Both copies must
 * therefore be updated together, as ReconfigureSwigPointer does. Disposal either drops a native
 * reference or throws, depending on isReferencedClass.
 */
namespace agxDriveTrain {
public class FixedVelocityEngine : Shaft {
  /// <summary>
  /// Pointer typed as this class. Native functions declared for FixedVelocityEngine take this one,
  /// while Shaft's members use the upcast pointer held by the base.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The raw pointer is upcast before it reaches the base so that Shaft's native calls receive a
  /// pointer of their own type. cMemoryOwn goes to the base, which keeps the swigCMemOwn flag that
  /// Dispose reads here.
  /// </summary>
  public FixedVelocityEngine(System.IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a zero handle, so passing null into a native call hands it a null
  /// pointer instead of failing with a managed null dereference.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(FixedVelocityEngine obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together; updating only this one would leave base members
  /// working on the old native object.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both seeing ownership. Ownership is cleared
  /// before unreference or the throw, so a later call finds swigCMemOwn false and skips the
  /// release. An AccessViolationException raised by unreference is swallowed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes getCPtr return a null pointer from now on, before the base's
      // Dispose runs for its own pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native object and takes ownership (true). If the native constructor left an
  /// exception pending, it is thrown here, after the wrapper object already exists.
  /// </summary>
  public FixedVelocityEngine() : this(agxDriveTrainSWIGPINVOKE.new_FixedVelocityEngine(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentTorque() {
    // Pattern for every method below: call the native function with the stored pointer, then throw
    // any pending native exception before returning. A value produced alongside a native error is
    // therefore never returned.
    double ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_getCurrentTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTargetVelocity() {
    double ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_getTargetVelocity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RangeReal getTorqueRange() {
    // The result is wrapped with the ownership flag set, unlike getConstraint below, which clears
    // it.
    agx.RangeReal ret = new agx.RangeReal(agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_getTorqueRange(swigCPtr), true);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTargetVelocity(double velocity) {
    agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_setTargetVelocity(swigCPtr, velocity);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTargetRpm(double rpm) {
    agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_setTargetRpm(swigCPtr, rpm);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorqueRange(agx.RangeReal range) {
    // A null range reaches native code as a null pointer through RangeReal.getCPtr.
    agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_setTorqueRange(swigCPtr, agx.RangeReal.getCPtr(range));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public VelocityConstraint getConstraint() {
    // A zero pointer becomes null. Otherwise a new VelocityConstraint wrapper is built on each
    // call, with the ownership flag cleared.
    System.IntPtr cPtr = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_getConstraint__SWIG_0(swigCPtr);
    VelocityConstraint ret = (cPtr == System.IntPtr.Zero) ? null : new VelocityConstraint(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides forward to this class's own native functions, so calling them through a Shaft
  /// reference still reaches the FixedVelocityEngine native versions.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool removeNotification(agxUtil.ConstraintHolder constraintHolder, agxSDK.Simulation simulation) {
    bool ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_removeNotification(swigCPtr, agxUtil.ConstraintHolder.getCPtr(constraintHolder), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// store, postStore, restore and postRestore each pass only the stream's pointer and return the
  /// native bool; the stream is not touched in managed code.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postStore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_postStore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postRestore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.FixedVelocityEngine_postRestore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
