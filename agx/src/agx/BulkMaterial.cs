/*
 * Wraps a native bulk material and exposes its parameters as get/set pairs: density, Young's
 * modulus, damping, the elastic rest length bounds and viscosity. Each pair forwards straight to a
 * native call through agxSWIGPINVOKE. After every call a pending native exception is checked and
 * rethrown, so native errors surface as managed exceptions once the call returns. An owning
 * wrapper releases its native object through unreference when disposed.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BulkMaterial : Referenced {
  /// <summary>
  /// Holds the native pointer in this class's own type, while the base class is given the upcast
  /// form of the same pointer, so each level keeps the address it expects.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper releases the native object; wrappers built
  /// with false only borrow it.
  /// </summary>
  public BulkMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BulkMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods such as copy can pass a missing argument on
  /// without a null check.
  /// </summary>
  public static HandleRef getCPtr(BulkMaterial obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps both pointer forms in step, as in the constructor: the derived pointer is stored here
  /// and its upcast is handed to the base.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.BulkMaterial_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The ownership flag is cleared before unreference, so a repeated Dispose finds nothing
        // left to release.
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // Object is being double deleted, mostly because of it is
            // released as positional parameter.
            // Supress error on happily negative.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        // An owned object that is not reference counted cannot be destroyed here; ownership is
        // dropped before throwing, so a later Dispose skips this branch and only clears the
        // pointer.
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle before the base disposes makes a repeated call fail both ownership
      // checks above.
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public BulkMaterial() : this(agxSWIGPINVOKE.new_BulkMaterial(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDensity(double density) {
    agxSWIGPINVOKE.BulkMaterial_setDensity(swigCPtr, density);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDensity() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getDensity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setYoungsModulus(double value) {
    agxSWIGPINVOKE.BulkMaterial_setYoungsModulus(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYoungsModulus() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getYoungsModulus(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.BulkMaterial_setDamping(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both bounds in one native call and returns the native bool result unchanged.
  /// </summary>
  public bool setMinMaxElasticRestLength(double minElasticRestLength, double maxElasticRestLength) {
    bool ret = agxSWIGPINVOKE.BulkMaterial_setMinMaxElasticRestLength(swigCPtr, minElasticRestLength, maxElasticRestLength);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinElasticRestLength() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getMinElasticRestLength(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxElasticRestLength() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getMaxElasticRestLength(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void copy(BulkMaterial source) {
    agxSWIGPINVOKE.BulkMaterial_copy(swigCPtr, BulkMaterial.getCPtr(source));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setViscosity(double viscosity) {
    agxSWIGPINVOKE.BulkMaterial_setViscosity(swigCPtr, viscosity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getViscosity() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getViscosity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDirty() {
    bool ret = agxSWIGPINVOKE.BulkMaterial_isDirty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
