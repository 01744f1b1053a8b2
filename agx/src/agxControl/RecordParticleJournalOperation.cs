/*
 * Wraps a native operation that records particle journals. It hooks into the sensor event flow
 * through addNotification, triggerEvent for geometry contacts, triggerParticleEvent for particle
 * contacts, and postContactHandling. The constructors take a name and journal path, plus an
 * optional attach-on-contact flag and source offset frame. Serialization members mirror those of
 * the other sensor operations: they cast to and from agx.Serializable and expose the UUID, index
 * and serialization flag. Each native call is followed by a pending-exception check that rethrows
 * native errors in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class RecordParticleJournalOperation : BaseRecordParticleJournalOperation {
  /// <summary>
  /// This class's own handle; the base keeps a separately upcast pointer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will release the native object; the base receives the
  /// upcast pointer.
  /// </summary>
  public RecordParticleJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RecordParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RecordParticleJournalOperation obj) {
    // A null wrapper maps to a zero handle, so native callees see a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Updating both handles keeps the derived and base views on the same native object.
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.RecordParticleJournalOperation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Reference-counted objects are released by dropping a reference; an
            // AccessViolationException raised here is ignored.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared and then the exception is thrown, so swigCPtr is not zeroed and
          // base.Dispose does not run on this branch.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// sourceOffset is passed by its native handle, so a null Frame reaches native code as a zero
  /// pointer; the strings are sent as UTF-8 bytes.
  /// </summary>
  public RecordParticleJournalOperation(string name, string journalPath, bool shouldAttachJournalOnContact, agx.Frame sourceOffset) : this(agxControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), shouldAttachJournalOnContact, agx.Frame.getCPtr(sourceOffset)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shorter overloads call separate native constructors, so omitted arguments are chosen on the
  /// native side.
  /// </summary>
  public RecordParticleJournalOperation(string name, string journalPath, bool shouldAttachJournalOnContact) : this(agxControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), shouldAttachJournalOnContact), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleJournalOperation(string name, string journalPath) : this(agxControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void addNotification(EventSensor sensor) {
    // Registers this operation with the sensor on the native side; a null sensor goes through as a
    // zero pointer.
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    // Handles geometry-level contacts, while triggerParticleEvent below handles per-particle
    // contacts; both forward only handles.
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double arg0, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    // Runs after contact handling; all work happens natively on the simulation and sensor handles
    // given.
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RecordParticleJournalOperation fromSerializable(agx.Serializable obj) {
    IntPtr tmpCPtr = agxControlSWIGPINVOKE.RecordParticleJournalOperation_fromSerializable(agx.Serializable.getCPtr(obj));
    // Returns null when the native cast yields a zero pointer; otherwise the wrapper does not own
    // the object.
    RecordParticleJournalOperation ret = (tmpCPtr == IntPtr.Zero) ? null : new RecordParticleJournalOperation(tmpCPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Serializable asSerializable() {
    IntPtr tmpCPtr = agxControlSWIGPINVOKE.RecordParticleJournalOperation_asSerializable(swigCPtr);
    // The Serializable wrapper does not own the native object, so disposing it frees nothing.
    agx.Serializable ret = (tmpCPtr == IntPtr.Zero) ? null : new agx.Serializable(tmpCPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Uuid getUuid() {
    IntPtr cPtr = agxControlSWIGPINVOKE.RecordParticleJournalOperation_getUuid(swigCPtr);
    // Checked before taking from the pool, so an error leaves the pool untouched.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // A pooled Uuid is rebound with ownership true, so the returned Uuid owns and later releases
      // that native value.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public new uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.RecordParticleJournalOperation_getIndex(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new, so a call through a base-typed reference reaches the base version rather
  /// than this one.
  /// </summary>
  public new string getClassName() {
    string ret = agxControlSWIGPINVOKE.RecordParticleJournalOperation_getClassName(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_setEnableSerialization(swigCPtr, flag);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void setUuid(agx.Uuid uuid) {
    // A null uuid reaches native code as a zero pointer.
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.RecordParticleJournalOperation_getEnableSerialization(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
