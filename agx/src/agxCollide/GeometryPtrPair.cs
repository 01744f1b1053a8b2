/*
 * Wraps a native pair of two Geometry pointers, exposed as the first and second properties.
 * Setters pass the geometry's native handle, or a zero handle for null. Getters return a pooled
 * Geometry wrapper rebound to the stored pointer with false as the ownership flag, or null when
 * the pointer is zero. The parameterless constructor creates a native pair owned by this wrapper,
 * which Dispose releases at most once. Each native call rethrows any pending native exception.
 */
namespace agxCollide
{

  using System;
  using System.Runtime.InteropServices;

  using agx;

public class GeometryPtrPair : agx.CSBase, IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native pair. It is cleared before the release, so repeated
  /// Dispose calls do nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public GeometryPtrPair(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryPtrPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by native pointer: two wrappers of the same native pair are equal.
  /// </summary>
  public override bool Equals(object rhs) {
    GeometryPtrPair other = rhs as GeometryPtrPair;
    if (other == null) {
      return base.Equals(rhs);
    }
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(GeometryPtrPair o1, GeometryPtrPair o2)
  {
    if (!ReferenceEquals(o1, null))
      return o1.Equals(o2);
    return ReferenceEquals(o2, null);
  }
  public static bool operator!=(GeometryPtrPair o1, GeometryPtrPair o2)
  {
    return !(o1 == o2);
  }

  ~GeometryPtrPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under the instance lock. After either branch the handle is replaced with a zero handle,
  /// so later property access passes a null pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException e) {
        }
      }
    } else  {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_GeometryPtrPair(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  }

  public Geometry first {
    set {
      agxCollideSWIGPINVOKE.GeometryPtrPair_first_set(swigCPtr, Geometry.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPtrPair_first_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      Geometry ret = null;
      if (cPtr != System.IntPtr.Zero) {{ ret = Geometry.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
}
      return ret;
    } 
  }

  public Geometry second {
    set {
      agxCollideSWIGPINVOKE.GeometryPtrPair_second_set(swigCPtr, Geometry.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPtrPair_second_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      Geometry ret = null;
      if (cPtr != System.IntPtr.Zero) {{ ret = Geometry.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
}
      return ret;
    } 
  }

  public GeometryPtrPair() : this(agxCollideSWIGPINVOKE.new_GeometryPtrPair(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
