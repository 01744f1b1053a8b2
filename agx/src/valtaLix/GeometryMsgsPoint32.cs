/*
 * Wraps a native point with three single-precision float coordinates, holding the native address
 * in swigCPtr and whether this wrapper owns it in swigCMemOwn. The parameterless constructor
 * allocates and owns a new native point; the other constructor adopts an existing address with the
 * ownership given by the caller. Equals, == and GetHashCode all go by the native address, so
 * wrappers sharing one native point are interchangeable as keys. Each coordinate accessor makes
 * one native call and then rethrows any pending native exception.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPoint32 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, for example for an element viewed inside a vector, Dispose leaves the
  /// native object alone.
  /// </summary>
  public GeometryMsgsPoint32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, which lets Add and setters accept null without a separate
  /// branch.
  /// </summary>
  public static HandleRef getCPtr(GeometryMsgsPoint32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the stored address changes; nothing is freed and ownership is untouched.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsPoint32 rhsObj = rhs as GeometryMsgsPoint32;
    if (rhsObj == null) {
      return base.Equals(rhs);
    }
    // Identity is the native address; a non-wrapper or null argument goes to base.Equals instead.
    return (swigCPtr.Handle == rhsObj.swigCPtr.Handle);
  }

  public static bool operator == (GeometryMsgsPoint32 o1, GeometryMsgsPoint32 o2) {
    // Checks the left side for null first, since o1.Equals would throw on it.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (GeometryMsgsPoint32 o1, GeometryMsgsPoint32 o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPoint32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is dropped before releasing so that repeated Dispose calls and the later finalizer
  /// do not release twice. Reference-counted objects are unreferenced, others deleted, and the
  /// handle is set to zero either way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Probably this Swig object was std::moved into a container, so its destructor has been called already
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_GeometryMsgsPoint32(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public float x {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoint32_x_set(swigCPtr, value);
      // The native call cannot throw into managed code, so the pending exception is fetched and
      // rethrown here.
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint32_x_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float y {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoint32_y_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint32_y_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float z {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoint32_z_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint32_z_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native point; the pending check runs after the base constructor has
  /// stored the address.
  /// </summary>
  public GeometryMsgsPoint32() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPoint32(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
