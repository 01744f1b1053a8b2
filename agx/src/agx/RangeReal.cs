/*
 * Wraps a native interval of doubles with lower and upper bounds, forwarding every query and
 * setter to native code and rethrowing any pending native exception. The public constructors
 * allocate an owned native range, while Assign and the pointer constructor given false yield
 * wrappers that free nothing. Equality and hashing follow the native address. Two wrappers of one
 * native range are equal, while two separate ranges with the same bounds are not.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class RangeReal : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native range; it is cleared before release so a second
  /// Dispose frees nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public RangeReal(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RangeReal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, which becomes IntPtr.Zero after Dispose, so a disposed wrapper
  /// changes its hash and should not stay in a hashed collection.
  /// </summary>
  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
      // A rhs that is not a RangeReal, including null, falls through to base.Equals.
      RangeReal rhsCasted = rhs as RangeReal;
      if (rhsCasted != null)
      {
          return (swigCPtr.Handle == rhsCasted.swigCPtr.Handle);
      }
      else
      {
          return base.Equals(rhs);
      }
  }

  public static bool operator ==(RangeReal o1, RangeReal o2)
  {
    // Reference checks keep this operator from calling itself: two nulls are equal, a null left
    // side differs from any wrapper, and a null right side is handed to Equals.
    if (object.ReferenceEquals(o1, null))
    {
        return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(RangeReal o1, RangeReal o2)
  {
      return !(o1 == o2);
  }

  ~RangeReal() {
    // Passes false, though Dispose(bool) ignores the flag and takes the same path either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted classes drop a reference with unreference and swallow
      // AccessViolationException; others are freed outright by delete_RangeReal.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RangeReal(swigCPtr);
        }
      }
      // The handle is zeroed even when nothing was owned, so later calls pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds an owned native range from Min and Max; disposing this wrapper deletes it.
  /// </summary>
  public RangeReal(double Min, double Max) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_0(Min, Max), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal(Vec2 vec) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_1(vec), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal() : this(agxSWIGPINVOKE.new_RangeReal__SWIG_2(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal(double x) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_3(x), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native range from rhs; a null rhs is passed on as a zero handle.
  /// </summary>
  public RangeReal(RangeReal rhs) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_4(RangeReal.getCPtr(rhs)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal(RangeReal rhs, double value, uint i) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_5(RangeReal.getCPtr(rhs), value, i), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double lower() {
    double ret = agxSWIGPINVOKE.RangeReal_lower(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double upper() {
    double ret = agxSWIGPINVOKE.RangeReal_upper(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLower(double lower) {
    agxSWIGPINVOKE.RangeReal_setLower(swigCPtr, lower);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUpper(double upper) {
    agxSWIGPINVOKE.RangeReal_setUpper(swigCPtr, upper);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInfinite() {
    bool ret = agxSWIGPINVOKE.RangeReal_isInfinite(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInfinite() {
    bool ret = agxSWIGPINVOKE.RangeReal_hasInfinite(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double span() {
    double ret = agxSWIGPINVOKE.RangeReal_span(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal Assign(RangeReal rhs) {
    // The result is built with ownership false, so it wraps the native result without freeing it
    // on Dispose.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.RangeReal_Assign(swigCPtr, RangeReal.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int outside(double x) {
    int ret = agxSWIGPINVOKE.RangeReal_outside(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool inside(double x) {
    bool ret = agxSWIGPINVOKE.RangeReal_inside(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool overlap(RangeReal r) {
    bool ret = agxSWIGPINVOKE.RangeReal_overlap(swigCPtr, RangeReal.getCPtr(r));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
