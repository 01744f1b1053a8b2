/*
 * Wraps a native ShapeOrientation object, which can be default-constructed and is released by the
 * same owned-handle Dispose pattern used elsewhere, and defines the Orientation enum. The enum
 * lists the three coordinate axes plus a MINIMIZE_VOLUME choice.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class ShapeOrientation : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address; Dispose resets it to zero whether or not this wrapper owned the object.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShapeOrientation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeOrientation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
  ShapeOrientation rhsImp = rhs as ShapeOrientation;
  return (rhsImp != null) ? swigCPtr.Handle == rhsImp.swigCPtr.Handle : base.Equals(rhs); }

  public static bool operator ==(ShapeOrientation o1, ShapeOrientation o2) { if ((object)o1 == null) return (object)o2 == null; return o1.Equals(o2); }

  public static bool operator !=(ShapeOrientation o1, ShapeOrientation o2) { return !(o1 == o2); }

  ~ShapeOrientation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, an owned nonzero handle is either unreferenced or deleted natively, depending
  /// on the inherited isReferencedClass check; clearing the ownership flag first makes a repeated
  /// call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
          unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      } else {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxUtilSWIGPINVOKE.delete_ShapeOrientation(swigCPtr);
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns and must release.
  /// </summary>
  public ShapeOrientation() : this(agxUtilSWIGPINVOKE.new_ShapeOrientation(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numbered implicitly from X_AXIS = 0, so MINIMIZE_VOLUME is 3; inserting a member would shift
  /// every later value.
  /// </summary>
  public enum Orientation {
    X_AXIS = 0,
    Y_AXIS,
    Z_AXIS,
    MINIMIZE_VOLUME
  }

}

}
