/*
 * Wraps a native first-order rotational connector derived from Connector. It creates its
 * constraint implementation, computes compliance and damping for a time step, and serializes
 * through a StorageStream, each through a cylaRiaSWIGPINVOKE call followed by a pending native
 * exception check. The base holds the upcast pointer and swigCPtr holds the derived one.
 */
namespace cylaRia;

using System;
using System.Runtime.InteropServices;

/**
 First order, static rotational constraint
*/
public class RotationalConnector : Connector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives RotationalConnector_SWIGUpcast(cPtr), and this class keeps cPtr.
  /// </summary>
  public RotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalConnector obj) {
    if ((object)obj == null)
      return new HandleRef(obj, global::System.IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Updates both handles together, so base-class and derived calls keep targeting the same native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.RotationalConnector_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under a lock, a referenced class drops its reference through unreference(); this handle is
  /// then zeroed and base.Dispose runs inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if(swigCMemOwn) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            {
              try {
                this.unreference();
              } catch (global::System.AccessViolationException) {
              }
            }
          }
        }
      } else if(swigCMemOwn) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native connector, which the new wrapper owns.
  /// </summary>
  public RotationalConnector() : this(cylaRiaSWIGPINVOKE.new_RotationalConnector(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result with cMemoryOwn false, so the returned implementation is not given ownership
  /// of the pointer; a null native result becomes null.
  /// </summary>
  public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.RotationalConnector_createConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compliance and damping are passed by ref and hold whatever the native call writes into them.
  /// The returned int is cast to RegularizationParameters.VariableType, and C# does not check that
  /// cast against the enum's defined values.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = cylaRiaSWIGPINVOKE.RotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  /// <summary>
  /// store and restore pass the stream by handle and return the native bool.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
