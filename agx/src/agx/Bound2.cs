namespace agx {
using System;
using System.Runtime.InteropServices;

public class Bound2 : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Bound2(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Bound2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash is the native address, matching Equals. It changes once Dispose zeroes the handle.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two Bound2 objects with identical corners are still unequal here unless they wrap the same
  /// native object. Content equality is EqualWith. Other argument types fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    Bound2 other = rhs as Bound2;
    if (other == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(Bound2 o1, Bound2 o2) {
    if (ReferenceEquals(o1, null)) return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(Bound2 o1, Bound2 o2) {
    return !(o1 == o2);
  }

  ~Bound2() {
    Dispose(false);
  }


  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }


  /// <summary>
  /// The lock and the early clearing of swigCMemOwn make the native release happen at most once
  /// across explicit Dispose and the finalizer. A swallowed access violation still lets the handle
  /// be zeroed.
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
          agxSWIGPINVOKE.delete_Bound2(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    } //end lock
  }

  public Bound2() : this(agxSWIGPINVOKE.new_Bound2__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vec2 values go to the native call directly rather than through getCPtr, unlike the Bound2
  /// argument of the copy constructor below, where null becomes a zero handle.
  /// </summary>
  public Bound2(Vec2 min, Vec2 max) : this(agxSWIGPINVOKE.new_Bound2__SWIG_1(min, max), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bound2(Bound2 other) : this(agxSWIGPINVOKE.new_Bound2__SWIG_2(Bound2.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec2 comes straight from the native call with no wrapper or ownership flag, so there is
  /// nothing to dispose. size and mid below return the same way.
  /// </summary>
  public Vec2 min() {
    Vec2 ret = agxSWIGPINVOKE.Bound2_min__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 max() {
    Vec2 ret = agxSWIGPINVOKE.Bound2_max__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 size() {
    Vec2 ret = agxSWIGPINVOKE.Bound2_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 mid() {
    Vec2 ret = agxSWIGPINVOKE.Bound2_mid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(Vec2 min, Vec2 max) {
    agxSWIGPINVOKE.Bound2_set(swigCPtr, min, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(Vec2 value) {
    bool ret = agxSWIGPINVOKE.Bound2_contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result owns its new native bound, so it is released on its own Dispose or finalization,
  /// separately from this and other.
  /// </summary>
  public Bound2 calculateOverlap(Bound2 other) {
    Bound2 ret = new Bound2(agxSWIGPINVOKE.Bound2_calculateOverlap(swigCPtr, Bound2.getCPtr(other)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound2 other) {
    bool ret = agxSWIGPINVOKE.Bound2_hasOverlap(swigCPtr, Bound2.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like calculateOverlap, this yields an owning wrapper around a separate native object.
  /// </summary>
  public Bound2 translate(Vec2 offset) {
    Bound2 ret = new Bound2(agxSWIGPINVOKE.Bound2_translate(swigCPtr, offset), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares on the native side, so it can hold for two wrappers that Equals and == report as
  /// different.
  /// </summary>
  public bool EqualWith(Bound2 other) {
    bool ret = agxSWIGPINVOKE.Bound2_EqualWith(swigCPtr, Bound2.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound2 other) {
    bool ret = agxSWIGPINVOKE.Bound2_NotEqualWith(swigCPtr, Bound2.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Created with owner false, so disposing the returned wrapper frees nothing. It depends on the
  /// native object it points to staying alive.
  /// </summary>
  public Bound2 Assign(Bound2 other) {
    Bound2 ret = new Bound2(agxSWIGPINVOKE.Bound2_Assign(swigCPtr, Bound2.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Bound2_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
