/*
 * Wraps a native report on route initialization holding a target error, an actual error, a
 * resolution, a segment count and a length, each read back through agxCableSWIGPINVOKE. An
 * instance is either created here and owns its native object, or wraps an existing pointer with
 * ownership set by the caller. Equality and hashing use only the native address. Dispose either
 * drops a reference or deletes the native object, and then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class RouteInitializationReport : agx.CSBase, IDisposable {
  /// <summary>
  /// Native object this wrapper stands for; reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is still responsible for releasing the native object; cleared once
  /// that release has been started.
  /// </summary>
  protected bool swigCMemOwn;
  
  public RouteInitializationReport(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary> Internal pointer marshalling to native code. Used from generated code.</summary>
/// <returns>Native object which corresponds to the supplied RouteInitializationReport.</returns>
/// <param name="obj">Class instance to be marshalled.</param>
  public static HandleRef getCPtr(RouteInitializationReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // The hash uses only the native address, matching Equals, so after Dispose (address zero) all
    // disposed reports hash and compare alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var c = rhs as RouteInitializationReport;
    // This test goes through the overloaded != and ==, which check for null with ReferenceEquals
    // before calling Equals, so it does not recurse.
    if (c != (RouteInitializationReport)null)
      return swigCPtr.Handle == c.swigCPtr.Handle;
    else
      return base.Equals( rhs );
  }

  public static bool operator == ( RouteInitializationReport o1, RouteInitializationReport o2 )
  {
    // Null on the left is handled here because calling Equals on it would throw; two nulls are
    // equal, and null never equals a non-null report.
    if( ReferenceEquals( o1, null ) )
      return ReferenceEquals( o2, null );
    return o1.Equals( o2 );
  }

  public static bool operator != ( RouteInitializationReport o1, RouteInitializationReport o2 )
  {
    return !( o1 == o2 );
  }
  
  ~RouteInitializationReport() {
    // Finalizer path; Dispose(bool) never reads the disposing flag, so native release works the
    // same from here.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
}

  protected virtual void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try { unreference(); } catch(System.AccessViolationException) {}
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                // When the class is not reference counted, the native object is deleted directly,
                // and only if this wrapper owns it and has not yet released it.
                agxCableSWIGPINVOKE.delete_RouteInitializationReport(swigCPtr);
            }
        }
        // The handle is cleared on every path, so any later call passes a zero pointer to native
        // code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Both constructors create a new native report owned by this wrapper; the second passes its four
  /// values to the native constructor.
  /// </summary>
  public RouteInitializationReport() : this(agxCableSWIGPINVOKE.new_RouteInitializationReport__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RouteInitializationReport(double targetError, double actualError, double resolution, uint numNodes) : this(agxCableSWIGPINVOKE.new_RouteInitializationReport__SWIG_1(targetError, actualError, resolution, numNodes), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool successful() {
    bool ret = agxCableSWIGPINVOKE.RouteInitializationReport_successful(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTargetError() {
    double ret = agxCableSWIGPINVOKE.RouteInitializationReport_getTargetError(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getActualError() {
    double ret = agxCableSWIGPINVOKE.RouteInitializationReport_getActualError(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumSegments() {
    uint ret = agxCableSWIGPINVOKE.RouteInitializationReport_getNumSegments(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getResolution() {
    double ret = agxCableSWIGPINVOKE.RouteInitializationReport_getResolution(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLength() {
    double ret = agxCableSWIGPINVOKE.RouteInitializationReport_getLength(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
