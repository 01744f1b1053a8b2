/*
 * Wraps a native lookup table of x,y pairs that also has a default value. Values go in through
 * insertValue or setValues, and lookup queries them; subclasses can override those members. Every
 * member forwards to a native call on the held pointer and then rethrows any exception the native
 * side left pending, so native errors surface as managed exceptions.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class agxLookupTable : Referenced {
  private HandleRef swigCPtr;

  public agxLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.agxLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null table yields a zero handle, so passing null on to native calls sends a null pointer
  /// instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(agxLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.agxLookupTable_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreference, so calling Dispose again skips the release. Only
  /// wrappers that own the native object release it.
  /// </summary>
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
        // A type that is not reference-counted cannot be freed from here, so an owning wrapper
        // throws. Because ownership is already cleared, a repeated Dispose gets past this check
        // and reaches the reset below.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base disposal, so any later call passes a null pointer rather
      // than the released one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual void clear() {
    agxSWIGPINVOKE.agxLookupTable_clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void insertValue(double x, double y) {
    agxSWIGPINVOKE.agxLookupTable_insertValue(swigCPtr, x, y);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumValues() {
    uint ret = agxSWIGPINVOKE.agxLookupTable_getNumValues(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double lookup(double x) {
    double ret = agxSWIGPINVOKE.agxLookupTable_lookup(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultValue(double defaultValue) {
    agxSWIGPINVOKE.agxLookupTable_setDefaultValue(swigCPtr, defaultValue);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDefaultValue() {
    double ret = agxSWIGPINVOKE.agxLookupTable_getDefaultValue(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValues(RealPairVector values) {
    agxSWIGPINVOKE.agxLookupTable_setValues(swigCPtr, RealPairVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double resultScalerFunction() {
    double ret = agxSWIGPINVOKE.agxLookupTable_resultScalerFunction(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
