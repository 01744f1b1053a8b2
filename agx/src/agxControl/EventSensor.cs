/*
 * Exposes a native EventSensor, a step-event listener tied to a geometry, to C#, with each member
 * forwarding to one native function. After every native call, the pending-exception slot is
 * checked and any stored exception is rethrown, so native errors surface as C# exceptions at the
 * call site. The sensor holds SensorEvent objects, each added with an optional priority, together
 * with group filters. It reports the particles, particle contacts and rigid bodies it finds.
 * Returned wrappers differ in ownership: some take the native result, others only view memory the
 * sensor keeps, and two are drawn from object pools.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class EventSensor : agxSDK.StepEventListener {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to StepEventListener, while this class keeps the derived
  /// pointer for its own native calls.
  /// </summary>
  public EventSensor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.EventSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(EventSensor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Both layers are re-pointed together so that base and derived calls reach the same native
    // object.
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.EventSensor_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is cleared before unreference(), so a repeated Dispose does not release
          // twice. This also holds after an access violation is caught and ignored. The handle is
          // zeroed afterwards in either case.
          swigCMemOwn = false;
          try { this.unreference(); } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned instance that is not reference-counted cannot be deleted from here. The
          // exception skips zeroing the handle and skips base.Dispose.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four constructors pick a native overload according to whether a geometry and a priority
  /// are given. Each result is owned by the new wrapper.
  /// </summary>
  public EventSensor() : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_0(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventSensor(int priority) : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_1(priority), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventSensor(agxCollide.Geometry geometry) : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_2(agxCollide.Geometry.getCPtr(geometry)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventSensor(agxCollide.Geometry geometry, int priority) : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_3(agxCollide.Geometry.getCPtr(geometry), priority), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(string group) {
    // The group name is passed as UTF-8 bytes. The uint overloads below take a numeric group
    // instead.
    agxControlSWIGPINVOKE.EventSensor_addGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint group) {
    agxControlSWIGPINVOKE.EventSensor_addGroup__SWIG_1(swigCPtr, group);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string group) {
    agxControlSWIGPINVOKE.EventSensor_removeGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    agxControlSWIGPINVOKE.EventSensor_removeGroup__SWIG_1(swigCPtr, group);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups() {
    agxControlSWIGPINVOKE.EventSensor_removeAllGroups(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasGroup comes in the same two forms as addGroup and removeGroup: a name sent as UTF-8 bytes,
  /// or a uint.
  /// </summary>
  public bool hasGroup(string group) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_hasGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(uint group) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_hasGroup__SWIG_1(swigCPtr, group);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged. The overload without a priority calls a separate native
  /// entry point rather than passing a default value from here.
  /// </summary>
  public bool addSensorEvent(SensorEvent sEvent, int priority) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_addSensorEvent__SWIG_0(swigCPtr, SensorEvent.getCPtr(sEvent), priority);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSensorEvent(SensorEvent sEvent) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_addSensorEvent__SWIG_1(swigCPtr, SensorEvent.getCPtr(sEvent));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSensorEvent(SensorEvent sEvent) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_removeSensorEvent(swigCPtr, SensorEvent.getCPtr(sEvent));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool containsSensorEvent(SensorEvent sEvent) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_containsSensorEvent(swigCPtr, SensorEvent.getCPtr(sEvent));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t getSensorEvents() {
    // The wrapper is created with ownership true, unlike the m_sensorEventList accessor below,
    // which views the sensor's own list without owning it.
    SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t ret = new SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t(agxControlSWIGPINVOKE.EventSensor_getSensorEvents(swigCPtr), true);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setGeometry forwards the geometry's handle; getGeometry below hands it back through a pooled
  /// wrapper.
  /// </summary>
  public void setGeometry(agxCollide.Geometry geometry) {
    agxControlSWIGPINVOKE.EventSensor_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.Geometry getGeometry() {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_getGeometry__SWIG_0(swigCPtr);
    // The pending-exception check comes before a pooled object is taken, so a failed call does not
    // draw from the pool.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // A pooled Geometry wrapper is reused and re-pointed as non-owning, so the sensor's geometry
      // is not released through it. A zero pointer returns null instead.
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject (cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The trigger flag and the collision mask are plain ints handed to native code unchanged, with
  /// no range check on this side.
  /// </summary>
  public void setTriggerFlag(int flag) {
    agxControlSWIGPINVOKE.EventSensor_setTriggerFlag(swigCPtr, flag);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getTriggerFlag() {
    int ret = agxControlSWIGPINVOKE.EventSensor_getTriggerFlag(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCollisionMask(int mask) {
    agxControlSWIGPINVOKE.EventSensor_setCollisionMask(swigCPtr, mask);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getCollisionMask() {
    int ret = agxControlSWIGPINVOKE.EventSensor_getCollisionMask(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isForbiddenGeometry and isForbiddenParticle only query native state. The particle is
  /// identified by a uint.
  /// </summary>
  public bool isForbiddenGeometry(agxCollide.Geometry geom) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_isForbiddenGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isForbiddenParticle(uint particle) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_isForbiddenParticle(swigCPtr, particle);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableBlocker(bool isBlocker) {
    agxControlSWIGPINVOKE.EventSensor_setEnableBlocker(swigCPtr, isBlocker);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableBlocker() {
    bool ret = agxControlSWIGPINVOKE.EventSensor_getEnableBlocker(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overrides route the listener callbacks preCollide, pre and post, each with its time
  /// argument, to the native sensor's versions.
  /// </summary>
  public override void preCollide(double time) {
    agxControlSWIGPINVOKE.EventSensor_preCollide(swigCPtr, time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void pre(double time) {
    agxControlSWIGPINVOKE.EventSensor_pre(swigCPtr, time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void post(double time) {
    agxControlSWIGPINVOKE.EventSensor_post(swigCPtr, time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// addNotification and removeNotification are forwarded the same way, with no time argument.
  /// </summary>
  public override void addNotification() {
    agxControlSWIGPINVOKE.EventSensor_addNotification(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification() {
    agxControlSWIGPINVOKE.EventSensor_removeNotification(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.ParticlePairContactVector getParticlePairContactsInSensor() {
    // The contact vector wrapper is created as non-owning (false), while the two id vectors below
    // are created as owning (true).
    agxCollide.ParticlePairContactVector ret = new agxCollide.ParticlePairContactVector(agxControlSWIGPINVOKE.EventSensor_getParticlePairContactsInSensor(swigCPtr), false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.UInt32Vector getContactingParticleIds() {
    // Each call builds a new owning wrapper, so repeated calls give separate C# objects.
    agx.UInt32Vector ret = new agx.UInt32Vector(agxControlSWIGPINVOKE.EventSensor_getContactingParticleIds(swigCPtr), true);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.UInt32Vector getParticlesInsideSensor() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxControlSWIGPINVOKE.EventSensor_getParticlesInsideSensor(swigCPtr), true);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes onlyRigidBodyDEM on. The parameterless overload calls a separate native
  /// function instead of supplying a default here.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t getRigidBodiesInsideSensor(bool onlyRigidBodyDEM) {
    SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(agxControlSWIGPINVOKE.EventSensor_getRigidBodiesInsideSensor__SWIG_0(swigCPtr, onlyRigidBodyDEM), true);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t getRigidBodiesInsideSensor() {
    SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(agxControlSWIGPINVOKE.EventSensor_getRigidBodiesInsideSensor__SWIG_1(swigCPtr), true);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both counts, this one and the contact count below, come back typed as double, not as an
  /// integer type.
  /// </summary>
  public double getNumParticlesInSensor() {
    double ret = agxControlSWIGPINVOKE.EventSensor_getNumParticlesInSensor(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getNumParticleParticleContactsInSensor() {
    double ret = agxControlSWIGPINVOKE.EventSensor_getNumParticleParticleContactsInSensor(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SensorEvent getSensorEvent(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_getSensorEvent(swigCPtr, agx.Uuid.getCPtr(uuid));
    // A zero pointer from the lookup yields null. Otherwise the SensorEvent wrapper is created as
    // non-owning.
    SensorEvent ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorEvent(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOnlyReference() {
    bool ret = agxControlSWIGPINVOKE.EventSensor_hasOnlyReference(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRealDummyMethod(double arg0) {
    agxControlSWIGPINVOKE.EventSensor_setRealDummyMethod(swigCPtr, arg0);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exposes the sensor's native event list field directly. The setter writes through the given
  /// wrapper's pointer, and the getter returns a non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t m_sensorEventList {
    set {
      agxControlSWIGPINVOKE.EventSensor_m_sensorEventList_set(swigCPtr, SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t.getCPtr(value));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_m_sensorEventList_get(swigCPtr);
      SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t(cPtr, false);
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This static method takes any Serializable. It returns null when the native conversion yields
  /// zero, and otherwise a non-owning EventSensor wrapper.
  /// </summary>
  public static EventSensor fromSerializable(agx.Serializable obj) {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_fromSerializable(agx.Serializable.getCPtr(obj));
    EventSensor ret = (cPtr == global::System.IntPtr.Zero) ? null : new EventSensor(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// asSerializable gives the reverse view, also as a non-owning wrapper.
  /// </summary>
  public agx.Serializable asSerializable() {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_getUuid(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // Unlike getGeometry, the pooled Uuid wrapper is re-pointed with ownership true, so it takes
      // over the returned native uuid.
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject (cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.EventSensor_getIndex(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getClassName returns the string marshalled from the native call.
  /// </summary>
  public string getClassName() {
    string ret = agxControlSWIGPINVOKE.EventSensor_getClassName(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnableSerialization and getEnableSerialization round-trip a single native bool.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.EventSensor_setEnableSerialization(swigCPtr, flag);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxControlSWIGPINVOKE.EventSensor_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.EventSensor_getEnableSerialization(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declares two stages with the implicit values SENSOR_PRE_STEP = 0 and SENSOR_POST_STEP = 1. No
  /// member of this class takes the enum as a parameter.
  /// </summary>
  public enum TriggerEventStages {
    SENSOR_PRE_STEP,
    SENSOR_POST_STEP
  }

}

}
