/*
 * Wraps a native connector for translational dimensions that managed code can create without
 * arguments. It asks the native side to build a constraint implementation, computes compliance and
 * damping for a given time step, and saves or restores its state through a storage stream. Every
 * call goes through swigCPtr and rethrows a pending native exception before its result is used.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalConnector : Connector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Connector base receives the upcast pointer and the same ownership flag, so ownership is
  /// tracked on one object for both layers.
  /// </summary>
  public TranslationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.TranslationalConnector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted classes are released through unreference; the catch keeps an
      // AccessViolationException from escaping Dispose.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Reset before base.Dispose so that no call through this class can use the pointer again.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The default native connector is owned by this wrapper; a pending native exception surfaces
  /// here after the wrapper exists.
  /// </summary>
  public TranslationalConnector() : this(cylaRiaSWIGPINVOKE.new_TranslationalConnector(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.TranslationalConnector_createConstraint(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper is typed as the base implementation class
    // and does not own the native object.
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The native call writes compliance and damping back through the ref parameters and returns an
    // int, which is cast to VariableType below.
    int ret = cylaRiaSWIGPINVOKE.TranslationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  public override bool store(agxStream.StorageStream out_) {
    // out_ is a parameter name only; a null stream reaches the native side as a zero pointer.
    bool ret = cylaRiaSWIGPINVOKE.TranslationalConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(out_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream in_) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
