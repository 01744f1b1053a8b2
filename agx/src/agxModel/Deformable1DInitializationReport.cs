/*
 * Wraps a native report on a Deformable1D initialization: a success flag, target and maximum
 * error, resolution, node count and length. Unlike the Referenced-based wrappers it keeps its own
 * ownership flag, equality and finalizer. Two wrappers are equal exactly when they hold the same
 * native pointer, and the hash code comes from that pointer so the two agree. The report can be
 * built empty or from four inputs; each getter forwards to native code and rethrows any pending
 * native error.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DInitializationReport : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native object on dispose; false for wrappers around
  /// objects owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes false to agx.CSBase and keeps ownership in this class's own field instead.
  /// </summary>
  public Deformable1DInitializationReport(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DInitializationReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Deformable1DInitializationReport other = rhs as Deformable1DInitializationReport;
    // An argument that isn't a report, including null, falls back to base.Equals.
    if ((object)other != null)
      return swigCPtr.Handle == other.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator !=(Deformable1DInitializationReport o1, Deformable1DInitializationReport o2) {
    return !(o1 == o2);
}

  public static bool operator ==(Deformable1DInitializationReport o1, Deformable1DInitializationReport o2) {
  // Two nulls are equal; otherwise Equals on o1 compares native pointers.
  if((object)o1 == null)
      return (object)o2 == null;

  return o1.Equals(o2);
}

  /// <summary>
  /// The finalizer passes false, yet Dispose(bool) never reads that flag, so an owned native object
  /// is released on this path as well.
  /// </summary>
  ~Deformable1DInitializationReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose, finalization is suppressed so Dispose isn't reached a second time
    // by the collector.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
       {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {}
          }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Ownership is cleared before the native delete, so the delete runs only once even if
        // Dispose is called again.
        swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_Deformable1DInitializationReport(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public Deformable1DInitializationReport() : this(agxModelSWIGPINVOKE.new_Deformable1DInitializationReport__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inputs go to native code in this order: target error, maximum error, resolution, node count;
  /// the count is unsigned, so it can't be negative.
  /// </summary>
  public Deformable1DInitializationReport(double targetError, double maxError, double resolution, uint numNodes) : this(agxModelSWIGPINVOKE.new_Deformable1DInitializationReport__SWIG_1(targetError, maxError, resolution, numNodes), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper stores none of these values; every getter asks the native object.
  /// </summary>
  public bool successful() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_successful(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTargetError() {
    double ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_getTargetError(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaximumError() {
    double ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_getMaximumError(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumNodes() {
    uint ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_getNumNodes(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getResolution() {
    double ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_getResolution(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No constructor argument supplies the length, so its value comes from the native side alone.
  /// </summary>
  public double getLength() {
    double ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_getLength(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
