/*
 * Wraps a native merged-body object and its nested index, listener, edge-interaction and
 * contact-point types so managed code can drive them through agxSWIGPINVOKE calls. Each wrapper
 * holds a HandleRef to its native object and a flag saying whether the wrapper owns that object.
 * Every call passes the handle to the native function, then checks the pending-exception slot and
 * rethrows whatever the native side recorded during the call. Static helpers look up the merged
 * body, edge or body tied to a RigidBody or constraint and hand back non-owning wrappers, or null
 * for a zero pointer. Subclass constructors pass an upcast pointer to their base, so each level of
 * the hierarchy stores a pointer of its own type.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Reference-counted managed face of a native merged body; static members answer questions about a
/// given body or constraint, instance members act on one merged body through swigCPtr.
/// </summary>
public class MergedBody : Referenced {
  /// <summary>
  /// Pointer typed as this derived class; the Referenced base keeps its own handle made from the
  /// upcast pointer, so the two must be changed together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this level stores the
  /// unconverted pointer; with cMemoryOwn false, disposing this wrapper leaves the native object
  /// alive.
  /// </summary>
  public MergedBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so static helpers and overloads can forward null
  /// arguments to native code without a separate check.
  /// </summary>
  public static HandleRef getCPtr(MergedBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new rather than overriding, and updates both this level's handle
  /// and the base's upcast handle so neither points at a stale object.
  /// </summary>
  protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_SWIGUpcast(cPtr) );
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it and the handle is non-zero, then
  /// zeroes the handle and passes control to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads, such as a finalizer and a user call, from both
    // seeing swigCMemOwn set and releasing twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the release so a re-entrant or later Dispose finds nothing
          // left to release.
          swigCMemOwn = false;
          // An access violation raised while releasing is caught and ignored, so the handle still
          // gets zeroed and the base still runs.
          try {
            unreference();
          }
          catch ( System.AccessViolationException ) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership before the throw means a second Dispose, including one from a
          // finalizer, skips this branch instead of throwing again.
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }

      // After this, any call through the wrapper sends a zero handle instead of the old address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Looks up the merged body associated with rb; a zero pointer becomes null, otherwise the result
  /// is a non-owning wrapper.
  /// </summary>
  public static MergedBody get(RigidBody rb) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_get__SWIG_0(RigidBody.getCPtr(rb));
    // Built with ownership false, so disposing the returned wrapper never releases the native
    // merged body.
    MergedBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    // The wrapper is built before the exception check; if the check throws, that wrapper is simply
    // dropped, and since it owns nothing, nothing native is lost.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup pattern as get(RigidBody), but through the native getActive entry; null for a zero
  /// pointer, non-owning otherwise.
  /// </summary>
  public static MergedBody getActive(RigidBody rb) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getActive__SWIG_0(RigidBody.getCPtr(rb));
    MergedBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes rb's handle straight through and returns the native boolean; a null rb is sent as a
  /// zero handle.
  /// </summary>
  public static bool isRoot(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBody_isRoot(RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a RigidBody wrapper for whatever native body the filter call yields, or null when it
  /// yields a zero pointer.
  /// </summary>
  public static RigidBody filter(RigidBody rb) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_filter__SWIG_0(RigidBody.getCPtr(rb));
    // Unlike get, the exception check runs before any wrapper is taken, so a failing call never
    // draws an object from the pool.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // A wrapper is taken from RigidBody's object pool and repointed at the native body with
      // ownership false, instead of constructing a new wrapper each call.
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false );
    }
    return ret;
  }

  /// <summary>
  /// Forwards rb to the native split and returns its boolean result; the two constraint overloads
  /// below do the same for the constraint types.
  /// </summary>
  public static bool split(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBody_split__SWIG_0(RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint counterpart of get(RigidBody): null for a zero pointer, otherwise a non-owning
  /// MergedBody wrapper.
  /// </summary>
  public static MergedBody get(Constraint constraint) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_get__SWIG_2(Constraint.getCPtr(constraint));
    MergedBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native edge found for constraint as a non-owning BinaryConstraintEdgeInteraction, or
  /// returns null when there is none.
  /// </summary>
  public static MergedBody.BinaryConstraintEdgeInteraction getEdge(Constraint constraint) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getEdge__SWIG_0(Constraint.getCPtr(constraint));
    MergedBody.BinaryConstraintEdgeInteraction ret = (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the Constraint overload, but accepts the high-level constraint type and calls a
  /// separate native entry.
  /// </summary>
  public static MergedBody.BinaryConstraintEdgeInteraction getEdge(HighLevelConstraintImplementation constraint) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getEdge__SWIG_1(HighLevelConstraintImplementation.getCPtr(constraint));
    MergedBody.BinaryConstraintEdgeInteraction ret = (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for Constraint; chosen at compile time by argument type, so passing a
  /// HighLevelConstraintImplementation selects the next overload instead.
  /// </summary>
  public static bool split(Constraint constraint) {
    bool ret = agxSWIGPINVOKE.MergedBody_split__SWIG_1(Constraint.getCPtr(constraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool split(HighLevelConstraintImplementation constraint) {
    bool ret = agxSWIGPINVOKE.MergedBody_split__SWIG_2(HighLevelConstraintImplementation.getCPtr(constraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for rb; the managed side adds only the handle lookup and the
  /// exception check.
  /// </summary>
  public static bool shouldIntegratePosition(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBody_shouldIntegratePosition(RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native merged body and wraps it with ownership true, so disposing this wrapper
  /// releases it through unreference.
  /// </summary>
  public MergedBody() : this(agxSWIGPINVOKE.new_MergedBody(), true) {
    // The pending check runs after construction; on failure the exception escapes the constructor
    // and the caller never receives the wrapper.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a MergedBodyRef built with ownership true, so the caller is responsible for the
  /// returned copy.
  /// </summary>
  public virtual MergedBodyRef clone() {
    MergedBodyRef ret = new MergedBodyRef(agxSWIGPINVOKE.MergedBody_clone(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    // The native name arrives as UTF-8 bytes and is decoded into a managed string by
    // agxSWIG.Utf8BytesToString.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.MergedBody_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    // The managed string is encoded to UTF-8 bytes before crossing to native code, matching the
    // decoding in getName.
    agxSWIGPINVOKE.MergedBody_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a pooled, non-owning RigidBody wrapper for the native body, or null when the native
  /// pointer is zero.
  /// </summary>
  public RigidBody getRigidBody() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getRigidBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false );
    }
    return ret;
  }

  /// <summary>
  /// Hands the edge's native handle to this merged body; the boolean is the native result, and a
  /// null edge is passed as a zero handle.
  /// </summary>
  public bool add(MergedBody.EdgeInteraction edge) {
    bool ret = agxSWIGPINVOKE.MergedBody_add__SWIG_0(swigCPtr, MergedBody.EdgeInteraction.getCPtr(edge));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both other's handle and the edge's handle in a single native call; either argument may
  /// be null and is then sent as a zero handle.
  /// </summary>
  public bool merge(MergedBody other, MergedBody.EdgeInteraction edge) {
    bool ret = agxSWIGPINVOKE.MergedBody_merge(swigCPtr, MergedBody.getCPtr(other), MergedBody.EdgeInteraction.getCPtr(edge));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload chosen by argument type; removes by edge, while the next overload removes by
  /// RigidBody.
  /// </summary>
  public bool remove(MergedBody.EdgeInteraction edge) {
    bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_0(swigCPtr, MergedBody.EdgeInteraction.getCPtr(edge));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers listener with the native merged body; the listener wrapper keeps its own ownership,
  /// which this call does not change.
  /// </summary>
  public bool add(MergedBody.Listener listener) {
    bool ret = agxSWIGPINVOKE.MergedBody_add__SWIG_1(swigCPtr, MergedBody.Listener.getCPtr(listener));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of add(Listener); returns the native boolean result.
  /// </summary>
  public bool remove(MergedBody.Listener listener) {
    bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_2(swigCPtr, MergedBody.Listener.getCPtr(listener));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper is built with ownership true, so the caller owns the collection of
  /// merged bodies it refers to.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t splitIslands() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t(agxSWIGPINVOKE.MergedBody_splitIslands(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends both bodies' handles to native code and returns its boolean; a null body is sent as a
  /// zero handle.
  /// </summary>
  public bool merged(RigidBody rb1, RigidBody rb2) {
    bool ret = agxSWIGPINVOKE.MergedBody_merged(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count comes back as an unsigned 64-bit value; callers converting to int must handle values
  /// above int.MaxValue.
  /// </summary>
  public ulong getNumPairs() {
    ulong ret = agxSWIGPINVOKE.MergedBody_getNumPairs(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = agxSWIGPINVOKE.MergedBody_isEmpty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isActive() {
    bool ret = agxSWIGPINVOKE.MergedBody_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the native edge vector for the pair rb1, rb2, or null when native
  /// code returns a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t getEdges(RigidBody rb1, RigidBody rb2) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getEdges(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2));
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of a native vector of body pointers, or null for a zero pointer; the view does
  /// not keep the vector alive.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t getNeighbors(RigidBody rb) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getNeighbors(swigCPtr, RigidBody.getCPtr(rb));
    SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag to the native object; getEnableAutomaticCleanupWhenEmpty below reads the same
  /// native setting back.
  /// </summary>
  public void setEnableAutomaticCleanupWhenEmpty(bool enable) {
    agxSWIGPINVOKE.MergedBody_setEnableAutomaticCleanupWhenEmpty(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableAutomaticCleanupWhenEmpty() {
    bool ret = agxSWIGPINVOKE.MergedBody_getEnableAutomaticCleanupWhenEmpty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native state bits without taking ownership; the State enum at the end of the class
  /// lists the flags those bits can hold.
  /// </summary>
  public SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t getState() {
    SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t ret = new SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t(agxSWIGPINVOKE.MergedBody_getState(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native debug print for rb; nothing is returned to managed code.
  /// </summary>
  public void debugPrint(RigidBody rb) {
    agxSWIGPINVOKE.MergedBody_debugPrint(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// color is passed by reference so the native call can write the result straight into the
  /// caller's Vec3.
  /// </summary>
  public void getDebugRenderColor(ref Vec3 color) {
    agxSWIGPINVOKE.MergedBody_getDebugRenderColor(swigCPtr, ref color);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, but the body only forwards to the native function; a managed override
  /// replaces that call entirely.
  /// </summary>
  public virtual void updateVelocities() {
    agxSWIGPINVOKE.MergedBody_updateVelocities(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual like updateVelocities; overriding it in managed code skips the native call unless the
  /// override calls base.
  /// </summary>
  public virtual void storeRelativeTransforms() {
    agxSWIGPINVOKE.MergedBody_storeRelativeTransforms(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native post-integration step on this merged body; no result is returned.
  /// </summary>
  public void postIntegrate() {
    agxSWIGPINVOKE.MergedBody_postIntegrate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native clear on this merged body; no result is returned.
  /// </summary>
  public void clearGeneratedInteractions() {
    agxSWIGPINVOKE.MergedBody_clearGeneratedInteractions(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value-like wrapper around a native index record; unlike the Referenced types, it owns its
  /// native object directly and frees it through a delete call.
  /// </summary>
  public class MergedBodyIndex : CSBase, global::System.IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper created the native object and must delete it in Dispose.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// base(false) is passed to CSBase, and ownership is tracked here in swigCMemOwn instead.
    /// </summary>
    public MergedBodyIndex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(MergedBodyIndex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer( IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The hash comes from the native address, so wrappers around the same native object hash
    /// alike, which keeps them consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they point at the same native address; for example, two wrappers
    /// over 0x1000 compare equal even though they are distinct managed objects.
    /// </summary>
    public override bool Equals(object rhs) {
      MergedBodyIndex lhs = rhs as MergedBodyIndex;
      return !(lhs == null) ? swigCPtr.Handle == lhs.swigCPtr.Handle : base.Equals(rhs);
    }

    /// <summary>
    /// A null left operand is equal only to a null right operand; otherwise the comparison defers
    /// to Equals, which compares native addresses.
    /// </summary>
    public static bool operator==(MergedBodyIndex o1, MergedBodyIndex o2) {
      if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
      return o1.Equals(o2 as MergedBodyIndex);
    }

    /// <summary>
    /// Defined through == so the two operators cannot disagree.
    /// </summary>
    public static bool operator!=(MergedBodyIndex o1, MergedBodyIndex o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer passes false so that, when the garbage collector runs it, only the native
    /// object is released.
    /// </summary>
    ~MergedBodyIndex() {
      Dispose(false);
    }

    /// <summary>
    /// Explicit disposal releases the native object now and tells the garbage collector to skip the
    /// finalizer, so the release cannot happen twice.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Whether the Referenced branch or the delete branch runs depends on isReferencedClass; either
    /// way the handle is zeroed at the end.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Frees the native record directly, because this type is not released through a
            // reference count.
            agxSWIGPINVOKE.delete_MergedBody_MergedBodyIndex(swigCPtr);
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Allocates a new native record and takes ownership of it, so the wrapper must be disposed or
    /// finalized to free it.
    /// </summary>
    public MergedBodyIndex() : this(agxSWIGPINVOKE.new_MergedBody_MergedBodyIndex(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native boolean for this index record.
    /// </summary>
    public bool isMerged() {
      bool ret = agxSWIGPINVOKE.MergedBody_MergedBodyIndex_isMerged(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each get or set crosses to native code; nothing is cached on the managed side, so repeated
    /// reads always see the current native value.
    /// </summary>
    public ulong index {
    set {
      agxSWIGPINVOKE.MergedBody_MergedBodyIndex_index_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
      ulong ret = agxSWIGPINVOKE.MergedBody_MergedBodyIndex_index_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
      } 
    }

    /// <summary>
    /// Stored next to index in the same native record and accessed the same way, with no managed
    /// caching.
    /// </summary>
    public ulong originalIndex {
    set {
      agxSWIGPINVOKE.MergedBody_MergedBodyIndex_originalIndex_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
      ulong ret = agxSWIGPINVOKE.MergedBody_MergedBodyIndex_originalIndex_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
      } 
    }

  }

  /// <summary>
  /// Wrapper for a native listener whose virtual callbacks forward to the native implementations;
  /// add(Listener) and remove(Listener) attach or detach it from a merged body.
  /// </summary>
  public class Listener : Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base is given the listener pointer converted by the upcast call, while swigCPtr keeps
    /// the unconverted pointer.
    /// </summary>
    public Listener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_Listener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Listener obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Keeps this level's handle and the upcast base handle in step, as in MergedBody.
    /// </summary>
    protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_Listener_SWIGUpcast(cPtr) );
    }

    /// <summary>
    /// Same ownership rules as MergedBody.Dispose: release when owned, throw when the type is not
    /// reference counted.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The result wraps a native reference-holding pointer with ownership true, so the caller owns
    /// that reference wrapper.
    /// </summary>
    public virtual SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t clone() {
      SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t ret = new SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t(agxSWIGPINVOKE.MergedBody_Listener_clone(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Managed call to the native onAdd for this listener; body and merged body travel as handles,
    /// and null becomes a zero handle.
    /// </summary>
    public virtual void onAdd(RigidBody arg0, MergedBody arg1) {
      agxSWIGPINVOKE.MergedBody_Listener_onAdd(swigCPtr, RigidBody.getCPtr(arg0), MergedBody.getCPtr(arg1));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same forwarding pattern as onAdd, routed to the native onRemove.
    /// </summary>
    public virtual void onRemove(RigidBody arg0, MergedBody arg1) {
      agxSWIGPINVOKE.MergedBody_Listener_onRemove(swigCPtr, RigidBody.getCPtr(arg0), MergedBody.getCPtr(arg1));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Receives a single edge, whereas onRemoved and onMovedFromTo receive a vector of edges.
    /// </summary>
    public virtual void onAdded(MergedBody.EdgeInteraction arg0, MergedBody arg1) {
      agxSWIGPINVOKE.MergedBody_Listener_onAdded(swigCPtr, MergedBody.EdgeInteraction.getCPtr(arg0), MergedBody.getCPtr(arg1));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the edge vector's handle together with the merged body's handle to the native
    /// callback.
    /// </summary>
    public virtual void onRemoved(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t arg0, MergedBody arg1) {
      agxSWIGPINVOKE.MergedBody_Listener_onRemoved(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t.getCPtr(arg0), MergedBody.getCPtr(arg1));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes two merged-body arguments in addition to the edge vector; all three are sent as
    /// handles in the order given.
    /// </summary>
    public virtual void onMovedFromTo(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t arg0, MergedBody arg1, MergedBody arg2) {
      agxSWIGPINVOKE.MergedBody_Listener_onMovedFromTo(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t.getCPtr(arg0), MergedBody.getCPtr(arg1), MergedBody.getCPtr(arg2));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Base wrapper for all edge kinds that add, remove and merge accept; the subclasses below differ
  /// in their constructors and in how they store and restore data.
  /// </summary>
  public class EdgeInteraction : Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base is given the edge pointer converted by the upcast call; subclasses convert their
    /// own pointers to this type before passing them here.
    /// </summary>
    public EdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_EdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(EdgeInteraction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates this level's handle and then the base's, matching the chain that the constructors
    /// build.
    /// </summary>
    protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_EdgeInteraction_SWIGUpcast(cPtr) );
    }

    /// <summary>
    /// Ownership handling matches the other Referenced wrappers in this file.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns a pooled, non-owning wrapper for the first body of the edge, or null when the native
    /// pointer is zero.
    /// </summary>
    public RigidBody getRigidBody1() {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_EdgeInteraction_getRigidBody1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      RigidBody ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false );
      }
      return ret;
    }

    /// <summary>
    /// Same as getRigidBody1, for the second body.
    /// </summary>
    public RigidBody getRigidBody2() {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_EdgeInteraction_getRigidBody2(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      RigidBody ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false );
      }
      return ret;
    }

    /// <summary>
    /// Returns the native boolean for this edge.
    /// </summary>
    public bool containsDeletedBodies() {
      bool ret = agxSWIGPINVOKE.MergedBody_EdgeInteraction_containsDeletedBodies(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native validity flag for this edge.
    /// </summary>
    public bool getValid() {
      bool ret = agxSWIGPINVOKE.MergedBody_EdgeInteraction_getValid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual; both arguments are passed to native code by handle, and newContacts is handed over
    /// by reference rather than copied on the managed side.
    /// </summary>
    public virtual void generateInteraction(agxSDK.Simulation simulation, agxCollide.LocalGeometryContactVector newContacts) {
      agxSWIGPINVOKE.MergedBody_EdgeInteraction_generateInteraction(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agxCollide.LocalGeometryContactVector.getCPtr(newContacts));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Subclasses override this to call their own native store function, so the right native
    /// routine is reached through a base-typed reference.
    /// </summary>
    public virtual void storeLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_EdgeInteraction_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overridden alongside storeLightData in every subclass, so restore reaches the same subclass
    /// routine that stored the data.
    /// </summary>
    public virtual void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_EdgeInteraction_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Edge kind built from just two bodies.
  /// </summary>
  public class EmptyEdgeInteraction : EdgeInteraction {
    private HandleRef swigCPtr;

    /// <summary>
    /// Converts its pointer with its own upcast call before passing it to EdgeInteraction, so each
    /// level stores a pointer of its own type.
    /// </summary>
    public EmptyEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(EmptyEdgeInteraction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_SWIGUpcast(cPtr) );
    }

    /// <summary>
    /// Same disposal pattern as EdgeInteraction, applied to this level's handle before the base
    /// Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates the native edge for rb1 and rb2 and owns it; a null body is sent as a zero handle.
    /// </summary>
    public EmptyEdgeInteraction(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_MergedBody_EmptyEdgeInteraction(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the native store function for this edge kind rather than the generic EdgeInteraction
    /// one.
    /// </summary>
    public override void storeLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Edge kind built from two bodies whose store and restore go through its own native functions.
  /// </summary>
  public class ContactGeneratorEdgeInteraction : EdgeInteraction {
    private HandleRef swigCPtr;

    public ContactGeneratorEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ContactGeneratorEdgeInteraction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_SWIGUpcast(cPtr) );
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates an owned native edge for the two bodies, using the same pattern as
    /// EmptyEdgeInteraction.
    /// </summary>
    public ContactGeneratorEdgeInteraction(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_MergedBody_ContactGeneratorEdgeInteraction(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void storeLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Edge kind tied to two geometries and their bodies, exposing the geometries and a vector of
  /// contact points.
  /// </summary>
  public class GeometryContactEdgeInteraction : EdgeInteraction {
    private HandleRef swigCPtr;

    public GeometryContactEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GeometryContactEdgeInteraction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_SWIGUpcast(cPtr) );
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Arguments go to native code in the order geometry1, rb1, geometry2, rb2; the new edge is
    /// owned by this wrapper.
    /// </summary>
    public GeometryContactEdgeInteraction(agxCollide.Geometry geometry1, RigidBody rb1, agxCollide.Geometry geometry2, RigidBody rb2) : this(agxSWIGPINVOKE.new_MergedBody_GeometryContactEdgeInteraction(agxCollide.Geometry.getCPtr(geometry1), RigidBody.getCPtr(rb1), agxCollide.Geometry.getCPtr(geometry2), RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Pooled, non-owning Geometry wrapper for the first geometry, or null when the native pointer
    /// is zero.
    /// </summary>
    public agxCollide.Geometry getGeometry1() {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getGeometry1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false );
      }
      return ret;
    }

    /// <summary>
    /// Same as getGeometry1, for the second geometry.
    /// </summary>
    public agxCollide.Geometry getGeometry2() {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getGeometry2(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false );
      }
      return ret;
    }

    /// <summary>
    /// A non-owning view of the native point vector; it is valid only while this edge keeps that
    /// vector alive.
    /// </summary>
    public SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t getPoints() {
      SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t(agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getPoints(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void storeLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wrapper for one native contact point record; its ownership and equality rules match
    /// MergedBodyIndex.
    /// </summary>
    public class Point : CSBase, global::System.IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      /// <summary>
      /// ownership is tracked in swigCMemOwn rather than in the base, which receives false.
      /// </summary>
      public Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(Point obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer( IntPtr cPtr ) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// The hash uses the native address, consistent with the address-based Equals below.
      /// </summary>
      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      /// <summary>
      /// Equality is by native address, so two wrappers over the same point record compare equal.
      /// </summary>
      public override bool Equals(object rhs) {
        Point lhs = rhs as Point;
        return !(lhs == null) ? swigCPtr.Handle == lhs.swigCPtr.Handle : base.Equals(rhs);
      }

      public static bool operator==(Point o1, Point o2) {
        if (object.ReferenceEquals(o1, null))
          return object.ReferenceEquals(o2, null);
        return o1.Equals(o2 as Point);
      }

      public static bool operator!=(Point o1, Point o2) {
        return !(o1 == o2);
      }

      ~Point() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Non-reference-counted records are freed with the native delete call; either way the handle
      /// ends up zeroed.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              }
              catch ( System.AccessViolationException ) {
              }
            }
          } else {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              agxSWIGPINVOKE.delete_MergedBody_GeometryContactEdgeInteraction_Point(swigCPtr);
            }
          }

          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

      /// <summary>
      /// Allocates a new native point and owns it, so the wrapper must be disposed or finalized to
      /// free the record.
      /// </summary>
      public Point() : this(agxSWIGPINVOKE.new_MergedBody_GeometryContactEdgeInteraction_Point(), true) {
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Stored in the native point; each read or write is a native call with no managed cache.
      /// </summary>
      public double depth {
      set {
        agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_depth_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
        double ret = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_depth_get(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        } 
      }

      /// <summary>
      /// Vec3 is copied in on set and copied out on get, so changing a returned Vec3 does not
      /// change the stored point until it is assigned back.
      /// </summary>
      public Vec3 localPoint {
      set {
        agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localPoint_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Vec3 ret = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localPoint_get(swigCPtr);
        return ret;
      } 
      }

      /// <summary>
      /// Read and write follow the same copy-in, copy-out rule as localPoint.
      /// </summary>
      public Vec3 localNormal {
      set {
        agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localNormal_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Vec3 ret = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localNormal_get(swigCPtr);
        return ret;
      } 
      }

      /// <summary>
      /// Accessed like localNormal, with each read and write going to native code.
      /// </summary>
      public Vec3 localTangentU {
      set {
        agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentU_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Vec3 ret = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentU_get(swigCPtr);
        return ret;
      } 
      }

      /// <summary>
      /// Accessed like localTangentU, with each read and write going to native code.
      /// </summary>
      public Vec3 localTangentV {
      set {
        agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentV_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Vec3 ret = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentV_get(swigCPtr);
        return ret;
      } 
      }

      /// <summary>
      /// Held as a Vec3 in the native point and copied on each read and write, like the other
      /// vector fields.
      /// </summary>
      public Vec3 strength {
      set {
        agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_strength_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Vec3 ret = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_strength_get(swigCPtr);
        return ret;
      } 
      }

      /// <summary>
      /// Values take the default ordinals: NORMAL_DIRECTION is 0, TANGENT_U_DIRECTION is 1 and
      /// TANGENT_V_DIRECTION is 2.
      /// </summary>
      public enum Strength {
          NORMAL_DIRECTION,
          TANGENT_U_DIRECTION,
          TANGENT_V_DIRECTION
      }

    }

  }

  /// <summary>
  /// Edge kind built from a constraint; getEdge returns instances of this type without ownership.
  /// </summary>
  public class BinaryConstraintEdgeInteraction : EdgeInteraction {
    private HandleRef swigCPtr;

    public BinaryConstraintEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BinaryConstraintEdgeInteraction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_SWIGUpcast(cPtr) );
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Owns the new native edge; the Constraint overload and the HighLevelConstraintImplementation
    /// overload call different native constructors.
    /// </summary>
    public BinaryConstraintEdgeInteraction(Constraint constraint) : this(agxSWIGPINVOKE.new_MergedBody_BinaryConstraintEdgeInteraction__SWIG_0(Constraint.getCPtr(constraint)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BinaryConstraintEdgeInteraction(HighLevelConstraintImplementation constraint) : this(agxSWIGPINVOKE.new_MergedBody_BinaryConstraintEdgeInteraction__SWIG_1(HighLevelConstraintImplementation.getCPtr(constraint)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning HighLevelConstraintImplementation wrapper, or null; in this method the
    /// wrapper is built before the exception check.
    /// </summary>
    public HighLevelConstraintImplementation getConstraint() {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_getConstraint__SWIG_0(swigCPtr);
      HighLevelConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new HighLevelConstraintImplementation(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void storeLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Edge kind built from two substitute bodies, with its own store and restore routines.
  /// </summary>
  public class ParticleParticleInteraction : EdgeInteraction {
    private HandleRef swigCPtr;

    public ParticleParticleInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MergedBody_ParticleParticleInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ParticleParticleInteraction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.MergedBody_ParticleParticleInteraction_SWIGUpcast(cPtr) );
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( System.AccessViolationException ) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates and owns the native interaction for the two substitute bodies; a null body is sent
    /// as a zero handle.
    /// </summary>
    public ParticleParticleInteraction(RigidBody substituteBody1, RigidBody substituteBody2) : this(agxSWIGPINVOKE.new_MergedBody_ParticleParticleInteraction(RigidBody.getCPtr(substituteBody1), RigidBody.getCPtr(substituteBody2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void storeLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_ParticleParticleInteraction_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.MergedBody_ParticleParticleInteraction_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Bit flags, each a distinct power of two so they can be combined; for example,
  /// INTERACTION_GRAPH_DIRTY | READY_FOR_SOLVER gives 0x001 + 0x004 = 0x005.
  /// </summary>
  public enum State {
      INTERACTION_GRAPH_DIRTY = 0x001,
      RESTORED = 0x002,
      READY_FOR_SOLVER = 0x004,
      AUTO_CLEAN_WHEN_EMPTY = 0x008
  }

}

}
