/*
 * Wraps a native pair of a PhysicalDimension and a Side. Identity is the native pointer: Equals,
 * == and GetHashCode all compare or hash the handle. Two separate managed wrappers around the same
 * native object are therefore equal and hash alike. swigCMemOwn tracks ownership, and all three
 * public constructors create a native object that this wrapper owns. Dispose, or the finalizer,
 * releases an owned object at most once.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class DimensionAndSide : global::agx.CSBase, IDisposable {
  /// <summary>
  /// Handle to the native pair; it is zeroed once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether disposal releases the native object or
  /// leaves it alone.
  /// </summary>
  public DimensionAndSide(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DimensionAndSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the handle changes here; the ownership flag keeps its old value.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing the handle keeps the hash consistent with Equals. Two wrappers of one pointer share
    // a hash, and a disposed wrapper hashes as a zero pointer.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Anything that is not a DimensionAndSide, null included, falls through to base.Equals.
    DimensionAndSide other = rhs as DimensionAndSide;
    if (other != null)
      return this.swigCPtr.Handle == other.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator==(DimensionAndSide o1, DimensionAndSide o2) {
    // Reference checks avoid calling Equals on a null left operand. Null equals only null, and a
    // non-null wrapper compared with null goes to Equals, which returns false through the base.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  public static bool operator!=(DimensionAndSide o1, DimensionAndSide o2) {
    return !(o1 == o2);
  }

  ~DimensionAndSide() {
    // On the finalizer path, an object still owned at collection time is released here.
    Dispose(false);
  }

  /** Force the deletion of this object (including C++ object). */
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock on the instance keeps the finalizer and an explicit Dispose from both releasing the
    // native object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
unreference();
          }
          catch (System.AccessViolationException) {
            // contents already deleted
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Reached only when the object is not a referenced class; the native pair is then
          // deleted directly.
          cylaRiaSWIGPINVOKE.delete_DimensionAndSide(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public DimensionAndSide() : this(cylaRiaSWIGPINVOKE.new_DimensionAndSide__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Standard constructor */
  public DimensionAndSide(PhysicalDimension first, Side second) : this(cylaRiaSWIGPINVOKE.new_DimensionAndSide__SWIG_1(PhysicalDimension.getCPtr(first), (int)second), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new object from other, and this wrapper owns it independently of
  /// other's lifetime.
  /// </summary>
  public DimensionAndSide(DimensionAndSide other) : this(cylaRiaSWIGPINVOKE.new_DimensionAndSide__SWIG_2(DimensionAndSide.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhysicalDimension first {
    set {
      cylaRiaSWIGPINVOKE.DimensionAndSide_first_set(swigCPtr, PhysicalDimension.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.DimensionAndSide_first_get(swigCPtr);
      // The returned PhysicalDimension does not own its native object, and is null when the native
      // pointer is zero.
      PhysicalDimension ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Side second {
    set {
      cylaRiaSWIGPINVOKE.DimensionAndSide_second_set(swigCPtr, (int)value);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The int from native code is cast back to Side without a check that it names a defined
      // member.
      Side ret = (Side)cylaRiaSWIGPINVOKE.DimensionAndSide_second_get(swigCPtr);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
