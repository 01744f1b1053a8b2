/*
 * Wraps a native entity instance, which pairs an EntityData with an index. It can be created
 * empty, from a store and index, as a copy of another instance, or from an EntityPtr. The wrapper
 * owns the native object in each of these cases. Queries, validity checks and comparisons are
 * forwarded to native calls. Managed Equals and GetHashCode compare only native addresses, while
 * EqualWith, LessThan and the other comparisons leave the meaning to the native side. Disposal
 * releases the owned native object once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {
  public class EntityInstance : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public EntityInstance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(EntityInstance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Compares wrapper addresses only: a copy made with the copy constructor has its own native
    /// pointer, so Equals and == return false against the source even when EqualWith returns true.
    /// </summary>
    public override bool Equals(System.Object rhs) {
      EntityInstance o = rhs as EntityInstance;
      if (o == null) return base.Equals(rhs);
      return swigCPtr.Handle == o.swigCPtr.Handle;
    }

    public static bool operator==(EntityInstance o1, EntityInstance o2) {
      if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator!=(EntityInstance o1, EntityInstance o2) {
      return !(o1 == o2);
    }

    ~EntityInstance() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same release rules as the other wrappers: a referenced class is unreferenced, any other
    /// owned object is deleted directly, and the handle is then zeroed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      // Serializes disposal so the ownership check and clear happen once, even if two calls arrive
      // together.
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
            agxDataSWIGPINVOKE.delete_EntityInstance(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates an empty native instance owned by this wrapper; init can later bind it to a store
    /// and an index.
    /// </summary>
    public EntityInstance() : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_0(), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null data argument reaches the native constructor as a null pointer through
    /// EntityData.getCPtr.
    /// </summary>
    public EntityInstance(EntityData data, uint index) : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_1(EntityData.getCPtr(data), index), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new, separately owned native copy, so disposing either wrapper leaves the other
    /// usable.
    /// </summary>
    public EntityInstance(EntityInstance other) : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_2(getCPtr(other)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityInstance(EntityPtr other) : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_3(EntityPtr.getCPtr(other)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Rebinds this existing native instance in place; ownership of the wrapper does not change.
    /// </summary>
    public void init(EntityData data, uint index) {
      agxDataSWIGPINVOKE.EntityInstance_init(swigCPtr, EntityData.getCPtr(data), index);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getIndex() {
      uint ret = agxDataSWIGPINVOKE.EntityInstance_getIndex(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint calculateId() {
      uint ret = agxDataSWIGPINVOKE.EntityInstance_calculateId(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// isValid and verifyIndex are answered natively; verifyIndex reports problems only through the
    /// pending-exception check.
    /// </summary>
    public bool isValid() {
      bool ret = agxDataSWIGPINVOKE.EntityInstance_isValid(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void verifyIndex() {
      agxDataSWIGPINVOKE.EntityInstance_verifyIndex(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A native hash that is separate from GetHashCode, which hashes the native address instead.
    /// </summary>
    public uint hash() {
      uint ret = agxDataSWIGPINVOKE.EntityInstance_hash(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native result of logical negation on the instance.
    /// </summary>
    public bool Not() {
      bool ret = agxDataSWIGPINVOKE.EntityInstance_Not(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null rhs is passed to the native comparison as a null pointer.
    /// </summary>
    public bool LessThan(EntityInstance rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityInstance_LessThan(swigCPtr, EntityInstance.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GreaterThan(EntityInstance rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityInstance_GreaterThan(swigCPtr, EntityInstance.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool EqualWith(EntityInstance rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityInstance_EqualWith(swigCPtr, EntityInstance.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEqualWith(EntityInstance rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityInstance_NotEqualWith(swigCPtr, EntityInstance.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes both raw buffer pointers and the element count straight to the native side; nothing
    /// is checked on the managed side.
    /// </summary>
    public static void TransformToAscii(IntPtr targetBuffer, IntPtr sourceBuffer, uint numElements) {
      agxDataSWIGPINVOKE.EntityInstance_TransformToAscii(targetBuffer, sourceBuffer, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
