/*
 * Each member of this base wrapper forwards to a native lookup-table function using this level's
 * typed pointer and rethrows any pending native exception. Its only constructor adopts an existing
 * pointer, so instances come from native code or from subclasses such as LinearLookupTable, which
 * pass their own upcast pointers down. store, restore and variableLookupFunction are virtual, so
 * calls through this type reach subclass overrides.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base wrapper for the tallatra lookup tables, layered over the core agx lookup table.
/// </summary>
public class LookupTable : agx.agxLookupTable {
  /// <summary>
  /// The agx base class is given the pointer converted to its own type through
  /// LookupTable_SWIGUpcast, while swigCPtr keeps the pointer typed for this class.
  /// </summary>
  public LookupTable(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.LookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.LookupTable_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// The dimension is passed by its native pointer, so a null argument reaches the native setter as
  /// a null pointer.
  /// </summary>
  public void setDimension(PhysicalDimension dimension) {
    cylaRiaSWIGPINVOKE.LookupTable_setDimension(swigCPtr, PhysicalDimension.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike lookup, no x is passed, and the returned value comes entirely from the native call.
  /// </summary>
  public double lookupCurrent() {
    double ret = cylaRiaSWIGPINVOKE.LookupTable_lookupCurrent(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double variableLookupFunction() {
    double ret = cylaRiaSWIGPINVOKE.LookupTable_variableLookupFunction(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For a LinearLookupTable, the linear override runs even when this method is called through a
  /// LookupTable reference.
  /// </summary>
  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
