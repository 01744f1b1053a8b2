/*
 * Exposes static calls that add and remove motors and engines with the native energy manager and
 * read back each one's work done and power, plus a disposable managed handle for a native
 * EnergyManager. Each operation has overloads for ElectricMotor, CombustionEngine, Engine and
 * FixedVelocityEngine, which differ only in the native entry point that receives the argument's
 * pointer. add and remove also come in forms with and without an agxSDK.Simulation. Every static
 * call converts its arguments with getCPtr, so null arguments travel as zero pointers, and
 * rethrows any exception the native side left pending. Equality and hashing compare native
 * addresses, not managed references.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class EnergyManager : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the manager. Equals and GetHashCode use it, and it is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposing this wrapper may release the native object. It is cleared before any
  /// release, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is tracked in swigCMemOwn here, not in agx.CSBase, which receives false.
  /// </summary>
  public EnergyManager(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EnergyManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle and leaves swigCMemOwn as it was, so the earlier ownership flag now
  /// applies to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false and runs only when Dispose() has not already suppressed
  /// finalization.
  /// </summary>
  ~EnergyManager() {
    Dispose(false);
  }

  public void Dispose()
    {
      Dispose(true);
      // Suppressing finalization after explicit disposal keeps the finalizer from running Dispose
      // a second time.
      GC.SuppressFinalize(this);
    }

  protected virtual void Dispose(bool disposing)
  {
    // The lock serializes explicit disposal with finalization on the same wrapper.
    lock(this) {
        if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // For reference-counted natives, one reference is dropped and the method returns early
            // with the handle cleared. It does the same if unreference raises an
            // AccessViolationException.
            unreference();
            swigCPtr = new HandleRef(null, IntPtr.Zero);
            return;
          } catch(AccessViolationException) {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Natives that are not reference counted are deleted directly while the handle still
          // holds the address; the handle is zeroed just after.
          agxDriveTrainSWIGPINVOKE.delete_EnergyManager(swigCPtr);
        }
      }
      // Reached when the wrapper did not own the object, had already released it, or has just
      // deleted it. A zero handle makes later native calls receive a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Sends both the motor and the simulation pointers to the native side. The overload without a
  /// simulation goes to a separate native entry point that receives only the motor pointer.
  /// </summary>
  public static void add(ElectricMotor motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_0(ElectricMotor.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void add(ElectricMotor motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_1(ElectricMotor.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void add(CombustionEngine motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_2(CombustionEngine.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void add(CombustionEngine motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_3(CombustionEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An argument typed as Engine selects the Engine overload even when the object is a subclass,
  /// because overloads are resolved at compile time on the static type.
  /// </summary>
  public static void add(Engine motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_4(Engine.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void add(Engine motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_5(Engine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void add(FixedVelocityEngine motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_6(FixedVelocityEngine.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void add(FixedVelocityEngine motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_add__SWIG_7(FixedVelocityEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors add: same four motor types, the same with- and without-simulation split, and each
  /// overload has its own native entry point.
  /// </summary>
  public static void remove(ElectricMotor motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_0(ElectricMotor.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void remove(ElectricMotor motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_1(ElectricMotor.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void remove(CombustionEngine motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_2(CombustionEngine.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void remove(CombustionEngine motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_3(CombustionEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void remove(Engine motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_4(Engine.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void remove(Engine motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_5(Engine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void remove(FixedVelocityEngine motor, agxSDK.Simulation simulation) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_6(FixedVelocityEngine.getCPtr(motor), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void remove(FixedVelocityEngine motor) {
    agxDriveTrainSWIGPINVOKE.EnergyManager_remove__SWIG_7(FixedVelocityEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value unchanged; no managed caching, so each call queries the native side
  /// again.
  /// </summary>
  public static double getWorkDone(ElectricMotor motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getWorkDone__SWIG_0(ElectricMotor.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getWorkDone(CombustionEngine motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getWorkDone__SWIG_1(CombustionEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getWorkDone(Engine motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getWorkDone__SWIG_2(Engine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getWorkDone(FixedVelocityEngine motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getWorkDone__SWIG_3(FixedVelocityEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queried from the native side on every call; nothing is stored in the wrapper.
  /// </summary>
  public static double getPower(ElectricMotor motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getPower__SWIG_0(ElectricMotor.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getPower(CombustionEngine motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getPower__SWIG_1(CombustionEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getPower(Engine motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getPower__SWIG_2(Engine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getPower(FixedVelocityEngine motor) {
    double ret = agxDriveTrainSWIGPINVOKE.EnergyManager_getPower__SWIG_3(FixedVelocityEngine.getCPtr(motor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Equals(object rhs) {
    EnergyManager other = rhs as EnergyManager;
    // A null argument or a non-EnergyManager object falls back to agx.CSBase equality.
    if (other == null) return base.Equals(rhs);
    // Two separate wrappers around the same native address compare equal. Two disposed wrappers
    // both hold zero and also compare equal.
    return (swigCPtr.Handle == other.swigCPtr.Handle);
  }

  public static bool operator== (EnergyManager o1, EnergyManager o2)
  {
    // Casting to object avoids recursing into this operator. Two nulls are equal; null against
    // non-null is false.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }


  public static bool operator!= (EnergyManager o1, EnergyManager o2)
  {
    // Defined as the negation of ==, so the two operators cannot disagree.
    return !(o1 == o2);
  }

  public override int GetHashCode() {
    // The hash comes from the native address to match Equals. It changes after disposal or
    // ReconfigureSwigPointer, which moves the wrapper's bucket in any hash set that holds it.
    return swigCPtr.Handle.GetHashCode();
  }

}

}
