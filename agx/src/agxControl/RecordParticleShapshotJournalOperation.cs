/*
 * Wraps a native journal-recording sensor operation so managed code can construct it, read and set
 * its serializable identity, and pass sensor callbacks on to it. Each method hands the swigCPtr
 * handle to the matching agxControlSWIGPINVOKE entry point, then rethrows any exception the native
 * call left pending, so native errors show up as managed exceptions right after the call. The
 * constructors create the native object and take ownership of it. Dispose gives up that ownership
 * by dropping a reference rather than deleting. The base class holds an upcast pointer while this
 * class keeps the derived one, so the two handles must stay in step.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class RecordParticleShapshotJournalOperation : BaseRecordParticleJournalOperation {
  /// <summary>
  /// Handle to the native object as this derived type. It is separate from the upcast pointer the
  /// base class holds, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Converts a generic serializable wrapper to this type on the native side. A zero pointer back
  /// yields null. The wrapper it returns does not own the native object, so disposing it does not
  /// release anything.
  /// </summary>
  public new static RecordParticleShapshotJournalOperation fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_fromSerializable(agx.Serializable.getCPtr(obj));
    RecordParticleShapshotJournalOperation ret = (cPtr == IntPtr.Zero) ? null : new RecordParticleShapshotJournalOperation(cPtr, false);
    // The check runs after the wrapper is built, so a pending native exception still throws even
    // when ret was created.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Serializable view of the native object, or null when the native side
  /// returns zero.
  /// </summary>
  public new agx.Serializable asSerializable() {
    IntPtr cPtr = agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Uuid getUuid() {
    IntPtr cPtr = agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getUuid(swigCPtr);
    // Here the pending-exception check runs before the result is wrapped, so no pooled object is
    // taken when the call failed.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    	if (cPtr != System.IntPtr.Zero) {
		// Reuses a Uuid wrapper from its pool instead of allocating one. Passing true marks that
		// wrapper as owning the native Uuid returned by the call.
		ret = agx.Uuid.GetObjectPool().GetItem();
		ret.ReconfigurePooledObject(cPtr, true);
	}
    return ret;
  }

  public new uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getIndex(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string getClassName() {
    string ret = agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getClassName(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_setEnableSerialization(swigCPtr, flag);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void setUuid(agx.Uuid uuid) {
    // getCPtr maps a null uuid to a zero handle instead of throwing.
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getEnableSerialization(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the original.
  /// cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public RecordParticleShapshotJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RecordParticleShapshotJournalOperation obj) {
    // Null-tolerant, so a null wrapper can be passed to native calls as a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints an existing wrapper at another native object. Both the derived handle and the base's
  /// upcast handle are updated so they refer to the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both releasing the same
    // native object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before unreference, so a repeated Dispose never drops the
          // reference twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Reached only for an owned object that is not reference counted. Ownership is given up
        // first, so a later Dispose skips this branch, zeroes the handle and does not throw again.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
	  // After the handle is zeroed, later calls through this wrapper pass a zero pointer to native
	  // code.
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
	  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three constructors differ only in how many trailing arguments they pass, and an omitted
  /// argument takes whatever the chosen native overload uses. Strings are converted to UTF-8 bytes
  /// first, and the new wrapper owns the native object.
  /// </summary>
  public RecordParticleShapshotJournalOperation(string name, string journalPath, double snapShotTime, agx.Frame sourceOffset) : this(agxControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), snapShotTime, agx.Frame.getCPtr(sourceOffset)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleShapshotJournalOperation(string name, string journalPath, double snapShotTime) : this(agxControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), snapShotTime), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleShapshotJournalOperation(string name, string journalPath) : this(agxControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overrides call this type's own native entry points, so a call made through a base-class
  /// reference still reaches this class's native behaviour.
  /// </summary>
  public override void update(double arg0) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_update(swigCPtr, arg0);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void addNotification(EventSensor sensor) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double arg0, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    // Each pointer argument goes through its own getCPtr, so null arguments reach native code as
    // zero handles.
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
