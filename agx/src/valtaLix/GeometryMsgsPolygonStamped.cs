/*
 * Wraps a native stamped polygon that pairs a header with a polygon, and exposes both as
 * properties that call into valtaLixSWIGPINVOKE. Both getters hand back wrappers that do not own
 * their pointers. The parameterless constructor creates and owns a new native instance, while the
 * pointer constructor adopts an existing one with whatever ownership the caller passes. After each
 * native call, a pending exception is rethrown in C#, so failures surface at the property access
 * that caused them.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPolygonStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, this wrapper is responsible for releasing cPtr in Dispose; with false,
  /// the release is left to whoever owns the pointer.
  /// </summary>
  public GeometryMsgsPolygonStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsPolygonStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    GeometryMsgsPolygonStamped o2 = rhs as GeometryMsgsPolygonStamped;
    if (o2 == null)
      return base.Equals(rhs);

    // Equality is identity of the native pointer, so two distinct wrappers over the same address
    // are equal. Because Dispose zeroes the handle, two disposed wrappers are also equal and share
    // a hash code.
    return swigCPtr.Handle == o2.swigCPtr.Handle;
  }

  public static bool operator==(GeometryMsgsPolygonStamped o1, GeometryMsgsPolygonStamped o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsPolygonStamped o1, GeometryMsgsPolygonStamped o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPolygonStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass() chooses the release path. When it is true, unreference() is called and
      // any AccessViolationException from it is caught. Otherwise the native delete function frees
      // the object.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsPolygonStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPolygonStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPolygonStamped_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPolygon polygon {
    set {
      // A null polygon reaches the native setter as a zero pointer through getCPtr.
      valtaLixSWIGPINVOKE.GeometryMsgsPolygonStamped_polygon_set(swigCPtr, GeometryMsgsPolygon.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPolygonStamped_polygon_get(swigCPtr);
      // The header and polygon getters each build a new wrapper on every read; it is compared to
      // others by handle and never releases the pointer.
      GeometryMsgsPolygon ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPolygon(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPolygonStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPolygonStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
