namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsVector3 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryMsgsVector3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Mapping null to a zero handle lets setters on other messages pass a null argument down to
  /// native code without a null check at the call site.
  /// </summary>
  public static HandleRef getCPtr(GeometryMsgsVector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash comes from the native address, so it agrees with Equals; after Dispose the handle is
  /// zero, so all disposed wrappers share one hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsVector3 o = rhs as GeometryMsgsVector3;
    if (o == null) return base.Equals( rhs );
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  /// <summary>
  /// The casts to object keep this operator from calling itself; two nulls are equal, while a null
  /// and a non-null are not.
  /// </summary>
  public static bool operator ==(GeometryMsgsVector3 o1, GeometryMsgsVector3 o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals( o2 );
  }

  public static bool operator !=(GeometryMsgsVector3 o1, GeometryMsgsVector3 o2) {
    return !(o1 == o2);
  }




  ~GeometryMsgsVector3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released through unreference(), and the others are
      // deleted outright. An AccessViolationException from unreference is swallowed, so disposal
      // still reaches the handle reset.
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
          valtaLixSWIGPINVOKE.delete_GeometryMsgsVector3(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public double x {
    set {
      // No copy is kept here, so a later get reads the native field again.
      valtaLixSWIGPINVOKE.GeometryMsgsVector3_x_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsVector3_x_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsVector3_y_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsVector3_y_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsVector3_z_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsVector3_z_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsVector3() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsVector3(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
