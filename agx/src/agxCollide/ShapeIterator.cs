/*
 * Wraps a native iterator built from a Geometry, and forwards getShape, getLocalTransform, isValid
 * and next to it. The cursor position is held on the native side, so each call reflects the steps
 * already taken. Two wrappers are equal when they hold the same native handle. When it owns the
 * iterator, the wrapper deletes it on disposal, or drops a reference if the class is
 * reference-counted.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class ShapeIterator : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base constructor is passed false, and ownership is tracked here in swigCMemOwn.
  /// </summary>
  public ShapeIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // The hash comes from the native handle, so two wrappers that Equals treats as equal also hash
    // alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is ShapeIterator) {
      return ((ShapeIterator) rhs).swigCPtr.Handle == this.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator ==(ShapeIterator o1, ShapeIterator o2) {
    // Casting to object avoids recursing into this operator, and two nulls compare equal.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(ShapeIterator o1, ShapeIterator o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false and runs only if Dispose() did not suppress finalization.
  /// </summary>
  ~ShapeIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (IntPtr.Zero != swigCPtr.Handle)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // A class without reference counting is deleted outright, but only when this wrapper owns
        // it.
        if (swigCMemOwn && (IntPtr.Zero != swigCPtr.Handle)) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ShapeIterator(swigCPtr);
        }
      }
      // After the reset, later calls pass a zero handle and a repeated Dispose does nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public ShapeIterator(Geometry geometry) : this(agxCollideSWIGPINVOKE.new_ShapeIterator(Geometry.getCPtr(geometry)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Shape getShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeIterator_getShape__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null. Otherwise a pooled Shape wrapper is marked non-owning, so
    // disposing it does not delete the iterator's shape.
    Shape ret = (cPtr == IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    if(ret!= null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.ShapeIterator_getLocalTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.ShapeIterator_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void next() {
    agxCollideSWIGPINVOKE.ShapeIterator_next(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
