/*
 * Wraps a native reader/writer whose static calls move a TerrainMaterial to and from JSON, either
 * through a named file or through a string. Every call passes the material's native pointer and
 * returns the native bool result, after rethrowing any exception the native side left pending. The
 * instance part only manages the native object's lifetime: the constructor takes ownership, and
 * Dispose or the finalizer releases the object once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {
public class TerrainMaterialReaderWriter : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; the parameterless constructor passes true, wrappers built
  /// from an existing pointer may pass false and then never release it.
  /// </summary>
  protected bool swigCMemOwn;

  public TerrainMaterialReaderWriter(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainMaterialReaderWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    TerrainMaterialReaderWriter p = rhs as TerrainMaterialReaderWriter;
    if (p == null)
      return base.Equals(rhs);
    // Equality compares native addresses, so two wrappers of one native object are equal.
    return (swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(TerrainMaterialReaderWriter o1, TerrainMaterialReaderWriter o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    else
      return o1.Equals((object)o2);
  }

  public static bool operator !=(TerrainMaterialReaderWriter o1, TerrainMaterialReaderWriter o2) {
    return !(o1==o2);
  }


  ~TerrainMaterialReaderWriter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced classes are released by dropping a reference and the rest are deleted outright;
      // either way the flag is cleared first so the release happens at most once.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_TerrainMaterialReaderWriter(swigCPtr);
      }
      // Always runs, leaving a disposed wrapper with a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public static bool readJson(TerrainMaterial terrainMaterial, string filename) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialReaderWriter_readJson(TerrainMaterial.getCPtr(terrainMaterial), agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeJson(TerrainMaterial terrainMaterial, string filename) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialReaderWriter_writeJson(TerrainMaterial.getCPtr(terrainMaterial), agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other calls, the JSON text goes into a native string held by the opaque
  /// SWIGTYPE_p_agx__String wrapper rather than a C# string, so the caller supplies and keeps that
  /// object.
  /// </summary>
  public static bool writeJsonString(TerrainMaterial terrainMaterial, SWIGTYPE_p_agx__String jsonString) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialReaderWriter_writeJsonString(TerrainMaterial.getCPtr(terrainMaterial), SWIGTYPE_p_agx__String.getCPtr(jsonString));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readJsonString(TerrainMaterial terrainMaterial, string jsonString) {
    // The JSON text itself, not a file name, is converted to UTF-8 and handed to the native
    // reader.
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterialReaderWriter_readJsonString(TerrainMaterial.getCPtr(terrainMaterial), agx.agxSWIG.StringToUtf8Bytes(jsonString));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterialReaderWriter() : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialReaderWriter(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
