/*
 * Exposes a native physical dimension object to C#. Each public method forwards its arguments
 * through the cylaRiaSWIGPINVOKE interop class, using the native handle held in swigCPtr, and
 * checks for a pending native exception before returning. Objects passed in are turned into raw
 * handles by their getCPtr helpers, where null becomes a zero handle. Native pointers coming back
 * are wrapped in non-owning C# objects, or returned as null when zero. The constructor and
 * ReconfigureSwigPointer keep this class's handle and the upcast handle held by agx.Referenced in
 * step, and Dispose releases the native reference at most once, under a lock, before clearing the
 * handle and handing over to the base disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

/// <summary>
/// Wraps one native tallatra dimension. Every call runs on the native object behind swigCPtr;
/// after any native call a pending native exception is rethrown before a result is returned, so no
/// result is returned once the native side has reported an error.
/// </summary>
public class PhysicalDimension : agx.Referenced {
  /// <summary>
  /// Raw pointer to the native object, used for every interop call. HandleRef keeps this wrapper
  /// reachable by the garbage collector until each native call returns. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by PhysicalDimension_SWIGUpcast, while this
  /// class stores the unconverted cPtr, so each level holds the address it expects. cMemoryOwn
  /// decides whether Dispose will release the native object.
  /// </summary>
  public PhysicalDimension(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PhysicalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a possibly null wrapper into a handle. Null gives a zero handle, which is what the
  /// native side receives when, for example, connect is passed a null otherDimension.
  /// </summary>
  public static HandleRef getCPtr(PhysicalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native pointer in place. Both this class's handle and the base's upcast handle
  /// are updated, so the two never refer to different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.PhysicalDimension_SWIGUpcast(cPtr));  
  } 

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper. Because swigCMemOwn is reset
  /// before anything is released, a second call finds no ownership and makes no native call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference through
      // unreference, not by deleting them.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference runs, so a later Dispose will not try to
          // release the object again even if this attempt fails.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        // For a class that is not reference-counted, an owned pointer cannot be freed from C#. The
        // exception leaves from inside the lock, so in this case the handle reset and base
        // disposal below are skipped.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs for owned, non-owned and already-disposed wrappers alike, except in the throwing
      // case. Any call made after disposal therefore passes a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both arguments go through their getCPtr helpers, so a null otherDimension or connector reaches
  /// the native side as a zero pointer. The bool returned is whatever the native connect reports.
  /// </summary>
  public bool connect(PhysicalDimension otherDimension, Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_connect(swigCPtr, PhysicalDimension.getCPtr(otherDimension), Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override it. The value, gradient and second gradient are read from
  /// native state on every call, and the wrapper caches nothing.
  /// </summary>
  public virtual double getValue() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getValue(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValue(double value) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_setValue(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getGradient() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGradient(double value) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_setGradient(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getSecondGradient() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getSecondGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns UTF-8 bytes, which are decoded here. setName encodes in the other
  /// direction, so non-ASCII names round-trip.
  /// </summary>
  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.PhysicalDimension_getName(swigCPtr));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reserveBody() {
    cylaRiaSWIGPINVOKE.PhysicalDimension_reserveBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before any pooled RigidBody is fetched, so an error does not
  /// consume a pool item. A non-zero pointer is loaded into a reused pooled wrapper with ownership
  /// false, so disposing that wrapper does not release the body. A zero pointer yields null.
  /// </summary>
  public agx.RigidBody getReservedBody() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getReservedBody__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uses the same pooled, non-owning wrapping and the same null handling as getReservedBody, and
  /// likewise checks for an exception before touching the pool.
  /// </summary>
  public agx.RigidBody getOrReserveBody() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOrReserveBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool hasReservedBody() {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_hasReservedBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the Unit wrapper is built before the exception check. It is non-owning, so if an
  /// exception is thrown, the discarded wrapper frees nothing native.
  /// </summary>
  public Unit getUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getUnit__SWIG_0(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isExternalBody() {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_isExternalBody(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMassProperty() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getMassProperty(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMassProperty(double massProperty) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_setMassProperty(swigCPtr, massProperty);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getInputLoad() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputLoad(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getOutputLoad() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputLoad(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The load value is handed to native code unchanged. How it combines with earlier loads and with
  /// getInputLoad and getOutputLoad is decided there.
  /// </summary>
  public virtual void addLoad(double load) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_addLoad(swigCPtr, load);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getPowerIn() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getPowerIn(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getPowerOut(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index overload and the parameterless overload map to separate native entry points. Both
  /// return a non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint(uint outputConnection) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getConstraint__SWIG_0(swigCPtr, outputConnection);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getConstraint__SWIG_1(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint(uint inputConnection) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConstraint__SWIG_0(swigCPtr, inputConnection);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConstraint__SWIG_1(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 comes back by value from the interop call, so no null check or ownership flag is
  /// involved.
  /// </summary>
  public agx.Vec3 getWorldDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getWorldDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Damping is passed as a float, unlike the double values used by the value, gradient, mass and
  /// load methods.
  /// </summary>
  public void setVelocityDamping(float damping) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_setVelocityDamping(swigCPtr, damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getVelocityDamping() {
    float ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getVelocityDamping(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void renderDebug() {
    cylaRiaSWIGPINVOKE.PhysicalDimension_renderDebug(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clear() {
    cylaRiaSWIGPINVOKE.PhysicalDimension_clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Input and output counts come from separate native calls, so each reflects the native
  /// connection lists at the moment of the call.
  /// </summary>
  public uint getNumInputConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumInputConnections(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumOutputConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumOutputConnections(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Side enum is passed as its int value and interpreted numerically by native code. The
  /// parameterless overload uses a different entry point.
  /// </summary>
  public uint getNumConnections(Side side) {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumConnections__SWIG_0(swigCPtr, (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumConnections__SWIG_1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connections can be looked up by index, with no argument, by Connector or by Unit. Each
  /// overload has its own native entry point and wraps the result without ownership, giving null
  /// for a zero pointer. A null connector or unit arrives at the native side as a zero handle.
  /// </summary>
  public Connection getInputConnection(uint inputIndex) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_0(swigCPtr, inputIndex);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getInputConnection() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getOutputConnection(uint outputIndex) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_0(swigCPtr, outputIndex);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getOutputConnection() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getOutputConnection(Connector connector) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getInputConnection(Connector connector) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getOutputConnection(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connection getInputConnection(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped directly with ownership false, so this vector wrapper never
  /// frees the native vector. The same holds for getInputConnections and getConnections.
  /// </summary>
  public ConnectionRefVector getOutputConnections() {
    ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnections(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionRefVector getInputConnections() {
    ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnections(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionRefVector getConnections(Side side) {
    ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.PhysicalDimension_getConnections(swigCPtr, (int)side), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The table is passed as an opaque handle. The returned uint is computed by native code from
  /// this dimension and that table.
  /// </summary>
  public uint getBodyIndexIn(SWIGTYPE_p_agx__HashVectorT_agx__RigidBody_p_int_agx__HashFnT_agx__RigidBody_p_t_t bodyToIndexTable) {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getBodyIndexIn(swigCPtr, SWIGTYPE_p_agx__HashVectorT_agx__RigidBody_p_int_agx__HashFnT_agx__RigidBody_p_t_t.getCPtr(bodyToIndexTable));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each state accessor wraps the native pointer in a fixed C# type without ownership, so the type
  /// of the result depends on which method is called. A zero pointer gives null.
  /// </summary>
  public DimensionState getState() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getState__SWIG_0(swigCPtr);
    DimensionState ret = (cPtr == IntPtr.Zero) ? null : new DimensionState(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AbstractDimensionState1Dof get1DofState() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_get1DofState__SWIG_0(swigCPtr);
    AbstractDimensionState1Dof ret = (cPtr == IntPtr.Zero) ? null : new AbstractDimensionState1Dof(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AbstractDimensionState3Dof get3DofState() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_get3DofState__SWIG_0(swigCPtr);
    AbstractDimensionState3Dof ret = (cPtr == IntPtr.Zero) ? null : new AbstractDimensionState3Dof(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// store and restore pass the stream's handle, and a null stream becomes a zero handle. The bool
  /// returned is the native return value.
  /// </summary>
  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream in_) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base member of the same name, so a call through an
  /// agx.Referenced-typed reference runs the base version instead. Because it is virtual,
  /// subclasses of PhysicalDimension can still override it.
  /// </summary>
  public new virtual string getTypeName() {
    string ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getTypeName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also hides the base getType, but without virtual, so the static type of the reference decides
  /// which version runs.
  /// </summary>
  public new int getType() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getType(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it reads a class-wide value from native code without needing an instance or handle.
  /// getStaticType works the same way.
  /// </summary>
  public static string getStaticTypeName() {
    string ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getStaticTypeName();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int getStaticType() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getStaticType();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes straight from native code on each call and is not stored in the wrapper.
  /// </summary>
  public static int getNumberOfPhysicalDimensions() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumberOfPhysicalDimensions();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} // PhysicalDimension
} // cylaRia
