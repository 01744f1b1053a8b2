/*
 * Creates a native linear lookup table tied to a physical dimension and forwards lookups and
 * serialization to it. Each call passes swigCPtr to the matching native function and then checks
 * for a pending native exception before returning, so native errors surface as managed exceptions.
 * store and restore override the LookupTable versions, so callers holding the base type reach this
 * implementation.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class LinearLookupTable : LookupTable {
  public LinearLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.LinearLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LinearLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.LinearLookupTable_SWIGUpcast(cPtr));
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
  /// The dimension is passed through PhysicalDimension.getCPtr, so a null dimension reaches the
  /// native constructor as a null pointer. The created table is owned by this wrapper.
  /// </summary>
  public LinearLookupTable(PhysicalDimension dimension) : this(cylaRiaSWIGPINVOKE.new_LinearLookupTable(PhysicalDimension.getCPtr(dimension)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the lookup inherited through LookupTable. The result for x is computed natively and
  /// returned unchanged once no pending exception is found.
  /// </summary>
  public override double lookup(double x) {
    double ret = cylaRiaSWIGPINVOKE.LinearLookupTable_lookup(swigCPtr, x);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LinearLookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result is whatever the native restore reports, and this wrapper adds no check of its
  /// own.
  /// </summary>
  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LinearLookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
