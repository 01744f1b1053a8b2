namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsVector3Stamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryMsgsVector3Stamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsVector3Stamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native pointer without touching swigCMemOwn, so the ownership chosen at
  /// construction carries over to the new address.
  /// </summary>
  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// An rhs that is null or of another type falls back to the base class's Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    GeometryMsgsVector3Stamped o = rhs as GeometryMsgsVector3Stamped;
    if (o == null) return base.Equals( rhs );
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  public static bool operator ==(GeometryMsgsVector3Stamped o1, GeometryMsgsVector3Stamped o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals( o2 );
  }

  public static bool operator !=(GeometryMsgsVector3Stamped o1, GeometryMsgsVector3Stamped o2) {
    return !(o1 == o2);
  }




  ~GeometryMsgsVector3Stamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on this serialises concurrent Dispose calls on one wrapper, so the ownership flag is
  /// checked and cleared only once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsVector3Stamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      // getCPtr turns a null value into a zero handle before the native call.
      valtaLixSWIGPINVOKE.GeometryMsgsVector3Stamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsVector3Stamped_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsVector3 vector {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsVector3Stamped_vector_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsVector3Stamped_vector_get(swigCPtr);
      // A new wrapper is made on every read; if the native side returns the same address twice,
      // the two wrappers compare equal with ==.
      GeometryMsgsVector3 ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// If native construction recorded an error, the exception is thrown only after the chained
  /// constructor has already stored the pointer and the ownership flag.
  /// </summary>
  public GeometryMsgsVector3Stamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsVector3Stamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
