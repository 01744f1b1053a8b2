/*
 * Wraps a native smart reference to a granular impact data writer and forwards nearly every call
 * to an agxSWIGPINVOKE function, passing swigCPtr as the native target. After each native call the
 * method checks SWIGPendingException and rethrows anything the native side left pending, so native
 * failures surface in the C# caller. Equality and hashing go through get(), so they compare the
 * native address of the referenced writer rather than of this wrapper. Disposal releases the
 * native side at most once, guarded by swigCMemOwn, either by dropping a reference count or by
 * deleting the native reference. Returned objects are wrappers built with ownership false, except
 * the pooled Uuid from getUuid.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class GranularImpactDataWriterRef : CSBase, IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; a HandleRef keeps the wrapper reachable for the
  /// length of a P/Invoke call, so the finalizer cannot release the native object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native reference; Dispose clears it
  /// before releasing, so any later Dispose or finalizer run does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; CSBase always receives false here, and ownership is tracked
  /// only through cMemoryOwn in swigCMemOwn.
  /// </summary>
  public GranularImpactDataWriterRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of C#
  /// throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GranularImpactDataWriterRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets the wrapper without touching swigCMemOwn; the previously held pointer is not
  /// released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the referenced writer, not of this wrapper, which keeps it consistent
  /// with Equals; an empty reference makes get() return null, getCPtr gives IntPtr.Zero, and every
  /// empty ref hashes the same.
  /// </summary>
  public override int GetHashCode() {
    return GranularImpactDataWriter.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two refs are equal when they point at the same native writer, so two empty refs compare equal
  /// because both addresses are zero; any argument that is not a GranularImpactDataWriterRef,
  /// including null, falls through to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    GranularImpactDataWriterRef trhs = rhs as GranularImpactDataWriterRef;
    if (trhs != null)
      return GranularImpactDataWriter.getCPtr(get()).Handle == GranularImpactDataWriter.getCPtr(trhs.get()).Handle;
    return base.Equals(rhs);
  }

  /// <summary>
  /// A null left side cannot call Equals, so it is handled by a reference check; a null right side
  /// with a non-null left side reaches Equals and then base.Equals.
  /// </summary>
  public static bool operator ==(GranularImpactDataWriterRef o1, GranularImpactDataWriterRef o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(GranularImpactDataWriterRef o1, GranularImpactDataWriterRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Dispose(bool) does not branch on disposing, so a finalizer run performs the same native
  /// release as an explicit Dispose, only on the finalizer thread.
  /// </summary>
  ~GranularImpactDataWriterRef() {
    Dispose(false);
  }

  /// <summary>
  /// Once the native side is released, finalization is suppressed; the swigCMemOwn guard would
  /// already make a second release a no-op.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) keeps an explicit Dispose and a finalizer run from releasing the same native object
  /// concurrently. The referenced-class path only drops a count and leaves swigCPtr unchanged,
  /// while the other path deletes the native reference and zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass is inherited from CSBase and decides between dropping a reference count
      // and deleting the native object.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release call so a release that throws is never attempted a second
          // time.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Ignores reference count destructor failures.
            return;
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native reference itself, then zeroes the handle so later calls on this
          // wrapper pass a null pointer.
          agxSWIGPINVOKE.delete_GranularImpactDataWriterRef(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Creates an empty native reference that this wrapper owns; the pending-exception check runs
  /// only after the chained constructor has already stored the pointer.
  /// </summary>
  public GranularImpactDataWriterRef() : this(agxSWIGPINVOKE.new_GranularImpactDataWriterRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native reference pointing at ptr; a null ptr passes a zero handle through
  /// getCPtr.
  /// </summary>
  public GranularImpactDataWriterRef(GranularImpactDataWriter ptr) : this(agxSWIGPINVOKE.new_GranularImpactDataWriterRef__SWIG_1(GranularImpactDataWriter.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a second owned native reference to the same writer as rp; the two wrappers are
  /// released independently.
  /// </summary>
  public GranularImpactDataWriterRef(GranularImpactDataWriterRef rp) : this(agxSWIGPINVOKE.new_GranularImpactDataWriterRef__SWIG_2(GranularImpactDataWriterRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Retargets this native reference to whatever rp points at; the returned wrapper is built with
  /// ownership false, so disposing it releases nothing.
  /// </summary>
  public GranularImpactDataWriterRef Assign(GranularImpactDataWriterRef rp) {
    GranularImpactDataWriterRef ret = new GranularImpactDataWriterRef(agxSWIGPINVOKE.GranularImpactDataWriterRef_Assign__SWIG_0(swigCPtr, GranularImpactDataWriterRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign, but the new target is given as a writer; a null ptr passes a zero
  /// pointer.
  /// </summary>
  public GranularImpactDataWriterRef Assign(GranularImpactDataWriter ptr) {
    GranularImpactDataWriterRef ret = new GranularImpactDataWriterRef(agxSWIGPINVOKE.GranularImpactDataWriterRef_Assign__SWIG_1(swigCPtr, GranularImpactDataWriter.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided natively from the two references and is not derived from Equals or
  /// GetHashCode.
  /// </summary>
  public bool LessThan(GranularImpactDataWriterRef rp) {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_LessThan(swigCPtr, GranularImpactDataWriterRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, a zero pointer is not mapped to null here, so the caller always
  /// receives a non-owning wrapper object.
  /// </summary>
  public GranularImpactDataWriter __ref__() {
    GranularImpactDataWriter ret = new GranularImpactDataWriter(agxSWIGPINVOKE.GranularImpactDataWriterRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer; the wrapper never owns the writer.
  /// </summary>
  public GranularImpactDataWriter __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef___deref__(swigCPtr);
    GranularImpactDataWriter ret = (cPtr == IntPtr.Zero) ? null : new GranularImpactDataWriter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by GetHashCode and Equals; returns null for an empty reference and otherwise a non-owning
  /// view of the writer.
  /// </summary>
  public GranularImpactDataWriter get() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_get(swigCPtr);
    GranularImpactDataWriter ret = (cPtr == IntPtr.Zero) ? null : new GranularImpactDataWriter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned writer wrapper is built with ownership false, so the C# side does not take on
  /// releasing the native writer.
  /// </summary>
  public GranularImpactDataWriter release() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_release(swigCPtr);
    GranularImpactDataWriter ret = (cPtr == IntPtr.Zero) ? null : new GranularImpactDataWriter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges targets on the native side; each C# wrapper keeps its own swigCPtr and swigCMemOwn.
  /// </summary>
  public void swap(GranularImpactDataWriterRef rp) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_swap(swigCPtr, GranularImpactDataWriterRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The members from here on each pass swigCPtr and their arguments to the matching agxSWIGPINVOKE
  /// function, then rethrow any pending native exception before returning.
  /// </summary>
  public void pre(double arg0) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_pre(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void post(double arg0) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_post(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addNotification() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_addNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_removeNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mask crosses as a plain int; no range or bit check is done on the C# side.
  /// </summary>
  public void setMask(int mask) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setMask(swigCPtr, mask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preCollide(double time) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_preCollide(swigCPtr, time);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void last(double time) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_last(swigCPtr, time);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getMask() {
    int ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getMask(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer; the Simulation wrapper never owns the
  /// simulation.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_getSimulation__SWIG_0(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to EventType without validation, so a number with no matching member
  /// yields an unnamed enum value rather than an exception.
  /// </summary>
  public agxSDK.EventListener.EventType getType() {
    int ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agxSDK.EventListener.EventType)ret;
  }

  public uint getPriority() {
    uint ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getPriority(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is encoded to UTF-8 bytes before the call; the result is a non-owning Component, or
  /// null for a zero pointer.
  /// </summary>
  public Component load(string path) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_load(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter passes only the value's native handle, with null becoming a zero pointer; the
  /// getter wraps the returned pointer without ownership, or returns null for zero.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      agxSWIGPINVOKE.GranularImpactDataWriterRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      agxSWIGPINVOKE.GranularImpactDataWriterRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The overloads call separate native entry points; only this one passes assignContext, and the
  /// one-argument form leaves that choice to the native side.
  /// </summary>
  public void addObject(agxObject object_, bool assignContext) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(object_), assignContext);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addObject(agxObject object_) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(agxObject object_) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes together with an index; the other overload sends the name
  /// alone.
  /// </summary>
  public void removeObject(string name, uint index) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_removeObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_removeObject__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_removeAllObjects(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer for this name.
  /// </summary>
  public agxObject getObject(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_getObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getNumObjects(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer is not mapped to null, so an ObjectRefVector wrapper without ownership is
  /// always returned.
  /// </summary>
  public ObjectRefVector getObjects() {
    ObjectRefVector ret = new ObjectRefVector(agxSWIGPINVOKE.GranularImpactDataWriterRef_getObjects(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void rebind() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printSubtree() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_printSubtree(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setEnableRebind(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getEnableRebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is converted to UTF-8 bytes on the way in and back from UTF-8 bytes on the way out;
  /// the same conversion is used by the other string members.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.GranularImpactDataWriterRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.GranularImpactDataWriterRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.GranularImpactDataWriterRef_getImplementationName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.GranularImpactDataWriterRef_fullName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.GranularImpactDataWriterRef_fullPath__SWIG_0(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null root passes a zero pointer through agxObject.getCPtr; the parameterless overload uses a
  /// separate native entry point.
  /// </summary>
  public string fullPath(agxObject root) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.GranularImpactDataWriterRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getContext() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getNextSibling() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_getNextSibling__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_isUnique(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setContext(swigCPtr, agxObject.getCPtr(context));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw pointer is passed through unchanged, with no wrapper or null mapping.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this on referenced classes to drop this wrapper's count, catching
  /// AccessViolationException.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check comes before a Uuid is taken from the pool, so a failing call does
  /// not consume a pooled item; the pooled object is then retargeted with true, unlike the false
  /// used for every other returned wrapper in this class.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularImpactDataWriterRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = (cPtr == IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// A null uuid passes a zero pointer through Uuid.getCPtr.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.GranularImpactDataWriterRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.GranularImpactDataWriterRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
