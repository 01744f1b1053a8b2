/*
 * Wraps a native entity data store as an agx.agxObject. It forwards element counting, id and index
 * lookups, instance creation, presizing and instance batches to native calls of the same names.
 * After each call it rethrows any exception the native side recorded. An EntityInstance can be
 * built from this store and an index. Disposal either drops a reference or, for an owned
 * non-referenced object, throws because the destructor is not public.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {
  public class EntityData : agx.agxObject {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer passed through EntityData_SWIGUpcast; this class keeps the
    /// unconverted pointer for its own calls.
    /// </summary>
    public EntityData(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.EntityData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(EntityData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.EntityData_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // The ownership flag is cleared before the throw, so a second Dispose does not throw
            // again.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns an unsigned 64-bit count, while the index and id methods use 32-bit values.
    /// </summary>
    public ulong numElements() {
      ulong ret = agxDataSWIGPINVOKE.EntityData_numElements(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getGlobalOrder(uint index) {
      uint ret = agxDataSWIGPINVOKE.EntityData_getGlobalOrder(swigCPtr, index);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// idToIndex and indexToId pass their argument through unchanged; any range checking happens on
    /// the native side.
    /// </summary>
    public uint idToIndex(uint id) {
      uint ret = agxDataSWIGPINVOKE.EntityData_idToIndex(swigCPtr, id);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint indexToId(uint index) {
      uint ret = agxDataSWIGPINVOKE.EntityData_indexToId(swigCPtr, index);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Exposes the native instance array as an opaque wrapper; setting it passes getCPtr(value), so
    /// assigning null sends a null pointer.
    /// </summary>
    public SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t instance {
      set {
        agxDataSWIGPINVOKE.EntityData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t.getCPtr(value));
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxDataSWIGPINVOKE.EntityData_instance_get(swigCPtr);
        // The wrapper returned by the getter does not own the array, so disposing it never frees
        // the store's data; a zero pointer gives null.
        SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t(cPtr, false);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public uint createInstance() {
      uint ret = agxDataSWIGPINVOKE.EntityData_createInstance(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The count is unsigned, so a negative number of instances cannot be requested; the native
    /// call decides what the returned value is.
    /// </summary>
    public uint createInstances(uint numInstances) {
      uint ret = agxDataSWIGPINVOKE.EntityData_createInstances(swigCPtr, numInstances);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void presize(uint size) {
      agxDataSWIGPINVOKE.EntityData_presize(swigCPtr, size);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// setInstanceBatchSize and commitInstanceBatch only forward to the native side; any order they
    /// need is enforced there.
    /// </summary>
    public void setInstanceBatchSize(uint size) {
      agxDataSWIGPINVOKE.EntityData_setInstanceBatchSize(swigCPtr, size);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void commitInstanceBatch() {
      agxDataSWIGPINVOKE.EntityData_commitInstanceBatch(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
