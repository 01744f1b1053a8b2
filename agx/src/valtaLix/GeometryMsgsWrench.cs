namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsWrench : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The base is built with false; this class keeps its own handle and ownership flag.
  /// </summary>
  public GeometryMsgsWrench(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsWrench obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsWrench o = rhs as GeometryMsgsWrench;
    if (o == null) return base.Equals( rhs );
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  public static bool operator ==(GeometryMsgsWrench o1, GeometryMsgsWrench o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals( o2 );
  }

  public static bool operator !=(GeometryMsgsWrench o1, GeometryMsgsWrench o2) {
    return !(o1 == o2);
  }




  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then takes
  /// the same release path.
  /// </summary>
  ~GeometryMsgsWrench() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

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
          valtaLixSWIGPINVOKE.delete_GeometryMsgsWrench(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public GeometryMsgsVector3 force {
    set {
      // A null force is sent as a zero handle; what the native setter does with it is decided on
      // that side.
      valtaLixSWIGPINVOKE.GeometryMsgsWrench_force_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsWrench_force_get(swigCPtr);
      // The returned vector is non-owning, so disposing it leaves the native force data in place.
      GeometryMsgsVector3 ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsVector3 torque {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsWrench_torque_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsWrench_torque_get(swigCPtr);
      GeometryMsgsVector3 ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native object is created first, and the chained constructor then records ownership as
  /// true.
  /// </summary>
  public GeometryMsgsWrench() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsWrench(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
