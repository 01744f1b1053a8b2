/*
 * Wraps native height-field mesh data behind a managed handle, using the same reference-counted
 * Dispose rules as HeightField but no object pool. getSize returns a value directly, getResolution
 * wraps a returned native pointer with ownership, and deepCopy wraps its result without ownership.
 * Each call raises any pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {
public class HeightFieldMeshData : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer. HeightField.getHeightFieldMeshData and deepCopy both
  /// pass cMemoryOwn false.
  /// </summary>
  public HeightFieldMeshData(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.HeightFieldMeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HeightFieldMeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.HeightFieldMeshData_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The same release sequence as HeightField.Dispose: an owning referenced object is unreferenced
  /// once, and then the handle is zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
      }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The default constructor owns the new native object.
  /// </summary>
  public HeightFieldMeshData() : this(agxCollideSWIGPINVOKE.new_HeightFieldMeshData(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2 getSize() {
    agx.Vec2 ret = agxCollideSWIGPINVOKE.HeightFieldMeshData_getSize(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec2TT_unsigned_int_t getResolution() {
    // Passing true makes the resolution wrapper own the returned native pointer, unlike deepCopy's
    // result.
    SWIGTYPE_p_agx__Vec2TT_unsigned_int_t ret = new SWIGTYPE_p_agx__Vec2TT_unsigned_int_t(agxCollideSWIGPINVOKE.HeightFieldMeshData_getResolution(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HeightFieldMeshData deepCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightFieldMeshData_deepCopy(swigCPtr);
    HeightFieldMeshData ret = (cPtr == IntPtr.Zero) ? null : new HeightFieldMeshData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
