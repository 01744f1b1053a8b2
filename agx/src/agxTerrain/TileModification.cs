/*
 * Wraps a native record of one terrain tile edit, with tileId and vertexIndex as integer 2D
 * vectors and a float height, each read and written through agxTerrainSWIGPINVOKE. Equality and
 * hashing follow the native address. Dispose releases the native record only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {
 public class TileModification : agx.CSBase, IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes or unreferences the native record; it is cleared before that, so
  /// the release happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public TileModification(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TileModification obj) {
    // Null becomes a zero handle, so it can be passed to native calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
    
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    if (rhs is TileModification)
      return swigCPtr.Handle == ((TileModification) rhs).swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(TileModification o1, TileModification o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator !=(TileModification o1, TileModification o2) {
    return !(o1 == o2);
  }

  ~TileModification() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both branches clear ownership before releasing. The handle is zeroed afterwards whether or not
  /// anything was released, so later property access sends a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_TileModification(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public agx.Vec2i32 tileId {
    set {
      // Setting writes the native field directly; the getter returns the native value without a
      // pending-exception check.
      agxTerrainSWIGPINVOKE.TileModification_tileId_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec2i32 ret = agxTerrainSWIGPINVOKE.TileModification_tileId_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec2i32 vertexIndex {
    set {
      agxTerrainSWIGPINVOKE.TileModification_vertexIndex_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec2i32 ret = agxTerrainSWIGPINVOKE.TileModification_vertexIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a float; unlike the two vector getters, this getter checks for a pending native
  /// exception before returning.
  /// </summary>
  public float height {
    set {
      agxTerrainSWIGPINVOKE.TileModification_height_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = agxTerrainSWIGPINVOKE.TileModification_height_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper, so disposing it frees the record.
  /// </summary>
  public TileModification() : this(agxTerrainSWIGPINVOKE.new_TileModification(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
