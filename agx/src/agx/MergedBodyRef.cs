/*
 * Wraps a native reference-counted handle to a MergedBody so that managed code can hold, compare
 * and release it, and forwards each operation to a native entry point in agxSWIGPINVOKE. Every
 * call passes swigCPtr, then checks the pending-exception slot and rethrows any error the native
 * side recorded. Returned native objects come back as wrappers that own nothing, except clone,
 * splitIslands and getUuid, which own theirs. Equality and hashing use the address of the
 * referenced MergedBody, so two separate refs to one body compare equal. Dispose releases the
 * native side at most once, under a lock, and then leaves a zero handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Reference counting pointer encapsulation class.
/// </summary>
public class MergedBodyRef : CSBase, IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native address; HandleRef keeps the wrapper reachable for the
  /// length of each P/Invoke call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object. Dispose clears it before
  /// releasing, so a second Dispose or a later finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes false to the base and records ownership only here. Wrappers built with cMemoryOwn
  /// false, such as the result of Assign, never release the native object.
  /// </summary>
  public MergedBodyRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null arguments reach the native side as null pointers
  /// and do not throw here.
  /// </summary>
  public static HandleRef getCPtr(MergedBodyRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds the wrapper to another native address without changing swigCMemOwn or releasing the
  /// previous address.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the target returned by get(), not this wrapper's own handle, which
  /// matches Equals. An empty ref gives a null target, MergedBody.getCPtr maps that to IntPtr.Zero,
  /// and every empty ref hashes alike.
  /// </summary>
  public override int GetHashCode() { return MergedBody.getCPtr(get()).Handle.GetHashCode(); }

  /// <summary>
  /// Two refs are equal when their targets share a native address, so two empty refs are equal. Any
  /// other type of argument falls back to the base class comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is MergedBodyRef) {
      return MergedBody.getCPtr(get()).Handle == MergedBody.getCPtr(((MergedBodyRef)rhs).get()).Handle;
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object stop this operator from calling itself. Two nulls give true, and null
  /// against a ref gives false. Otherwise the result comes from Equals, that is, from target
  /// identity.
  /// </summary>
  public static bool operator ==(MergedBodyRef o1, MergedBodyRef o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(MergedBodyRef o1, MergedBodyRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs on the finalizer thread when Dispose was never called, and takes the same release path
  /// with disposing set to false.
  /// </summary>
  ~MergedBodyRef() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize runs after the release, so the finalizer does not run Dispose a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from releasing the native side twice. The
  /// base's isReferencedClass picks the path: unreference() for a referenced class,
  /// delete_MergedBodyRef otherwise. Both paths need ownership and a nonzero handle, and both clear
  /// the flag first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
          // An AccessViolationException from the native release is caught and dropped, so the
          // handle reset below still runs.
          unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else{
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_MergedBodyRef(swigCPtr);
          }
      }
      // Runs on both paths, owned or not. Later calls on this wrapper then pass a null native
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds a new native ref and owns it. Any native error is thrown only after the wrapper exists,
  /// so the finalizer can still release it.
  /// </summary>
  public MergedBodyRef() : this(agxSWIGPINVOKE.new_MergedBodyRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns the new native ref. A null body becomes a zero handle through MergedBody.getCPtr.
  /// </summary>
  public MergedBodyRef(MergedBody ptr) : this(agxSWIGPINVOKE.new_MergedBodyRef__SWIG_1(MergedBody.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another ref into a new native ref that this wrapper owns. The source keeps its own
  /// ownership.
  /// </summary>
  public MergedBodyRef(MergedBodyRef rp) : this(agxSWIGPINVOKE.new_MergedBodyRef__SWIG_2(MergedBodyRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this ref's target in place. The returned wrapper does not own memory, so disposing it
  /// leaves the native object alone, and this instance keeps its ownership.
  /// </summary>
  public MergedBodyRef Assign(MergedBodyRef rp) {
    MergedBodyRef ret = new MergedBodyRef(agxSWIGPINVOKE.MergedBodyRef_Assign__SWIG_0(swigCPtr, MergedBodyRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MergedBodyRef Assign(MergedBody ptr) {
    MergedBodyRef ret = new MergedBodyRef(agxSWIGPINVOKE.MergedBodyRef_Assign__SWIG_1(swigCPtr, MergedBody.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison runs on the native side. It is separate from Equals, which compares target
  /// addresses.
  /// </summary>
  public bool LessThan(MergedBodyRef rp) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_LessThan(swigCPtr, MergedBodyRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a wrapper, even for a zero pointer. get and __deref__ return null for a zero
  /// pointer instead.
  /// </summary>
  public MergedBody __ref__() {
    MergedBody ret = new MergedBody(agxSWIGPINVOKE.MergedBodyRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MergedBody __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef___deref__(swigCPtr);
    MergedBody ret = (cPtr == IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new non-owning wrapper on each call. Compare targets through == on refs, or through
  /// getCPtr handles, and not through wrapper identity.
  /// </summary>
  public MergedBody get() {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_get(swigCPtr);
    MergedBody ret = (cPtr == IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned MergedBody wrapper does not own its native object, and a zero pointer yields
  /// null.
  /// </summary>
  public MergedBody release() {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_release(swigCPtr);
    MergedBody ret = (cPtr == IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.MergedBodyRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(MergedBodyRef rp) {
    agxSWIGPINVOKE.MergedBodyRef_swap(swigCPtr, MergedBodyRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. Otherwise the wrapper does not own its
  /// target.
  /// </summary>
  public MergedBody getActive(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_getActive__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    MergedBody ret = (cPtr == IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRoot(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_isRoot(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The exception check runs before a wrapper is taken from the RigidBody pool, so a failed call
  /// uses no pooled item. The pooled wrapper is repointed without ownership.
  /// </summary>
  public RigidBody filter(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_filter__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null; if(cPtr != IntPtr.Zero) { ret = RigidBody.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// split has three overloads picked by argument type at compile time. A bare null literal fits
  /// all three and is ambiguous, so cast it.
  /// </summary>
  public bool split(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_split__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool split(Constraint constraint) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_split__SWIG_1(swigCPtr, Constraint.getCPtr(constraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool split(HighLevelConstraintImplementation constraint) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_split__SWIG_2(swigCPtr, HighLevelConstraintImplementation.getCPtr(constraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning edge wrapper, or null when the native call gives a zero pointer.
  /// </summary>
  public MergedBody.BinaryConstraintEdgeInteraction getEdge(Constraint constraint) {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_getEdge__SWIG_0(swigCPtr, Constraint.getCPtr(constraint));
    MergedBody.BinaryConstraintEdgeInteraction ret = (cPtr == IntPtr.Zero) ? null : new MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MergedBody.BinaryConstraintEdgeInteraction getEdge(HighLevelConstraintImplementation constraint) {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_getEdge__SWIG_1(swigCPtr, HighLevelConstraintImplementation.getCPtr(constraint));
    MergedBody.BinaryConstraintEdgeInteraction ret = (cPtr == IntPtr.Zero) ? null : new MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldIntegratePosition(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_shouldIntegratePosition(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper owns the new native ref, unlike the one from Assign. Dispose it to release that
  /// ref.
  /// </summary>
  public MergedBodyRef clone() {
    MergedBodyRef ret = new MergedBodyRef(agxSWIGPINVOKE.MergedBodyRef_clone(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native name arrives as UTF-8 bytes and is decoded to a managed string.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.MergedBodyRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Encodes the managed string as UTF-8 before the native call.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.MergedBodyRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a wrapper from the RigidBody pool without ownership, or returns null for a zero pointer,
  /// the same way filter does.
  /// </summary>
  public RigidBody getRigidBody() {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_getRigidBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null; if(cPtr != IntPtr.Zero) { ret = RigidBody.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// The argument type picks the native entry: an edge or a listener. The bool comes back unchanged
  /// from the native side.
  /// </summary>
  public bool add(MergedBody.EdgeInteraction edge) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_add__SWIG_0(swigCPtr, MergedBody.EdgeInteraction.getCPtr(edge));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(MergedBody.Listener listener) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_add__SWIG_1(swigCPtr, MergedBody.Listener.getCPtr(listener));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments go through getCPtr, so nulls reach the native side as null pointers.
  /// </summary>
  public bool merge(MergedBody other, MergedBody.EdgeInteraction edge) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_merge(swigCPtr, MergedBody.getCPtr(other), MergedBody.EdgeInteraction.getCPtr(edge));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(MergedBody.EdgeInteraction edge) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_remove__SWIG_0(swigCPtr, MergedBody.EdgeInteraction.getCPtr(edge));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three remove overloads map to three native entries by argument type, like add and split.
  /// </summary>
  public bool remove(RigidBody rb) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_remove__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(MergedBody.Listener listener) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_remove__SWIG_2(swigCPtr, MergedBody.Listener.getCPtr(listener));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper owns its native memory and is returned even for a zero pointer. Dispose it
  /// when done.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t splitIslands() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t(agxSWIGPINVOKE.MergedBodyRef_splitIslands(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool merged(RigidBody rb1, RigidBody rb2) {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_merged(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is an unsigned 64-bit value taken directly from the native call.
  /// </summary>
  public ulong getNumPairs() {
    ulong ret = agxSWIGPINVOKE.MergedBodyRef_getNumPairs(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_isEmpty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isActive() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise the vector wrapper does not own its memory.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t getEdges(RigidBody rb1, RigidBody rb2) {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_getEdges(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2));
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning vector wrapper, or null when the native call gives a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t getNeighbors(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_getNeighbors(swigCPtr, RigidBody.getCPtr(rb));
    SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableAutomaticCleanupWhenEmpty(bool enable) {
    agxSWIGPINVOKE.MergedBodyRef_setEnableAutomaticCleanupWhenEmpty(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableAutomaticCleanupWhenEmpty() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_getEnableAutomaticCleanupWhenEmpty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a non-owning wrapper, with no check for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t getState() {
    SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t ret = new SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t(agxSWIGPINVOKE.MergedBodyRef_getState(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void debugPrint(RigidBody rb) {
    agxSWIGPINVOKE.MergedBodyRef_debugPrint(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes the colour into the caller's Vec3 through the ref parameter.
  /// </summary>
  public void getDebugRenderColor(ref Vec3 color) {
    agxSWIGPINVOKE.MergedBodyRef_getDebugRenderColor(swigCPtr, ref color);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateVelocities() {
    agxSWIGPINVOKE.MergedBodyRef_updateVelocities(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void storeRelativeTransforms() {
    agxSWIGPINVOKE.MergedBodyRef_storeRelativeTransforms(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postIntegrate() {
    agxSWIGPINVOKE.MergedBodyRef_postIntegrate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearGeneratedInteractions() {
    agxSWIGPINVOKE.MergedBodyRef_clearGeneratedInteractions(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These reference and unreference calls change the count directly. Dispose also calls
  /// unreference() on the referenced path, so keep manual calls balanced.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.MergedBodyRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.MergedBodyRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.MergedBodyRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSWIGPINVOKE.MergedBodyRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the current count from the native side.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.MergedBodyRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.MergedBodyRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the pooled RigidBody wrappers, the pooled Uuid wrapper is set to own its native value.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.MergedBodyRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null; if(cPtr != IntPtr.Zero) { ret = Uuid.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  /// <summary>
  /// The Uuid is handed over as a handle through Uuid.getCPtr, and a null Uuid arrives as a zero
  /// handle.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.MergedBodyRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.MergedBodyRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This setter and setEnableUuidGeneration pass the flag straight to the native side, and their
  /// getters read it back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.MergedBodyRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.MergedBodyRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.MergedBodyRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
