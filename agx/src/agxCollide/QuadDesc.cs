/*
 * Wraps a native quad-description record whose fields are read and written through native accessor
 * calls: a hollow flag, a thickness, an inner top position, raw arrays of radii and positions, and
 * outer and inner 3D quadrics. Each accessor and method passes the wrapper's native handle, then
 * checks a pending-exception slot and rethrows any error raised on the native side. Nested values
 * come back as non-owning wrappers that share the QuadDesc's native memory. Disposal either drops
 * a reference or deletes the native object, depending on the class kind, and then clears the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class QuadDesc : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object. Pairing it with this wrapper in a HandleRef keeps the
  /// wrapper from being collected while a native call is using the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must release the native object. It is cleared before the
  /// release, so a second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  
  public QuadDesc(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(QuadDesc obj) {
    // A null wrapper maps to a zero handle, so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing and equality use the native address, so two wrappers around the same native object
    // are equal. Disposing resets the address to zero and so changes the hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    QuadDesc o = rhs as QuadDesc;
    if (o != null) {
      return (swigCPtr.Handle == o.swigCPtr.Handle);
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator ==(QuadDesc o1, QuadDesc o2)
  {
     // Casting to object compares references directly and avoids recursing into this operator.
     if ((object)o1 == null) return (object)o2 == null;
     return o1.Equals(o2);
   }


  public static bool operator !=(QuadDesc o1, QuadDesc o2)
  {
    return !(o1 == o2);
  }

  ~QuadDesc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer has nothing left to do, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native classes are released by dropping a reference rather than
      // deleting. An access violation during that release is swallowed.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
    } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_QuadDesc(swigCPtr);
      }
    }
      // The handle is zeroed whether or not this wrapper owned the object, so any later call
      // passes a null address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public bool hollow {
    set {
      agxCollideSWIGPINVOKE.QuadDesc_hollow_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxCollideSWIGPINVOKE.QuadDesc_hollow_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_double radiuses {
    set {
      agxCollideSWIGPINVOKE.QuadDesc_radiuses_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.QuadDesc_radiuses_get(swigCPtr);
      // The returned wrapper does not own the array, so disposing it leaves the QuadDesc's data
      // alone. A zero native pointer becomes null.
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double thickness {
    set {
      agxCollideSWIGPINVOKE.QuadDesc_thickness_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.QuadDesc_thickness_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_double positions {
    set {
      agxCollideSWIGPINVOKE.QuadDesc_positions_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.QuadDesc_positions_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double innerTopPosition {
    set {
      agxCollideSWIGPINVOKE.QuadDesc_innerTopPosition_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.QuadDesc_innerTopPosition_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Quadric3D outerQ {
    set {
      agxCollideSWIGPINVOKE.QuadDesc_outerQ_set(swigCPtr, Quadric3D.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.QuadDesc_outerQ_get(swigCPtr);
      // Like the other nested getters, this returns a non-owning Quadric3D view of the field,
      // which should not outlive this QuadDesc.
      Quadric3D ret = (cPtr == IntPtr.Zero) ? null : new Quadric3D(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Quadric3D innerQ {
    set {
      agxCollideSWIGPINVOKE.QuadDesc_innerQ_set(swigCPtr, Quadric3D.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.QuadDesc_innerQ_get(swigCPtr);
      Quadric3D ret = (cPtr == IntPtr.Zero) ? null : new Quadric3D(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns and frees on dispose.
  /// </summary>
  public QuadDesc() : this(agxCollideSWIGPINVOKE.new_QuadDesc(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius(QuadDesc.PlaneIndex idx) {
    // The enum is passed as its integer value: 0 for TopPlane, 1 for BottomPlane, 2 for
    // ClosestPlane.
    double ret = agxCollideSWIGPINVOKE.QuadDesc_getRadius(swigCPtr, (int)idx);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPosition(QuadDesc.PlaneIndex idx) {
    double ret = agxCollideSWIGPINVOKE.QuadDesc_getPosition(swigCPtr, (int)idx);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = agxCollideSWIGPINVOKE.QuadDesc_getHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum PlaneIndex {
    TopPlane = 0,
    BottomPlane = 1,
    ClosestPlane = 2
  }

}

}
