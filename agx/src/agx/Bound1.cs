namespace agx {
using System;
using System.Runtime.InteropServices;

public class Bound1 : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Bound1(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Bound1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing the native address keeps the hash consistent with Equals. Disposal zeroes the handle,
  /// so the hash changes at that point.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct Bound1 objects holding the same min and max are not Equals, because only
  /// addresses are compared. Use EqualWith to compare contents. Other argument types fall back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    Bound1 other = rhs as Bound1;
    if (other == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(Bound1 o1, Bound1 o2) {
    if (ReferenceEquals(o1, null)) return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(Bound1 o1, Bound1 o2) {
    return !(o1 == o2);
  }

  ~Bound1() {
    Dispose(false);
  }


  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }


  /// <summary>
  /// Ownership is cleared before release under a lock, so a second Dispose or the finalizer after
  /// an explicit Dispose releases nothing. An access violation from unreference is swallowed so the
  /// handle is still zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Bound1(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    } //end lock
  }

  public Bound1() : this(agxSWIGPINVOKE.new_Bound1__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// min and max pass straight to the native constructor with no managed check of their order.
  /// </summary>
  public Bound1(double min, double max) : this(agxSWIGPINVOKE.new_Bound1__SWIG_1(min, max), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed as a zero handle through getCPtr, and whatever the native side does
  /// with it surfaces as a pending exception or a plain result.
  /// </summary>
  public Bound1(Bound1 other) : this(agxSWIGPINVOKE.new_Bound1__SWIG_2(Bound1.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double min() {
    double ret = agxSWIGPINVOKE.Bound1_min__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double max() {
    double ret = agxSWIGPINVOKE.Bound1_max__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double size() {
    double ret = agxSWIGPINVOKE.Bound1_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double mid() {
    double ret = agxSWIGPINVOKE.Bound1_mid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double min, double max) {
    agxSWIGPINVOKE.Bound1_set(swigCPtr, min, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(double value) {
    bool ret = agxSWIGPINVOKE.Bound1_contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper owns the returned native interval, so disposing it, or letting the finalizer run,
  /// releases that interval independently of this and other.
  /// </summary>
  public Bound1 calculateOverlap(Bound1 other) {
    Bound1 ret = new Bound1(agxSWIGPINVOKE.Bound1_calculateOverlap(swigCPtr, Bound1.getCPtr(other)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound1 other) {
    bool ret = agxSWIGPINVOKE.Bound1_hasOverlap(swigCPtr, Bound1.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with calculateOverlap, the result is an owning wrapper around a separate native object.
  /// </summary>
  public Bound1 translate(double offset) {
    Bound1 ret = new Bound1(agxSWIGPINVOKE.Bound1_translate(swigCPtr, offset), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison is done natively on the two objects, unlike Equals and ==, which only compare
  /// native addresses.
  /// </summary>
  public bool EqualWith(Bound1 other) {
    bool ret = agxSWIGPINVOKE.Bound1_EqualWith(swigCPtr, Bound1.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound1 other) {
    bool ret = agxSWIGPINVOKE.Bound1_NotEqualWith(swigCPtr, Bound1.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owner false means the returned wrapper refers to native memory it does not own, so disposing
  /// it releases nothing. It stays usable only as long as that native object exists.
  /// </summary>
  public Bound1 Assign(Bound1 other) {
    Bound1 ret = new Bound1(agxSWIGPINVOKE.Bound1_Assign(swigCPtr, Bound1.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Bound1_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
