/*
 * Wraps a native linear lookup table so managed code can create and query it. It inherits value
 * storage and the default value from agxLookupTable, and adds only its own lookup entry point and
 * the bookkeeping for its native handle.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class agxLinearLookupTable : agxLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to the base type, while this class keeps the
  /// original. The HandleRef ties the pointer to this wrapper so the wrapper stays alive during
  /// native calls.
  /// </summary>
  public agxLinearLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.agxLinearLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(agxLinearLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.agxLinearLookupTable_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException ) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public agxLinearLookupTable() : this(agxSWIGPINVOKE.new_agxLinearLookupTable(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base lookup, so a call made through an agxLookupTable reference that holds this
  /// object reaches the linear entry point.
  /// </summary>
  public override double lookup(double x) {
    double ret = agxSWIGPINVOKE.agxLinearLookupTable_lookup(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
