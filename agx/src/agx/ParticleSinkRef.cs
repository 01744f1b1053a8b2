/*
 * Wraps a native reference-holding handle to a particle sink, so managed code can create, copy,
 * reassign, compare and release it, and can call sink operations through it. Each public method
 * passes the held native pointer to an agxSWIGPINVOKE entry point and then rethrows any exception
 * the native side left pending, so failures surface right after the call that caused them. Objects
 * returned from native code are wrapped as non-owning, with getUuid as the one exception. Disposal
 * either unreferences or deletes the native object once, then clears the pointer so later disposal
 * does nothing.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticleSinkRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped reference holder; set to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object on disposal; cleared before releasing so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer as is; cMemoryOwn decides whether Dispose will release it.
  /// </summary>
  public ParticleSinkRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base (false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native calls, turning null into a zero handle.
  /// </summary>
  public static HandleRef getCPtr(ParticleSinkRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at a different native object without releasing the old one or changing
  /// swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the held sink, not of this holder, so two holders of the same sink hash
  /// alike and match Equals.
  /// </summary>
  public override int GetHashCode() {
    return ParticleSink.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two holders are equal when they hold the same native sink address; any object that is not a
  /// ParticleSinkRef, null included, falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    ParticleSinkRef p = rhs as ParticleSinkRef;
    return (p == null) ? base.Equals(rhs) : (ParticleSink.getCPtr(get()).Handle == ParticleSink.getCPtr(p.get()).Handle);
  }

  /// <summary>
  /// A null left side equals only a null right side, which keeps Equals from being called on null.
  /// </summary>
  public static bool operator==(ParticleSinkRef o1, ParticleSinkRef o2) {
    return (ReferenceEquals(o1, null)) ? (ReferenceEquals(o2, null)) : o1.Equals(o2);
  }

  public static bool operator!=(ParticleSinkRef o1, ParticleSinkRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path: disposes without the explicit flag, which Dispose(bool) does not read.
  /// </summary>
  ~ParticleSinkRef() {
    Dispose(/*explicitDisposing*/false);
  }

  public void Dispose() {
    Dispose(/*explicitDisposing*/true);
    // Keeps the finalizer from running Dispose again after an explicit disposal.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal, so a finalizer and an explicit Dispose cannot both release the native
    // object.
    lock(this) {
      // When isReferencedClass() is true, ownership ends by dropping a reference with
      // unreference() rather than by deleting the holder.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation from the native unreference is swallowed, so disposal still goes
            // on to clear the pointer.
            unreference();
          } catch(AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Deletes the native holder only when this wrapper owns it and the pointer is non-zero.
        agxSWIGPINVOKE.delete_ParticleSinkRef(swigCPtr);
      }
      // Runs on every path, including non-owning ones, so later method calls pass a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native holder that this wrapper owns.
  /// </summary>
  public ParticleSinkRef() : this(agxSWIGPINVOKE.new_ParticleSinkRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native holder for the given sink; a null sink is passed on as whatever
  /// ParticleSink.getCPtr yields for null.
  /// </summary>
  public ParticleSinkRef(ParticleSink ptr) : this(agxSWIGPINVOKE.new_ParticleSinkRef__SWIG_1(ParticleSink.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: a new owned native holder built from rp, which becomes a zero handle when rp
  /// is null.
  /// </summary>
  public ParticleSinkRef(ParticleSinkRef rp) : this(agxSWIGPINVOKE.new_ParticleSinkRef__SWIG_2(ParticleSinkRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Assign overloads change the holder in place on the native side; the returned wrapper does
  /// not own its pointer, so disposing it leaves the native object alone.
  /// </summary>
  public ParticleSinkRef Assign(ParticleSinkRef rp) {
    ParticleSinkRef ret = new ParticleSinkRef(agxSWIGPINVOKE.ParticleSinkRef_Assign__SWIG_0(swigCPtr, ParticleSinkRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleSinkRef Assign(ParticleSink ptr) {
    ParticleSinkRef ret = new ParticleSinkRef(agxSWIGPINVOKE.ParticleSinkRef_Assign__SWIG_1(swigCPtr, ParticleSink.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering comes from the native side, so it can serve as a sort key consistent with the native
  /// container order.
  /// </summary>
  public bool LessThan(ParticleSinkRef rp) {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_LessThan(swigCPtr, ParticleSinkRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__, get and release, this always builds a wrapper, even when the native call
  /// returns a zero pointer.
  /// </summary>
  public ParticleSink __ref__() {
    ParticleSink ret = new ParticleSink(agxSWIGPINVOKE.ParticleSinkRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a non-owning sink wrapper.
  /// </summary>
  public ParticleSink __deref__() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef___deref__(swigCPtr);
    ParticleSink ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleSink(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by Equals and GetHashCode; a new non-owning wrapper is built on each call, so compare
  /// results with Equals rather than by reference.
  /// </summary>
  public ParticleSink get() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_get(swigCPtr);
    ParticleSink ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleSink(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned sink wrapper does not own the native object, so after release nothing on the
  /// managed side frees it.
  /// </summary>
  public ParticleSink release() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_release(swigCPtr);
    ParticleSink ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleSink(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ParticleSinkRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges held objects with rp on the native side; neither wrapper's own pointer or ownership
  /// flag changes.
  /// </summary>
  public void swap(ParticleSinkRef rp) {
    agxSWIGPINVOKE.ParticleSinkRef_swap(swigCPtr, ParticleSinkRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a particle-geometry contact to the held sink; the three arguments are opaque wrappers
  /// passed by address.
  /// </summary>
  public void contactCallback(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
    agxSWIGPINVOKE.ParticleSinkRef_contactCallback(swigCPtr, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxSWIGPINVOKE.ParticleSinkRef_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before a pooled wrapper is taken, so no pooled item is used
  /// up when the call fails.
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_getGeometry__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Geometry wrappers come from a shared object pool and are re-aimed at the native pointer as
    // non-owning, instead of being newly allocated.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Null when the sink is not in a simulation, i.e. when the native call returns a zero pointer.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_getSimulation__SWIG_0(swigCPtr);
    agxSDK.Simulation ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.ParticleSinkRef_setEnableRebind(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_getEnableRebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Strings cross the boundary as UTF-8 bytes both ways, so names with non-ASCII characters
  /// round-trip intact.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSinkRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSinkRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ParticleSinkRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSinkRef_getImplementationName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSinkRef_fullName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no root; the next one builds the path relative to the given root object.
  /// </summary>
  public string fullPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSinkRef_fullPath__SWIG_0(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath(agxObject root) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleSinkRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getId and setId read and write a plain unsigned number on the native object; getIndex further
  /// down is a separate native value.
  /// </summary>
  public uint getId() {
    uint ret = agxSWIGPINVOKE.ParticleSinkRef_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getContext, getRootContext and getNextSibling each return a new non-owning wrapper, or null
  /// for a zero pointer.
  /// </summary>
  public agxObject getContext() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getRootContext() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getNextSibling() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_getNextSibling__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_isUnique(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void printSubtree() {
    agxSWIGPINVOKE.ParticleSinkRef_printSubtree(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.ParticleSinkRef_setContext(swigCPtr, agxObject.getCPtr(context));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void rebind() {
    agxSWIGPINVOKE.ParticleSinkRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.ParticleSinkRef_setId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The reference and unreference overloads change the native reference count directly; an extra
  /// unreference beyond what Dispose does can free the object while wrappers still point at it.
  /// </summary>
  public void reference(global::System.IntPtr ptr) {
    agxSWIGPINVOKE.ParticleSinkRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.ParticleSinkRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(global::System.IntPtr ptr) {
    agxSWIGPINVOKE.ParticleSinkRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSWIGPINVOKE.ParticleSinkRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Current native reference count, useful for checking that reference and unreference calls
  /// balance.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ParticleSinkRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.ParticleSinkRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid wrappers also come from a pool, but unlike getGeometry they are marked as owning, so
  /// disposing the returned Uuid releases its native copy.
  /// </summary>
  public Uuid getUuid() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleSinkRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = (cPtr == IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
    if (ret != null)
      ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ParticleSinkRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSinkRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter and getter pairs for serialization and UUID generation only forward a flag; the effect
  /// is decided on the native side.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ParticleSinkRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.ParticleSinkRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ParticleSinkRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
