/*
 * Wraps a native pair of doubles whose first and second fields are read and written straight
 * through native calls, with any pending native exception rethrown. Owned pairs are freed by
 * delete_RealPair, or unreferenced for reference-counted classes. Two wrappers are equal only when
 * they hold the same native address.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class RealPair : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose frees the native pair; wrappers built with false, such as those handed out
  /// by a vector's indexer, never free it.
  /// </summary>
  protected bool swigCMemOwn;

  public RealPair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RealPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Two wrappers around one native pair share a hash; after Dispose the hash is that of
  /// IntPtr.Zero.
  /// </summary>
  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
      RealPair rhsCasted = rhs as RealPair;
      if (rhsCasted != null)
      {
          return (swigCPtr.Handle == rhsCasted.swigCPtr.Handle);
      }
      else
      {
          return base.Equals(rhs);
      }
  }

  /// <summary>
  /// A null left side is equal only to null; otherwise comparison defers to Equals.
  /// </summary>
  public static bool operator ==(RealPair o1, RealPair o2)
  {
    if (object.ReferenceEquals(o1, null))
    {
        return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(RealPair o1, RealPair o2)
  {
      return !(o1 == o2);
  }

  ~RealPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is cleared before the release so a repeated Dispose finds nothing to free.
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
          agxSWIGPINVOKE.delete_RealPair(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public RealPair() : this(agxSWIGPINVOKE.new_RealPair__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RealPair(double first, double second) : this(agxSWIGPINVOKE.new_RealPair__SWIG_1(first, second), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native pair from other; a null other is passed on as a zero handle.
  /// </summary>
  public RealPair(RealPair other) : this(agxSWIGPINVOKE.new_RealPair__SWIG_2(RealPair.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No value is cached: each get and set crosses to native memory, so changes made through another
  /// wrapper of the same pair are seen at once.
  /// </summary>
  public double first {
    set {
      agxSWIGPINVOKE.RealPair_first_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxSWIGPINVOKE.RealPair_first_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double second {
    set {
      agxSWIGPINVOKE.RealPair_second_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxSWIGPINVOKE.RealPair_second_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
