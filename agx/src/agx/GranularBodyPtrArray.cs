/*
 * Wraps a native array of granular body pointers for managed code by forwarding each operation to
 * agxSWIGPINVOKE with the native handle held in swigCPtr. Constructors and raw obtain a native
 * pointer, pass an upcast copy of it to the AbstractArray base, and mark the new wrapper as owning
 * that native object. After every native call the pending-exception flag is checked, so a native
 * error surfaces as a managed exception before any result is used. Element accessors repoint a
 * pooled GranularBodyPtr at the returned native address instead of allocating a new wrapper, and
 * Dispose releases the native side at most once.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class GranularBodyPtrArray : agxData.AbstractArray {
  /// <summary>
  /// Native address for this derived type; the base class keeps the upcast address, so the two must
  /// be changed together.
  /// </summary>
  private HandleRef swigCPtr;

  public GranularBodyPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodyPtrArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so native calls receive a null pointer rather than the
  /// wrapper throwing.
  /// </summary>
  public static HandleRef getCPtr(GranularBodyPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's handle and the base's upcast handle in one step; changing only one would
  /// leave the two layers pointing at different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularBodyPtrArray_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock on this keeps concurrent calls from both releasing the native object. Clearing
  /// swigCMemOwn before the release makes any later call skip it. Referenced classes are
  /// unreferenced rather than deleted, and an AccessViolationException from that step is discarded.
  /// The handle is zeroed and base disposal runs whether or not this instance owned the memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_GranularBodyPtrArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an array over size elements starting at buffer's native address, and the returned
  /// wrapper owns the new native array object.
  /// </summary>
  public static GranularBodyPtrArray raw(GranularBodyPtr buffer, uint size) {
    GranularBodyPtrArray ret = new GranularBodyPtrArray(agxSWIGPINVOKE.GranularBodyPtrArray_raw__SWIG_0(GranularBodyPtr.getCPtr(buffer), size), true);
    // Checked before ret is returned, so a native failure throws instead of handing back a wrapper
    // around an unusable pointer.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GranularBodyPtrArray() : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is created from a Buffer, a native vector or a GranularBodyPtrVector through
  /// separate native entry points, and each wrapper owns the result.
  /// </summary>
  public GranularBodyPtrArray(agxData.Buffer buffer) : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_1(agxData.Buffer.getCPtr(buffer)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyPtrArray(SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t vec) : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_2(SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t.getCPtr(vec)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyPtrArray(GranularBodyPtrVector vec) : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_3(GranularBodyPtrVector.getCPtr(vec)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new GranularBodyPtr back() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrArray_back__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = null;
                // A zero native address yields null instead of a pooled wrapper, so callers must
                // check the result for null.
                if (cPtr == IntPtr.Zero)
                    return ret;
                // Each call takes a wrapper from a shared pool and repoints it at the native
                // element. front, at, begin and end follow the same steps.
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                    ret.ReconfigurePooledObject(cPtr, false/*Don't Reset swigMemOwn*/);
    return ret;
  }

  public new GranularBodyPtr front() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrArray_front__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = null;
                if (cPtr == IntPtr.Zero)
                    return ret;
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                    ret.ReconfigurePooledObject(cPtr, false/*Don't Reset swigMemOwn*/);
    return ret;
  }

  /// <summary>
  /// Any range checking of index happens in native code. An error it raises reaches the caller
  /// through the pending-exception check below.
  /// </summary>
  public new GranularBodyPtr at(uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrArray_at__SWIG_0(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = null;
                if (cPtr == IntPtr.Zero)
                    return ret;
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                    ret.ReconfigurePooledObject(cPtr, false/*Don't Reset swigMemOwn*/);
    return ret;
  }

  public new GranularBodyPtr begin() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrArray_begin(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = null;
                if (cPtr == IntPtr.Zero)
                    return ret;
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                    ret.ReconfigurePooledObject(cPtr, false/*Don't Reset swigMemOwn*/);
    return ret;
  }

  public new GranularBodyPtr end() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrArray_end(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = null;
                if (cPtr == IntPtr.Zero)
                    return ret;
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                    ret.ReconfigurePooledObject(cPtr, false/*Don't Reset swigMemOwn*/);
    return ret;
  }

  /// <summary>
  /// Passes numElements, the raw localResult pointer and sortIndex unchanged to native code and
  /// returns its count. The overload below omits sortIndex.
  /// </summary>
  public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
    uint ret = agxSWIGPINVOKE.GranularBodyPtrArray_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint commitResult(uint numElements, IntPtr localResult) {
    uint ret = agxSWIGPINVOKE.GranularBodyPtrArray_commitResult__SWIG_1(swigCPtr, numElements, localResult);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The interop layer marshals matrixArrayDst, and native code writes count matrices starting at
  /// start.
  /// </summary>
  public new void populateMatrices(AffineMatrix4x4f[] matrixArrayDst, int start, int count) {
    agxSWIGPINVOKE.GranularBodyPtrArray_populateMatrices(swigCPtr, matrixArrayDst, start, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read once from native code when the type is initialized, not on each access.
  /// </summary>
  public static readonly bool IsScalar = agxSWIGPINVOKE.GranularBodyPtrArray_IsScalar_get();
}
}
