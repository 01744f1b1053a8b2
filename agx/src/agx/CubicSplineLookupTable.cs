/*
 * Wraps a native cubic-spline lookup table derived from agxLookupTable. insertValue adds (x, y)
 * samples, lookup and lookupDerivative read the spline at x, and clear removes the samples. store
 * and restore pass an agxStream.StorageStream to the native side and return its success flag. Like
 * Container, disposing an owned object whose class is not referenced throws MethodAccessException
 * instead of deleting it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class CubicSplineLookupTable : agxLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the derived pointer, mirroring
  /// CubicFunction2D.
  /// </summary>
  public CubicSplineLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CubicSplineLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CubicSplineLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.CubicSplineLookupTable_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock lets only one concurrent Dispose act on the inherited swigCMemOwn.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The throw skips the handle reset and base.Dispose below, so the base wrapper keeps its
        // pointer.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Reached when the object is referenced or not owned. The handle is zeroed before the base
      // disposes.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public CubicSplineLookupTable() : this(agxSWIGPINVOKE.new_CubicSplineLookupTable(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base lookup, so calls made through an agxLookupTable reference reach this native
  /// spline lookup.
  /// </summary>
  public override double lookup(double x) {
    double ret = agxSWIGPINVOKE.CubicSplineLookupTable_lookup(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double lookupDerivative(double x) {
    double ret = agxSWIGPINVOKE.CubicSplineLookupTable_lookupDerivative(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base insert, so values inserted through an agxLookupTable reference land in this
  /// spline's table.
  /// </summary>
  public override void insertValue(double x, double y) {
    agxSWIGPINVOKE.CubicSplineLookupTable_insertValue(swigCPtr, x, y);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void clear() {
    agxSWIGPINVOKE.CubicSplineLookupTable_clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null stream becomes a zero handle through getCPtr. The bool is the native result, and false
  /// is returned as is rather than thrown.
  /// </summary>
  public virtual bool store(agxStream.StorageStream str) {
    bool ret = agxSWIGPINVOKE.CubicSplineLookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = agxSWIGPINVOKE.CubicSplineLookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
