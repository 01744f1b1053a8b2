/*
 * Wraps a native agxData buffer so managed code can query, resize, commit, clone and copy it, and
 * reach related native objects such as its attribute, default value and element buffer. Each
 * member forwards to an agxDataSWIGPINVOKE entry point with the stored native handle. Most members
 * then check SWIGPendingException.Pending and rethrow what the native side recorded, so a native
 * error surfaces right after the call. Returned native objects are wrapped with ownership false,
 * and a zero pointer becomes null. This class and its agx.Component base each hold a handle to the
 * same native object, and both must stay in step.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

  /// <summary>
  /// Inherits swigCMemOwn, isReferencedClass and unreference from agx.Component; Dispose below
  /// relies on all three.
  /// </summary>
  public class Buffer : agx.Component {
    /// <summary>
    /// Declared with new, so it hides the base field: this handle is typed as a native Buffer and
    /// is what every Buffer_* entry point receives, while the base keeps the upcast handle.
    /// </summary>
    internal new HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn decides whether Dispose releases the native object; wrappers built inside this
    /// file for returned pointers always pass false. The base gets the upcast pointer rather than
    /// cPtr itself.
    /// </summary>
    public Buffer(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.Buffer_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Buffer obj) {
      // A null wrapper maps to a zero handle, so static helpers like copy pass IntPtr.Zero to
      // native code instead of failing here with a NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Rebinds both handles to a new native object; updating only one would send base-class calls
    /// and Buffer calls to different objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.Buffer_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // Locking the instance stops concurrent Dispose calls from releasing the native object
      // twice.
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              // Ownership is cleared before the release, so a second Dispose skips it even if
              // unreference fails.
              swigCMemOwn = false;
              try {
                // An AccessViolationException here is swallowed, so disposal still resets the
                // handle and reaches base.Dispose.
                unreference();
              } catch (System.AccessViolationException ) {
              }
            }
          }
        } else {
          // An owned object that is not reference counted cannot be deleted from managed code; the
          // exception leaves swigCPtr unchanged and skips base.Dispose.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        // Cleared before base.Dispose, so any later call on this wrapper passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static: reads and writes one native value shared by all buffers, not a per-instance setting,
    /// so a change affects every buffer afterwards.
    /// </summary>
    public static double CAPACITY_MULTIPLIER {
      set {
        agxDataSWIGPINVOKE.Buffer_CAPACITY_MULTIPLIER_set(value);
        // The native call records an error as pending rather than throwing; checking right after
        // the call raises it before the caller continues. The same check follows most calls in
        // this file.
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxDataSWIGPINVOKE.Buffer_CAPACITY_MULTIPLIER_get();
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Typed ulong, while size() and capacity() return uint.
    /// </summary>
    public static ulong MIN_BUFFER_CAPACITY {
      set {
        agxDataSWIGPINVOKE.Buffer_MIN_BUFFER_CAPACITY_set(value);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = agxDataSWIGPINVOKE.Buffer_MIN_BUFFER_CAPACITY_get();
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static ulong ALIGNMENT {
      set {
        agxDataSWIGPINVOKE.Buffer_ALIGNMENT_set(value);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = agxDataSWIGPINVOKE.Buffer_ALIGNMENT_get();
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Getter returns a non-owning wrapper, or null for a zero pointer; the setter hands the
    /// wrapper's native handle to the native field.
    /// </summary>
    public SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t sizeParameter {
      set {
        agxDataSWIGPINVOKE.Buffer_sizeParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t.getCPtr(value));
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_sizeParameter_get(swigCPtr);
        SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t(cPtr, false);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t capacityParameter {
      set {
        agxDataSWIGPINVOKE.Buffer_capacityParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t.getCPtr(value));
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_capacityParameter_get(swigCPtr);
        SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t(cPtr, false);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same get/set pattern as the two parameter properties above, for the native reallocation
    /// event.
    /// </summary>
    public SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t reallocationEvent {
      set {
        agxDataSWIGPINVOKE.Buffer_reallocationEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t.getCPtr(value));
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_reallocationEvent_get(swigCPtr);
        SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t(cPtr, false);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Type resolves to agxData.Type in this namespace, not System.Type, because the current
    /// namespace wins over the using directive; it is built from (IntPtr, bool).
    /// </summary>
    public Type getType() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getType__SWIG_0(swigCPtr);
      Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public AbstractArray getArray() {
      // Unlike the other getters, the pointer is wrapped without a zero check, so a non-null
      // AbstractArray comes back even for a zero pointer.
      AbstractArray ret = new AbstractArray(agxDataSWIGPINVOKE.Buffer_getArray__SWIG_2(swigCPtr), false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint size() {
      uint ret = agxDataSWIGPINVOKE.Buffer_size(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint capacity() {
      uint ret = agxDataSWIGPINVOKE.Buffer_capacity(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool empty() {
      bool ret = agxDataSWIGPINVOKE.Buffer_empty(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends initializeElements to native code unchanged.
    /// </summary>
    public void resize(uint size, bool initializeElements) {
      agxDataSWIGPINVOKE.Buffer_resize__SWIG_0(swigCPtr, size, initializeElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls its own native entry point, so the element-initialization default for this overload is
    /// decided on the native side.
    /// </summary>
    public void resize(uint size) {
      agxDataSWIGPINVOKE.Buffer_resize__SWIG_1(swigCPtr, size);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// size and initialSize both go to native code unchanged.
    /// </summary>
    public void presize(uint size, uint initialSize) {
      agxDataSWIGPINVOKE.Buffer_presize(swigCPtr, size, initialSize);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void clear() {
      agxDataSWIGPINVOKE.Buffer_clear(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void reserve(uint size) {
      agxDataSWIGPINVOKE.Buffer_reserve(swigCPtr, size);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// ulong counter read from native code; setRevision writes it directly.
    /// </summary>
    public ulong getRevision() {
      ulong ret = agxDataSWIGPINVOKE.Buffer_getRevision(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the range's native handle; the range is not checked in managed code.
    /// </summary>
    public void initialize(SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t range) {
      agxDataSWIGPINVOKE.Buffer_initialize(swigCPtr, SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t.getCPtr(range));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three commit overloads call separate entry points: the whole buffer, one index, or an
    /// index list.
    /// </summary>
    public void commit() {
      agxDataSWIGPINVOKE.Buffer_commit__SWIG_0(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void commit(uint index) {
      agxDataSWIGPINVOKE.Buffer_commit__SWIG_1(swigCPtr, index);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void commit(SWIGTYPE_p_agxData__IndexArray indexList) {
      agxDataSWIGPINVOKE.Buffer_commit__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(indexList));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a raw native address with no wrapper and no pending-exception check, so the caller
    /// gets untyped memory.
    /// </summary>
    public IntPtr getElement(uint index) {
      IntPtr ret = agxDataSWIGPINVOKE.Buffer_getElement__SWIG_2(swigCPtr, index);
      return ret;
    }

    /// <summary>
    /// Returns a raw pointer without a pending-exception check.
    /// </summary>
    public IntPtr kernelOverflowReallocation(uint size) {
      IntPtr ret = agxDataSWIGPINVOKE.Buffer_kernelOverflowReallocation(swigCPtr, size);
      return ret;
    }

    /// <summary>
    /// The pointer and element count go to native code unchanged.
    /// </summary>
    public void deleteOverflowBuffer(IntPtr buffer, uint numElements) {
      agxDataSWIGPINVOKE.Buffer_deleteOverflowBuffer(swigCPtr, buffer, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a raw pointer without a pending-exception check; swapBackBuffer takes a raw pointer
    /// in the same form.
    /// </summary>
    public IntPtr allocateBackBuffer() {
      IntPtr ret = agxDataSWIGPINVOKE.Buffer_allocateBackBuffer(swigCPtr);
      return ret;
    }

    public void swapBackBuffer(IntPtr backBuffer) {
      agxDataSWIGPINVOKE.Buffer_swapBackBuffer(swigCPtr, backBuffer);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getElementArraySize() {
      uint ret = agxDataSWIGPINVOKE.Buffer_getElementArraySize(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The clone is wrapped with ownership false, so disposing the returned wrapper does not
    /// release the native copy.
    /// </summary>
    public Buffer clone() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_0(swigCPtr);
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as clone() but passes a range handle to its own entry point.
    /// </summary>
    public Buffer clone(SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t range) {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_1(swigCPtr, SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t.getCPtr(range));
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Selects elements by an IndexArray handle.
    /// </summary>
    public Buffer clone(SWIGTYPE_p_agxData__IndexArray indices) {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Selects elements by an agx.UInt32Vector handle; each clone overload calls a different entry
    /// point.
    /// </summary>
    public Buffer clone(agx.UInt32Vector indices) {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_3(swigCPtr, agx.UInt32Vector.getCPtr(indices));
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so either buffer may be null; getCPtr then passes a zero handle to native code.
    /// </summary>
    public static void copy(Buffer target, Buffer source) {
      agxDataSWIGPINVOKE.Buffer_copy__SWIG_0(Buffer.getCPtr(target), Buffer.getCPtr(source));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Offsets and count go to native code unchanged. For example, copy(t, 10, s, 0, 5) sends 10, 0
    /// and 5, with no managed range check.
    /// </summary>
    public static void copy(Buffer target, uint targetOffset, Buffer source, uint sourceOffset, uint numElements) {
      agxDataSWIGPINVOKE.Buffer_copy__SWIG_1(Buffer.getCPtr(target), targetOffset, Buffer.getCPtr(source), sourceOffset, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes target, source and the index handle in that order.
    /// </summary>
    public static void copyGather(Buffer target, Buffer source, SWIGTYPE_p_agxData__IndexArray indices) {
      agxDataSWIGPINVOKE.Buffer_copyGather(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same argument order as copyGather, but a separate native entry point.
    /// </summary>
    public static void copyScatter(Buffer target, Buffer source, SWIGTYPE_p_agxData__IndexArray indices) {
      agxDataSWIGPINVOKE.Buffer_copyScatter(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void print() {
      agxDataSWIGPINVOKE.Buffer_print__SWIG_0(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the range handle; the other overload has none.
    /// </summary>
    public void print(SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t range) {
      agxDataSWIGPINVOKE.Buffer_print__SWIG_1(swigCPtr, SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t.getCPtr(range));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Non-owning wrapper, or null for a zero pointer.
    /// </summary>
    public Attribute getAttribute() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getAttribute__SWIG_0(swigCPtr);
      Attribute ret = (cPtr == IntPtr.Zero) ? null : new Attribute(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agx__GlobalResultBuffer getGlobalResult() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getGlobalResult__SWIG_0(swigCPtr);
      SWIGTYPE_p_agx__GlobalResultBuffer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__GlobalResultBuffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns null when native code returns a zero pointer.
    /// </summary>
    public Buffer getGlobalOrderBuffer() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getGlobalOrderBuffer__SWIG_0(swigCPtr);
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calls a different entry point from getGlobalOrderBuffer; the result is still non-owning and
    /// may still be null.
    /// </summary>
    public Buffer getOrCreateGlobalOrderBuffer() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getOrCreateGlobalOrderBuffer(swigCPtr);
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Buffer getElementBuffer() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getElementBuffer__SWIG_0(swigCPtr);
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null buffer passes a zero handle through getCPtr.
    /// </summary>
    public void setElementBuffer(Buffer buffer) {
      agxDataSWIGPINVOKE.Buffer_setElementBuffer(swigCPtr, Buffer.getCPtr(buffer));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDefaultValue(Value value) {
      agxDataSWIGPINVOKE.Buffer_setDefaultValue(swigCPtr, Value.getCPtr(value));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Non-owning wrapper, so disposing it leaves the native default value in place.
    /// </summary>
    public Value getDefaultValue() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getDefaultValue__SWIG_0(swigCPtr);
      Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the callback's native handle is passed; setElementDestructor below takes the same
    /// callback type.
    /// </summary>
    public void setElementInitializer(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t callback) {
      agxDataSWIGPINVOKE.Buffer_setElementInitializer(swigCPtr, SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t.getCPtr(callback));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setElementDestructor(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t callback) {
      agxDataSWIGPINVOKE.Buffer_setElementDestructor(swigCPtr, SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t.getCPtr(callback));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Buffer getOriginalBuffer() {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getOriginalBuffer__SWIG_0(swigCPtr);
      Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Register and unregister both pass the container's handle from agx.Container.getCPtr.
    /// </summary>
    public void registerSharedContainer(agx.Container container) {
      agxDataSWIGPINVOKE.Buffer_registerSharedContainer(swigCPtr, agx.Container.getCPtr(container));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void unregisterSharedContainer(agx.Container container) {
      agxDataSWIGPINVOKE.Buffer_unregisterSharedContainer(swigCPtr, agx.Container.getCPtr(container));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites the native revision value that getRevision reads.
    /// </summary>
    public void setRevision(ulong revision) {
      agxDataSWIGPINVOKE.Buffer_setRevision(swigCPtr, revision);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
