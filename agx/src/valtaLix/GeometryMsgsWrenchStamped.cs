namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsWrenchStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Passing false for cMemoryOwn makes a view that never frees the native object, which is how the
  /// getters of parent messages use this constructor.
  /// </summary>
  public GeometryMsgsWrenchStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Callers pass the returned HandleRef to native functions; a null argument yields a zero
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(GeometryMsgsWrenchStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the native address, so a wrapper equals any other wrapper of this type built over
  /// the same pointer.
  /// </summary>
  public override bool Equals(object rhs) {
    GeometryMsgsWrenchStamped o = rhs as GeometryMsgsWrenchStamped;
    if (o == null) return base.Equals( rhs );
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  public static bool operator ==(GeometryMsgsWrenchStamped o1, GeometryMsgsWrenchStamped o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals( o2 );
  }

  public static bool operator !=(GeometryMsgsWrenchStamped o1, GeometryMsgsWrenchStamped o2) {
    return !(o1 == o2);
  }




  ~GeometryMsgsWrenchStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After this runs the handle is zero, so a later property access passes a zero handle to native
  /// code.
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
          valtaLixSWIGPINVOKE.delete_GeometryMsgsWrenchStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsWrenchStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsWrenchStamped_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsWrench wrench {
    set {
      // Only the handle of value is passed down; what the native setter does with that data is
      // decided on the native side.
      valtaLixSWIGPINVOKE.GeometryMsgsWrenchStamped_wrench_set(swigCPtr, GeometryMsgsWrench.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsWrenchStamped_wrench_get(swigCPtr);
      // A zero native pointer yields null; otherwise the result is a new non-owning wrapper.
      GeometryMsgsWrench ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsWrench(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The pending-exception check comes after the chained constructor has run, so an error raised
  /// during native allocation surfaces as an exception from this constructor.
  /// </summary>
  public GeometryMsgsWrenchStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsWrenchStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
