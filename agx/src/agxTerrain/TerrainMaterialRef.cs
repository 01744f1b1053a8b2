/*
 * Wraps a native reference holder for a TerrainMaterial and forwards both its own operations and
 * the material's members through agxTerrainSWIGPINVOKE. Construction, Assign, swap and release
 * change which material the holder points to. get and __deref__ turn the held native pointer into
 * a non-owning TerrainMaterial wrapper, or null when nothing is held. The material-level calls,
 * such as description, property groups and per-step hooks, pass this holder's handle rather than
 * the material's. Equality and hashing look through the holder to the held material, and the
 * reference-count calls at the end work on the holder's handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {
public class TerrainMaterialRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the holder itself, not of the material; the material address comes from
  /// get().
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false is used for wrappers returned by Assign, so those never release the native
  /// holder.
  /// </summary>
  public TerrainMaterialRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainMaterialRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the held material's address, so all empty holders hash alike: get() yields null,
    // getCPtr(null) gives IntPtr.Zero, whose hash is 0.
    return TerrainMaterial.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    TerrainMaterialRef p = rhs as TerrainMaterialRef;
    if (p == null)
      return base.Equals(rhs);
    // Two distinct holders pointing at the same material are equal, and any two empty holders are
    // equal because both sides reduce to IntPtr.Zero. Each comparison makes two native get()
    // calls.
    return (TerrainMaterial.getCPtr(get()).Handle == TerrainMaterial.getCPtr(p.get()).Handle);
  }

  public static bool operator ==(TerrainMaterialRef o1, TerrainMaterialRef o2) {
    // Casting to object keeps this operator from calling itself, so only a pair of null references
    // is equal when o1 is null.
    if ((object)o1 == null)
      return ((object)o2 == null);
    else
      return o1.Equals((object)o2);
  }

  public static bool operator !=(TerrainMaterialRef o1, TerrainMaterialRef o2) {
    return !(o1==o2);
  }


  ~TerrainMaterialRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Here unreference() binds to this class's own parameterless method below, which forwards to
      // the native unreference on this holder's handle.
      if (isReferencedClass()) {
        // The flag is cleared before releasing, so a second Dispose or a late finalizer does
        // nothing. An AccessViolationException from unreference is swallowed so the handle is
        // still cleared.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_TerrainMaterialRef(swigCPtr);
      }
      // Always reached, so a disposed holder passes a null pointer to any later native call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public TerrainMaterialRef() : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialRef__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null material passes a zero pointer, so the native constructor receives a null pointer.
  /// </summary>
  public TerrainMaterialRef(TerrainMaterial ptr) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialRef__SWIG_1(TerrainMaterial.getCPtr(ptr)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning holder from rp; a null rp passes a zero pointer to the native constructor.
  /// </summary>
  public TerrainMaterialRef(TerrainMaterialRef rp) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialRef__SWIG_2(TerrainMaterialRef.getCPtr(rp)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainMaterialRef Assign(TerrainMaterialRef rp) {
    // The result is a non-owning wrapper, so disposing it releases nothing. Only this holder is
    // responsible for the native object.
    TerrainMaterialRef ret = new TerrainMaterialRef(agxTerrainSWIGPINVOKE.TerrainMaterialRef_Assign__SWIG_0(swigCPtr, TerrainMaterialRef.getCPtr(rp)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterialRef Assign(TerrainMaterial ptr) {
    TerrainMaterialRef ret = new TerrainMaterialRef(agxTerrainSWIGPINVOKE.TerrainMaterialRef_Assign__SWIG_1(swigCPtr, TerrainMaterial.getCPtr(ptr)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(TerrainMaterialRef rp) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialRef_LessThan(swigCPtr, TerrainMaterialRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial __ref__() {
    // Unlike get() and __deref__(), no zero-pointer check is made here, so an empty holder still
    // yields a non-null TerrainMaterial wrapper around a zero pointer.
    TerrainMaterial ret = new TerrainMaterial(agxTerrainSWIGPINVOKE.TerrainMaterialRef___ref__(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial __deref__() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialRef___deref__(swigCPtr);
    // A zero native pointer becomes null; otherwise the wrapper does not own the material, which
    // stays the holder's to manage.
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial get() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialRef_get(swigCPtr);
    // Same null mapping as __deref__; Equals and GetHashCode above rely on this call.
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialRef_Not(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialRef_isValid(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial release() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialRef_release(swigCPtr);
    // The returned material wrapper is built with ownership false, so the C# side does not release
    // the material through it.
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_forceClear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(TerrainMaterialRef rp) {
    // A null rp passes a zero pointer to the native swap.
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_swap(swigCPtr, TerrainMaterialRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDescription() {
    // The native result arrives as UTF-8 bytes and is converted back to a C# string.
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainMaterialRef_getDescription(swigCPtr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial.BulkProperties getBulkProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialRef_getBulkProperties(swigCPtr);
    // The property getters share this pattern: a zero pointer becomes null, otherwise a non-owning
    // wrapper over the native property group is returned.
    TerrainMaterial.BulkProperties ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.BulkProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial.CompactionProperties getCompactionProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialRef_getCompactionProperties(swigCPtr);
    TerrainMaterial.CompactionProperties ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.CompactionProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial.ParticleProperties getParticleProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialRef_getParticleProperties(swigCPtr);
    TerrainMaterial.ParticleProperties ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.ParticleProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial.ExcavationContactProperties getExcavationContactProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialRef_getExcavationContactProperties(swigCPtr);
    TerrainMaterial.ExcavationContactProperties ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.ExcavationContactProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSoilPackingFraction() {
    double ret = agxTerrainSWIGPINVOKE.TerrainMaterialRef_getSoilPackingFraction(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescription(string description) {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_setDescription(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(description));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getLastError() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainMaterialRef_getLastError(swigCPtr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void printParameters() {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_printParameters(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLastError(string errorString) {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_setLastError(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(errorString));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPreCollideStep(Terrain terrain) {
    // The three step hooks pass the terrain by native pointer; a null terrain becomes a null
    // pointer.
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_onPreCollideStep(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPreStep(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_onPreStep(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPostStep(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_onPostStep(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDirty() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialRef_isDirty(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDirty(bool isDirty) {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_setDirty(swigCPtr, isDirty);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double calculateAdhesionOverlap(Terrain terrain, double adhesion) {
    // Both the terrain pointer and the adhesion value go to the native side, which computes the
    // returned overlap.
    double ret = agxTerrainSWIGPINVOKE.TerrainMaterialRef_calculateAdhesionOverlap(swigCPtr, Terrain.getCPtr(terrain), adhesion);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void synchronize(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_synchronize(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference(IntPtr ptr) {
    // Unlike the forwarded members above, this and the following reference-count calls return
    // without checking for a pending native exception.
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxTerrainSWIGPINVOKE.TerrainMaterialRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Reads the native count through this holder's handle.
    int ret = agxTerrainSWIGPINVOKE.TerrainMaterialRef_getReferenceCount(swigCPtr);
    return ret;
  }

}

}
