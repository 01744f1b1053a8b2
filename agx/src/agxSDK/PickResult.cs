/*
 * Wraps a native pick result: whether a pick hit, the geometry or particle hit, the distance, and
 * the hit point and normal in world and local coordinates. Each property reads or writes the
 * native field directly, so nothing is cached on the managed side. Equality and hashing compare
 * native handles. Disposal either drops a reference or deletes the native object, depending on
 * whether it is reference counted and whether this wrapper owns it.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class PickResult : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object; cleared once that
  /// release has been done.
  /// </summary>
  protected bool swigCMemOwn;

  public PickResult(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PickResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so wrappers that are equal under Equals also share a hash code.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    try {
      // A non-PickResult argument throws InvalidCastException here and falls back to base.Equals;
      // a null argument casts fine but fails the is test, also reaching base.Equals.
      PickResult b = (PickResult)rhs;
      if (b is PickResult)
        return swigCPtr.Handle == b.swigCPtr.Handle;
    } catch (InvalidCastException) {
    }
    return base.Equals(rhs);
  }

  public static bool operator == (PickResult o1, PickResult o2) {
    // Two nulls compare equal; a null left side equals only a null right side, and otherwise
    // equality is by native handle.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator != (PickResult o1, PickResult o2) {
    return !(o1 == o2);
  }



  ~PickResult() {
    // The finalizer passes false, and Dispose() suppresses finalization afterwards, so the native
    // object is released at most once along either path.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) { }
        }
      } else { // !isReferencedClass()
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned objects that are not reference counted are deleted outright.
          agxSDKSWIGPINVOKE.delete_PickResult(swigCPtr);
        }
      }
      // Zeroing the handle makes a second Dispose skip both branches.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native result and takes ownership, so this wrapper deletes or unreferences it on
  /// disposal.
  /// </summary>
  public PickResult() : this(agxSDKSWIGPINVOKE.new_PickResult(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t geometry {
    set {
      agxSDKSWIGPINVOKE.PickResult_geometry_set(swigCPtr, SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.PickResult_geometry_get(swigCPtr);
      // The returned wrapper does not own its native pointer, so it stays valid only while this
      // result's native object lives; a zero pointer gives null.
      SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public agx.ParticlePtr particle {
    set {
      agxSDKSWIGPINVOKE.PickResult_particle_set(swigCPtr, agx.ParticlePtr.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.PickResult_particle_get(swigCPtr);
      // Same non-owning wrapping as geometry; null when no particle pointer is stored.
      agx.ParticlePtr ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticlePtr(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double distance {
    set {
      agxSDKSWIGPINVOKE.PickResult_distance_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxSDKSWIGPINVOKE.PickResult_distance_get(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public agx.Vec3 worldPoint {
    set {
      agxSDKSWIGPINVOKE.PickResult_worldPoint_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      agx.Vec3 ret = agxSDKSWIGPINVOKE.PickResult_worldPoint_get(swigCPtr);
      return ret;
    }
  }

  public agx.Vec3 localPoint {
    set {
      agxSDKSWIGPINVOKE.PickResult_localPoint_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      agx.Vec3 ret = agxSDKSWIGPINVOKE.PickResult_localPoint_get(swigCPtr);
      return ret;
    }
  }

  public agx.Vec3 worldNormal {
    set {
      agxSDKSWIGPINVOKE.PickResult_worldNormal_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      agx.Vec3 ret = agxSDKSWIGPINVOKE.PickResult_worldNormal_get(swigCPtr);
      return ret;
    }
  }

  public agx.Vec3 localNormal {
    set {
      agxSDKSWIGPINVOKE.PickResult_localNormal_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      agx.Vec3 ret = agxSDKSWIGPINVOKE.PickResult_localNormal_get(swigCPtr);
      return ret;
    }
  }

  public bool hit {
    set {
      agxSDKSWIGPINVOKE.PickResult_hit_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      bool ret = agxSDKSWIGPINVOKE.PickResult_hit_get(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
