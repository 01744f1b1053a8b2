/*
 * Wraps a native texture atlas generator. The static process overloads hand mesh vectors or render
 * data to native code and return its success flag, rethrowing any exception the native side left
 * pending. Each instance holds a native pointer and an ownership flag. Dispose releases the native
 * object once, by unreference or by delete. Equality and hash codes follow the native address.
 */
namespace agxUtil {
using System;
using System.Runtime.InteropServices;

public class TextureAtlasGenerator : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TextureAtlasGenerator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TextureAtlasGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects. Any other argument falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs != null && rhs is TextureAtlasGenerator)
      return swigCPtr.Handle == (((TextureAtlasGenerator)rhs).swigCPtr).Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(TextureAtlasGenerator o1, TextureAtlasGenerator o2) {
    // Casting to object keeps this operator from calling itself. Two nulls are equal, and a null
    // on the left is unequal to any non-null.
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator !=(TextureAtlasGenerator o1, TextureAtlasGenerator o2) {
    return !(o1 == o2);
  }

  ~TextureAtlasGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the release, so a second call, such as Dispose followed by the
  /// finalizer, releases nothing more. Reference-counted objects are unreferenced, and an access
  /// violation there is swallowed; all others are deleted. The handle is zeroed on every path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
	      try {
            unreference();
	      } catch (System.AccessViolationException) {}
          }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxUtilSWIGPINVOKE.delete_TextureAtlasGenerator(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native call takes eight separate vector handles, inputs first and then the out_ vectors.
  /// Its boolean result is returned only when no native exception is pending.
  /// </summary>
  public static bool process(agx.Vec3Vector vertices, agx.Vec3Vector normals, agx.UInt32Vector indices, agx.Vec2Vector texCoordinates, agx.Vec3Vector out_vertices, agx.Vec3Vector out_normals, agx.UInt32Vector out_indices, agx.Vec2Vector out_texCoordinates) {
    bool ret = agxUtilSWIGPINVOKE.TextureAtlasGenerator_process__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.Vec3Vector.getCPtr(normals), agx.UInt32Vector.getCPtr(indices), agx.Vec2Vector.getCPtr(texCoordinates), agx.Vec3Vector.getCPtr(out_vertices), agx.Vec3Vector.getCPtr(out_normals), agx.UInt32Vector.getCPtr(out_indices), agx.Vec2Vector.getCPtr(out_texCoordinates));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool process(agxCollide.RenderData renderData) {
    bool ret = agxUtilSWIGPINVOKE.TextureAtlasGenerator_process__SWIG_1(agxCollide.RenderData.getCPtr(renderData));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native generator and takes ownership (true), so Dispose later deletes or
  /// unreferences it.
  /// </summary>
  public TextureAtlasGenerator() : this(agxUtilSWIGPINVOKE.new_TextureAtlasGenerator(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
