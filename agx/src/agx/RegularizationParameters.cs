/*
 * Wraps a native object of regularization settings as a Serializable subclass: compliance,
 * damping, a variable type and an index set state. The constructor hands the base an upcast
 * pointer along with ownership and keeps the original pointer for its own native calls.
 * ReconfigureSwigPointer and Dispose update both handles. Each setter and getter is one native
 * call followed by a check that rethrows any exception the native side left pending.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RegularizationParameters : Serializable {
  /// <summary>
  /// Pointer to the derived native object. The base holds the upcast form of the same pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership goes only to the base constructor, and this class declares no ownership flag of its
  /// own.
  /// </summary>
  public RegularizationParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RegularizationParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RegularizationParameters obj) {
    // A null wrapper yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			// Both handles are replaced together, so derived and base calls keep targeting the
			// same native object.
			base.ReconfigureSwigPointer(agxSWIGPINVOKE.RegularizationParameters_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// When owning a nonzero handle, releases the native object through the derived handle and clears
  /// ownership first. It zeroes the derived handle either way, then calls base.Dispose while still
  /// holding the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RegularizationParameters(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true, so this wrapper owns the native object it creates.
  /// </summary>
  public RegularizationParameters() : this(agxSWIGPINVOKE.new_RegularizationParameters(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isHolonomic() {
    bool ret = agxSWIGPINVOKE.RegularizationParameters_isHolonomic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its integer value: HOLONOMIC and DEFAULT are 0, and NONHOLONOMIC is 1.
  /// </summary>
  public void setType(RegularizationParameters.VariableType type) {
    agxSWIGPINVOKE.RegularizationParameters_setType(swigCPtr, (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompliance(double c) {
    agxSWIGPINVOKE.RegularizationParameters_setCompliance(swigCPtr, c);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double d) {
    agxSWIGPINVOKE.RegularizationParameters_setDamping(swigCPtr, d);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance() {
    double ret = agxSWIGPINVOKE.RegularizationParameters_getCompliance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.RegularizationParameters_getDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDiagonalPerturbation(double h) {
    double ret = agxSWIGPINVOKE.RegularizationParameters_getDiagonalPerturbation(swigCPtr, h);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads: this one takes h and numSteps, and the next also takes a compliance value. Each
  /// is forwarded unchanged to its own native entry point.
  /// </summary>
  public void setDampingHalfLife(double h, double numSteps) {
    agxSWIGPINVOKE.RegularizationParameters_setDampingHalfLife__SWIG_0(swigCPtr, h, numSteps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDampingHalfLife(double compliance, double h, double numSteps) {
    agxSWIGPINVOKE.RegularizationParameters_setDampingHalfLife__SWIG_1(swigCPtr, compliance, h, numSteps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The state is a signed byte passed unchanged. getIndexSetState reads the native value back.
  /// </summary>
  public void setIndexSetState(sbyte state) {
    agxSWIGPINVOKE.RegularizationParameters_setIndexSetState(swigCPtr, state);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte getIndexSetState() {
    sbyte ret = agxSWIGPINVOKE.RegularizationParameters_getIndexSetState(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DEFAULT is an alias of HOLONOMIC, so both hold the same value and cannot be told apart after
  /// assignment.
  /// </summary>
  public enum VariableType {
    HOLONOMIC,
    NONHOLONOMIC,
    DEFAULT = HOLONOMIC
  }

}

}
