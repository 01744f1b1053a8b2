/*
 * Wraps a native record holding one ParticleGeometryContactPtr, exposed as a read-write property.
 * Getter and setter pass addresses between the two sides and rethrow native errors. Wrappers
 * compare and hash by native address. Unlike ParticleGeometryContactData, an owned object that is
 * not reference-counted is deleted on disposal rather than causing a throw.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleGeometryContactInformation : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParticleGeometryContactInformation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleGeometryContactInformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return ((object)swigCPtr.Handle).GetHashCode();
  }

  public override bool Equals(object rhs) {
    ParticleGeometryContactInformation p = rhs as ParticleGeometryContactInformation;
    if (p != null) { return (swigCPtr.Handle == p.swigCPtr.Handle); };
    return base.Equals(rhs);
  }

  public static bool operator==(ParticleGeometryContactInformation o1, ParticleGeometryContactInformation o2) {
    if ((object)o1 == null) { return (object)o2 == null; };
    return o1.Equals(o2);
  }

  public static bool operator!=(ParticleGeometryContactInformation o1, ParticleGeometryContactInformation o2) {
    return !(o1 == o2);
  }

  ~ParticleGeometryContactInformation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Access violations while dropping the reference are swallowed so the handle is still
            // reset.
            unreference();
          }
          catch ( global::System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Owned objects that are not reference-counted are freed directly; ownership was cleared
        // first so this runs once.
        agxSWIGPINVOKE.delete_ParticleGeometryContactInformation(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The setter forwards the address of the given pointer wrapper, with null sent as zero.
  /// </summary>
  public ParticleGeometryContactPtr contactPtr {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactInformation_contactPtr_set(swigCPtr, ParticleGeometryContactPtr.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactInformation_contactPtr_get(swigCPtr);
      // A zero address gives null; otherwise the wrapper does not own the stored pointer object,
      // which stays inside this record.
      ParticleGeometryContactPtr ret = (cPtr == IntPtr.Zero) ? null : new ParticleGeometryContactPtr(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper, so Dispose or the finalizer will delete it.
  /// </summary>
  public ParticleGeometryContactInformation() : this(agxSWIGPINVOKE.new_ParticleGeometryContactInformation(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
