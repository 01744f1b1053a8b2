/*
 * Wraps a native terrain material library object and exposes static calls that load a material
 * profile into a TerrainMaterial and list the available library materials. Each static call
 * converts its strings to UTF-8 bytes and passes them, with any native pointers, through
 * agxTerrainSWIGPINVOKE. It then rethrows any exception the native side left pending. For
 * instances, swigCMemOwn decides whether Dispose or the finalizer releases the native object, and
 * equality follows the native address.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {
public class TerrainMaterialLibrary : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; replaced by a zero handle on dispose, so later native
  /// calls get a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TerrainMaterialLibrary(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainMaterialLibrary obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    TerrainMaterialLibrary p = rhs as TerrainMaterialLibrary;
    if (p == null)
      return base.Equals(rhs);
    // Wrappers around the same native address are equal even when they are different managed
    // objects, and GetHashCode above hashes that same address.
    return (swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(TerrainMaterialLibrary o1, TerrainMaterialLibrary o2) {
    // Casting to object keeps this operator from calling itself: null on both sides is equal, null
    // on one side is not.
    if ((object)o1 == null)
      return ((object)o2 == null);
    else
      return o1.Equals((object)o2);
  }

  public static bool operator !=(TerrainMaterialLibrary o1, TerrainMaterialLibrary o2) {
    return !(o1==o2);
  }


  ~TerrainMaterialLibrary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // swigCMemOwn is cleared before the release, so a repeated Dispose skips it. An
        // AccessViolationException from unreference is swallowed so the handle is still cleared
        // below.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_TerrainMaterialLibrary(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public static bool loadMaterialProfile(string materialName, TerrainMaterial terrainMaterial, string librayFolder) {
    // The material is passed by native pointer, so a null terrainMaterial reaches the native call
    // as a null pointer.
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialLibrary_loadMaterialProfile__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(materialName), TerrainMaterial.getCPtr(terrainMaterial), agx.agxSWIG.StringToUtf8Bytes(librayFolder));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool loadMaterialProfile(string materialName, TerrainMaterial terrainMaterial) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialLibrary_loadMaterialProfile__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(materialName), TerrainMaterial.getCPtr(terrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.StringVector getAvailableLibraryMaterials(string librayFolder) {
    // Ownership true makes the returned StringVector release its native memory when it is
    // disposed.
    agx.StringVector ret = new agx.StringVector(agxTerrainSWIGPINVOKE.TerrainMaterialLibrary_getAvailableLibraryMaterials__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(librayFolder)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.StringVector getAvailableLibraryMaterials() {
    agx.StringVector ret = new agx.StringVector(agxTerrainSWIGPINVOKE.TerrainMaterialLibrary_getAvailableLibraryMaterials__SWIG_1(), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterialLibrary() : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialLibrary(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
