/*
 * Exposes eight double statistics stored in a native object: mean, standard deviation, minimum and
 * maximum, each for mass and for radius. Every property reads or writes the native field directly,
 * and nothing is cached on the managed side. The parameterless constructor creates the native
 * object and takes ownership of it. Dispose or the finalizer releases it once, either by dropping
 * a reference or by deleting it, depending on isReferencedClass. Equality and hashing use the
 * native address, so two wrappers around the same native object compare equal.
 */
namespace agxTerrain {
  using System;
  using System.Runtime.InteropServices;

public class SoilParticleStatistics : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so a later Dispose or the finalizer finds nothing to do.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether Dispose
  /// releases it, so pass false for objects that are owned elsewhere.
  /// </summary>
  public SoilParticleStatistics(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SoilParticleStatistics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only swaps the stored pointer; ownership is unchanged and the previously wrapped native object
  /// is not released here.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  /// <summary>
  /// The hash is taken from the native address, which keeps it consistent with Equals: wrappers
  /// over the same object hash alike.
  /// </summary>
  public override int GetHashCode() {
    return(swigCPtr.Handle).GetHashCode();
  }
  /// <summary>
  /// Any other type, including null, is passed to base.Equals instead of being compared by address.
  /// </summary>
  public override bool Equals(object rhs) {
    SoilParticleStatistics t = rhs as SoilParticleStatistics;
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Two nulls are equal and a null against a non-null is not; otherwise the comparison goes to
  /// Equals, so it compares native addresses, not wrapper references.
  /// </summary>
  public static bool operator ==(SoilParticleStatistics o1, SoilParticleStatistics o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(SoilParticleStatistics o1, SoilParticleStatistics o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, and the same release path then runs from the finalizer thread.
  /// </summary>
  ~SoilParticleStatistics() {
    Dispose(false);
  }

  /// <summary>
  /// After the native object is released, SuppressFinalize stops the finalizer from running that
  /// path a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal between user code and the finalizer. Each branch acts only while
  /// the wrapper owns a non-zero pointer, and it clears ownership first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // An AccessViolationException from unreference is caught and ignored, so the handle is
            // still reset to zero afterwards.
            try { unreference(); } catch (AccessViolationException) { }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // A native object that is not reference counted is deleted outright through the native
            // delete entry point.
            agxTerrainSWIGPINVOKE.delete_SoilParticleStatistics(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
    }
  }

  /// <summary>
  /// The pattern here repeats for all eight properties: after each native get or set, an exception
  /// the native layer left pending is rethrown as a managed exception.
  /// </summary>
  public double meanMass {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_meanMass_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_meanMass_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double stddevMass {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_stddevMass_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_stddevMass_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double minMass {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_minMass_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_minMass_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double maxMass {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_maxMass_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_maxMass_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double meanRadius {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_meanRadius_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_meanRadius_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double stddevRadius {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_stddevRadius_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_stddevRadius_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double minRadius {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_minRadius_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_minRadius_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double maxRadius {
    set {
      agxTerrainSWIGPINVOKE.SoilParticleStatistics_maxRadius_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = agxTerrainSWIGPINVOKE.SoilParticleStatistics_maxRadius_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and passes true, so this wrapper owns it and Dispose will
  /// release it.
  /// </summary>
  public SoilParticleStatistics() : this(agxTerrainSWIGPINVOKE.new_SoilParticleStatistics(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}  // namespace agxTerrain
