/*
 * Wraps a native message that pairs a StdMsgsHeader with a GeometryMsgsPoint, holding the native
 * address in swigCPtr and ownership in swigCMemOwn. The parameterless constructor allocates an
 * owned native message; the pointer constructor adopts an existing one. The header and point
 * getters return non-owning wrappers that read and write the message's own members in place, while
 * the setters pass the value's native address to the native side. Equality, hashing and disposal
 * follow the same address-based rules as the point wrappers.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPointStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn chooses whether Dispose releases the native message.
  /// </summary>
  public GeometryMsgsPointStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(GeometryMsgsPointStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsPointStamped rhsObj = rhs as GeometryMsgsPointStamped;
    if (rhsObj == null) {
      return base.Equals(rhs);
    }
    // Equal when both wrappers point at the same native message.
    return (swigCPtr.Handle == rhsObj.swigCPtr.Handle);
  }

  public static bool operator == (GeometryMsgsPointStamped o1, GeometryMsgsPointStamped o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (GeometryMsgsPointStamped o1, GeometryMsgsPointStamped o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPointStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared first so only one release ever happens across Dispose and the finalizer;
  /// reference-counted objects are unreferenced instead of deleted.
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
        valtaLixSWIGPINVOKE.delete_GeometryMsgsPointStamped(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      // Passes the header by native address; a null header arrives as a zero handle.
      valtaLixSWIGPINVOKE.GeometryMsgsPointStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPointStamped_header_get(swigCPtr);
      // Ownership false: the header wrapper views the member inside this message and must not
      // outlive it. A zero address yields null.
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPoint point {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPointStamped_point_set(swigCPtr, GeometryMsgsPoint.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPointStamped_point_get(swigCPtr);
      // Non-owning view of the embedded point, so writing its x, y or z changes this message
      // directly.
      GeometryMsgsPoint ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPoint(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native message; any native failure during construction is rethrown
  /// here.
  /// </summary>
  public GeometryMsgsPointStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPointStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
