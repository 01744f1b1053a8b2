/*
 * Wraps a native record holding a particle's id, radius, accumulated energy and position, each
 * exposed as a property that reads or writes the native field through a handle. Instances either
 * wrap an existing pointer or create and own a new native object. Equality, hashing and disposal
 * follow the native handle and an ownership flag.
 */
namespace agx {

using System;

public class ParticleInformation : CSBase, System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParticleInformation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParticleInformation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return this.swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var ro = rhs as ParticleInformation;
    return (ro == null) ? base.Equals(rhs) : this.swigCPtr.Handle == ro.swigCPtr.Handle;
  }

  public static bool operator==(ParticleInformation o1, ParticleInformation o2) {
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator!=(ParticleInformation o1, ParticleInformation o2) {
    return !(o1 == o2);
  }

  ~ParticleInformation() {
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
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Unfortunately there is no way to fetch IsDisposed at the time of writing.
            // This catch is triggered when Dispose() is called by finalizer and the 
            // unmanaged object has been destroyed by the native garbage collection.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ParticleInformation(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each property set writes straight to the native field and each get reads it back, so values
  /// are never cached on the managed side.
  /// </summary>
  public uint particleId {
    set {
      agxSWIGPINVOKE.ParticleInformation_particleId_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxSWIGPINVOKE.ParticleInformation_particleId_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double radius {
    set {
      agxSWIGPINVOKE.ParticleInformation_radius_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxSWIGPINVOKE.ParticleInformation_radius_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double accumulatedEnergy {
    set {
      agxSWIGPINVOKE.ParticleInformation_accumulatedEnergy_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxSWIGPINVOKE.ParticleInformation_accumulatedEnergy_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The get returns the native Vec3 directly, without checking for a pending native error first.
  /// </summary>
  public Vec3 position {
    set {
      agxSWIGPINVOKE.ParticleInformation_position_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      Vec3 ret = agxSWIGPINVOKE.ParticleInformation_position_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object and passes true as the ownership flag, so Dispose or the finalizer
  /// will release it.
  /// </summary>
  public ParticleInformation() : this(agxSWIGPINVOKE.new_ParticleInformation(), true) {
    // Runs after the chained constructor has stored the pointer, so if this throws, the wrapper
    // still owns that object and can release it.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
