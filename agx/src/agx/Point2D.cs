/*
 * Wraps a native Point2D object behind a HandleRef so managed code can create it, compare it and
 * release it. Each constructor calls a native factory and then chains to the (IntPtr, bool)
 * constructor, which stores the pointer and whether this wrapper owns it. After every native call,
 * a pending-exception check turns native errors into managed exceptions. Equality and hashing use
 * the native address, so two wrappers around one native object compare equal. Dispose, whether
 * called directly or from the finalizer, releases an owned native object once.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Point2D : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Point2D( IntPtr cPtr, bool cMemoryOwn ) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Point2D obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, which matches Equals, so wrappers of one native object hash
    // alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Point2D obj_other = rhs as Point2D;
    // A null or non-Point2D argument falls back to base.Equals; otherwise two wrappers are equal
    // exactly when they hold the same native address.
    if ((object)obj_other == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == obj_other.swigCPtr.Handle;
  }

  public static bool operator == (Point2D o1, Point2D o2) {
    // The casts to object compare references directly, which avoids recursing into this operator;
    // two nulls are equal, and null against non-null is not.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator != (Point2D o1, Point2D o2) {
    return !(o1 == o2);
  }

  ~Point2D() 
  {
     Dispose(false);
  }

      public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of being deleted.
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a later Dispose, including the
          // finalizer's, skips it.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
            // Shared libraries are not loaded
          }
        }
        // This path returns before the handle is reset, so swigCPtr still holds the native address
        // afterwards.
        return;
      }
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_Point2D(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public Point2D() : this(agxSWIGPINVOKE.new_Point2D__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Point2D( double xxx, double yyy, double dy) : this(agxSWIGPINVOKE.new_Point2D__SWIG_1(xxx, yyy, dy), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Point2D(Vec3 point) : this(agxSWIGPINVOKE.new_Point2D__SWIG_2(point), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double yp() {
    double ret = agxSWIGPINVOKE.Point2D_yp(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
