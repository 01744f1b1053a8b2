/*
 * Keeps three numeric coefficients, cfr0 to cfr2, in a native object and gives managed code read
 * and write access to them. Unlike the other wrappers in this namespace, it is a root wrapper. It
 * stores its own ownership flag and deletes the native object itself when that object is not
 * reference-counted. Equality is defined by native address, so two wrappers over the same native
 * object compare equal.
 */
namespace agxDriveTrain {
public class FrictionTorqueParameters : agx.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared on the first release, so repeated Dispose calls
  /// delete or unreference the native object at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  public FrictionTorqueParameters(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static System.Runtime.InteropServices.HandleRef getCPtr(FrictionTorqueParameters obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so the hash agrees with Equals. After Dispose the handle becomes
  /// zero and the hash changes, so a wrapper disposed while inside a hash-based collection can no
  /// longer be found there.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Any other type, including null, falls back to base.Equals. Disposed wrappers all hold a zero
  /// handle and so compare equal to one another.
  /// </summary>
  public override bool Equals(object rhs) {
    FrictionTorqueParameters impl = rhs as FrictionTorqueParameters;
    if (impl != null)
      return (swigCPtr.Handle == impl.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// ReferenceEquals avoids recursing into this operator; a null left side equals only a null right
  /// side.
  /// </summary>
  public static bool operator ==(FrictionTorqueParameters o1, FrictionTorqueParameters o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    else
      return o1.Equals(o2);
  }

  public static bool operator !=(FrictionTorqueParameters o1, FrictionTorqueParameters o2) {
    return !(o1 == o2);
  }
  /// <summary>
  /// On the finalizer path, Dispose(false) still releases the native object if this wrapper owns
  /// it.
  /// </summary>
  ~FrictionTorqueParameters() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release stops the finalizer from running Dispose a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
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
          // Non-referenced objects are deleted outright here, whereas FixedVelocityEngine, Gear,
          // GearBox and HolonomicGear throw on this branch.
          agxDriveTrainSWIGPINVOKE.delete_FrictionTorqueParameters(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each get or set crosses straight to the native field. Nothing is cached here, so reads reflect
  /// any change made on the native side.
  /// </summary>
  public double cfr0 {
    set {
      agxDriveTrainSWIGPINVOKE.FrictionTorqueParameters_cfr0_set(swigCPtr, value);
      if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxDriveTrainSWIGPINVOKE.FrictionTorqueParameters_cfr0_get(swigCPtr);
      if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double cfr1 {
    set {
      agxDriveTrainSWIGPINVOKE.FrictionTorqueParameters_cfr1_set(swigCPtr, value);
      if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxDriveTrainSWIGPINVOKE.FrictionTorqueParameters_cfr1_get(swigCPtr);
      if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double cfr2 {
    set {
      agxDriveTrainSWIGPINVOKE.FrictionTorqueParameters_cfr2_set(swigCPtr, value);
      if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxDriveTrainSWIGPINVOKE.FrictionTorqueParameters_cfr2_get(swigCPtr);
      if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Builds a fresh native object that this wrapper owns and will delete or unreference in Dispose.
  /// </summary>
  public FrictionTorqueParameters() : this(agxDriveTrainSWIGPINVOKE.new_FrictionTorqueParameters(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
