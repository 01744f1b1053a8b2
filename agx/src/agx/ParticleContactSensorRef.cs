/*
 * Holds a native ref object for a particle contact sensor and mirrors the sensor's API, forwarding
 * each call through the ref handle to its own native entry point. Equality and hashing go through
 * get(), so they compare sensor addresses, not wrapper objects. Lifetime follows swigCMemOwn: the
 * public constructors create a native ref that this wrapper owns and releases in Dispose or the
 * finalizer, while wrappers returned by Assign own nothing. After each native call a pending
 * native exception is rethrown, so a call that fails on the native side throws instead of
 * returning.
 */
namespace agx
{

using System;
using System.Runtime.InteropServices;

public class ParticleContactSensorRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native ref when disposed; it is cleared before that
  /// release so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer as given, with no check; through cMemoryOwn the caller decides whether this
  /// wrapper becomes responsible for releasing it.
  /// </summary>
  public ParticleContactSensorRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods can pass a possibly null argument straight to
  /// native code.
  /// </summary>
  public static HandleRef getCPtr(ParticleContactSensorRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the stored handle is replaced; swigCMemOwn keeps its value.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and equality use the address of the sensor the native handle points to, so two wrappers
  /// over the same sensor compare equal and hash alike.
  /// </summary>
  public override int GetHashCode() {
    // For an empty ref, get() returns null and getCPtr turns that into a zero handle, so every
    // empty ref has the same hash.
    return ParticleContactSensor.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    ParticleContactSensorRef casted = rhs as ParticleContactSensorRef;
    if (casted != null)
    {
      // Two refs built from the same sensor resolve to one address and compare equal even though
      // they are different wrappers; two empty refs both give a zero handle and also compare
      // equal.
      return ParticleContactSensor.getCPtr(get()).Handle == ParticleContactSensor.getCPtr(casted.get()).Handle;
    }
    else
    {
      // Arguments that are not refs, null among them, go to the base class's Equals.
      return base.Equals(rhs);
    }
  }

  public static bool operator == (ParticleContactSensorRef o1, ParticleContactSensorRef o2)
  {
    // The cast to object keeps this null check from calling the operator again; a null left side
    // equals only a null right side.
    if ((object)o1 == null) return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator != (ParticleContactSensorRef o1, ParticleContactSensorRef o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false and then goes through the same lock and ownership checks as an
  /// explicit Dispose.
  /// </summary>
  ~ParticleContactSensorRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native ref has been handled by now, so the finalizer does not need to run.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// When isReferencedClass holds, ownership is given up through unreference; otherwise the native
  /// ref is deleted directly. In both branches swigCMemOwn is cleared first, so repeated calls
  /// release nothing more, and an AccessViolationException from unreference is caught so that
  /// disposal still finishes. The handle is zeroed last, so any later native call gets an empty
  /// pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if (isReferencedClass())
    {
      if(swigCMemOwn)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          try
          {
             unreference();
          }
          catch (System.AccessViolationException)
          {
              swigCMemOwn = false;

          }
        }
      }
    }
    else
    {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ParticleContactSensorRef(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);

  }
}
  /// <summary>
  /// Creates an empty native ref that this wrapper owns.
  /// </summary>
  public ParticleContactSensorRef() : this(agxSWIGPINVOKE.new_ParticleContactSensorRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native ref made for ptr belongs to this wrapper and is released when it is disposed.
  /// </summary>
  public ParticleContactSensorRef(ParticleContactSensor ptr) : this(agxSWIGPINVOKE.new_ParticleContactSensorRef__SWIG_1(ParticleContactSensor.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies rp's native ref into a new one that this wrapper owns.
  /// </summary>
  public ParticleContactSensorRef(ParticleContactSensorRef rp) : this(agxSWIGPINVOKE.new_ParticleContactSensorRef__SWIG_2(ParticleContactSensorRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own the pointer the native call hands back, so disposing it
  /// releases nothing; the owner stays this object or whoever built it.
  /// </summary>
  public ParticleContactSensorRef Assign(ParticleContactSensorRef rp) {
    ParticleContactSensorRef ret = new ParticleContactSensorRef(agxSWIGPINVOKE.ParticleContactSensorRef_Assign__SWIG_0(swigCPtr, ParticleContactSensorRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleContactSensorRef Assign(ParticleContactSensor ptr) {
    ParticleContactSensorRef ret = new ParticleContactSensorRef(agxSWIGPINVOKE.ParticleContactSensorRef_Assign__SWIG_1(swigCPtr, ParticleContactSensor.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order is decided natively; this wrapper compares nothing itself.
  /// </summary>
  public bool LessThan(ParticleContactSensorRef rp) {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_LessThan(swigCPtr, ParticleContactSensorRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, this turns a zero pointer into a wrapper, not null; the wrapper
  /// never owns the sensor.
  /// </summary>
  public ParticleContactSensor __ref__() {
    ParticleContactSensor ret = new ParticleContactSensor(agxSWIGPINVOKE.ParticleContactSensorRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleContactSensor __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef___deref__(swigCPtr);
    ParticleContactSensor ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode rely on this. Each call builds a new non-owning wrapper, so two calls
  /// give distinct objects for the same sensor.
  /// </summary>
  public ParticleContactSensor get() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_get(swigCPtr);
    ParticleContactSensor ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning wrapper; this ref's own Dispose still acts only on swigCMemOwn,
  /// whatever the native release did.
  /// </summary>
  public ParticleContactSensor release() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_release(swigCPtr);
    ParticleContactSensor ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ParticleContactSensorRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ParticleContactSensorRef rp) {
    agxSWIGPINVOKE.ParticleContactSensorRef_swap(swigCPtr, ParticleContactSensorRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pooling as on the sensor: the pooled Geometry is re-pointed without ownership, and a zero
  /// pointer gives null.
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_getGeometry__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_getSimulation__SWIG_0(swigCPtr);
    // The Simulation wrapper is built before the pending-exception check, so on a native error it
    // is dropped and the exception is thrown instead.
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void contactCallback(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
    agxSWIGPINVOKE.ParticleContactSensorRef_contactCallback(swigCPtr, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setEnableRebind(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_getEnableRebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Strings cross to native code as UTF-8 bytes and come back the same way, in this and the name
  /// getters below.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleContactSensorRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleContactSensorRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleContactSensorRef_getImplementationName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleContactSensorRef_fullName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleContactSensorRef_fullPath__SWIG_0(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath(agxObject root) {
    // A null root goes to native code as a zero handle.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleContactSensorRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.ParticleContactSensorRef_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_getContext__SWIG_0(swigCPtr);
    // Context objects are wrapped without ownership, so disposing the returned wrapper does not
    // release the native object.
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getNextSibling() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_getNextSibling__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_isUnique(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void printSubtree() {
    agxSWIGPINVOKE.ParticleContactSensorRef_printSubtree(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setContext(swigCPtr, agxObject.getCPtr(context));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void rebind() {
    agxSWIGPINVOKE.ParticleContactSensorRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These change nothing in this wrapper: swigCMemOwn and the stored handle keep their values, and
  /// Dispose still makes its own release.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.ParticleContactSensorRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.ParticleContactSensorRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ParticleContactSensorRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSWIGPINVOKE.ParticleContactSensorRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ParticleContactSensorRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.ParticleContactSensorRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensorRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      // Unlike the geometry and context getters, the pooled Uuid takes ownership of the returned
      // pointer (true), so disposing it releases that native memory.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ParticleContactSensorRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.ParticleContactSensorRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ParticleContactSensorRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
