/*
 * Wraps a native reference handle that points at an AddedMassInteractionHandler and forwards each
 * call through agxSWIGPINVOKE using the stored handle. After its native call, every forwarding
 * method rethrows any exception the native side left pending in SWIGPendingException, so native
 * errors surface as managed exceptions right away. Objects returned from method calls are wrapped
 * without ownership, except Uuid values, which are drawn from a pool and marked as owned.
 * Ownership of the native reference object itself is tracked by swigCMemOwn and given up once in
 * Dispose, either by unreferencing or by deleting.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class AddedMassInteractionHandlerRef : CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the reference object; Dispose replaces it with a zero handle, so any later
  /// call passes a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; the public constructors set it, while
  /// wrappers built from native return values pass false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose later releases it.
  /// </summary>
  public AddedMassInteractionHandlerRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native calls as a zero pointer
  /// instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(AddedMassInteractionHandlerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle without touching swigCMemOwn, so the current ownership flag now applies to
  /// the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the handler returned by get(), not this wrapper's own handle, so
  /// wrappers holding the same handler hash alike, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return AddedMassInteractionHandler.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two reference wrappers are equal when get() on each yields the same native handler address,
  /// even if they are distinct native reference objects; any other argument type falls back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs != null) {
      AddedMassInteractionHandlerRef rhsCast = rhs as AddedMassInteractionHandlerRef;

      if (rhsCast != null) {
        return AddedMassInteractionHandler.getCPtr(get()).Handle == AddedMassInteractionHandler.getCPtr(rhsCast.get()).Handle;
      }
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// Casting to object avoids calling this operator recursively; two nulls compare equal, and
  /// otherwise the result comes from Equals on the left operand.
  /// </summary>
  public static bool operator ==(AddedMassInteractionHandlerRef o1, AddedMassInteractionHandlerRef o2) {
    if (((object)o1) == null)
      return (((object)o2) == null);
    return o1.Equals(o2);
  }

  public static bool operator !=(AddedMassInteractionHandlerRef o1, AddedMassInteractionHandlerRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose() was not called, because Dispose suppresses finalization.
  /// </summary>
  ~AddedMassInteractionHandlerRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this wrapper, releases the native object at most once: swigCMemOwn is cleared
  /// before the release, so a second call, or the finalizer after an explicit Dispose, skips it.
  /// Referenced classes drop a reference instead of being deleted, and an access violation during
  /// that unreference is swallowed. The handle is zeroed on every path, including when the wrapper
  /// never owned the memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_AddedMassInteractionHandlerRef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native reference object owned by this wrapper; the pending-exception check
  /// follows construction, so a native failure throws out of the constructor.
  /// </summary>
  public AddedMassInteractionHandlerRef() : this(agxSWIGPINVOKE.new_AddedMassInteractionHandlerRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning reference aimed at ptr; a null ptr is passed as a zero handle.
  /// </summary>
  public AddedMassInteractionHandlerRef(AddedMassInteractionHandler ptr) : this(agxSWIGPINVOKE.new_AddedMassInteractionHandlerRef__SWIG_1(AddedMassInteractionHandler.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning native reference object from rp, which is passed as a zero handle when
  /// null.
  /// </summary>
  public AddedMassInteractionHandlerRef(AddedMassInteractionHandlerRef rp) : this(agxSWIGPINVOKE.new_AddedMassInteractionHandlerRef__SWIG_2(AddedMassInteractionHandlerRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this reference on the native side and returns a non-owning wrapper over the
  /// native result, so disposing the returned wrapper does not release it.
  /// </summary>
  public AddedMassInteractionHandlerRef Assign(AddedMassInteractionHandlerRef rp) {
    AddedMassInteractionHandlerRef ret = new AddedMassInteractionHandlerRef(agxSWIGPINVOKE.AddedMassInteractionHandlerRef_Assign__SWIG_0(swigCPtr, AddedMassInteractionHandlerRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign but takes a raw handler; the returned wrapper is likewise non-owning.
  /// </summary>
  public AddedMassInteractionHandlerRef Assign(AddedMassInteractionHandler ptr) {
    AddedMassInteractionHandlerRef ret = new AddedMassInteractionHandlerRef(agxSWIGPINVOKE.AddedMassInteractionHandlerRef_Assign__SWIG_1(swigCPtr, AddedMassInteractionHandler.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is computed entirely on the native side from this reference and rp.
  /// </summary>
  public bool LessThan(AddedMassInteractionHandlerRef rp) {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_LessThan(swigCPtr, AddedMassInteractionHandlerRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result without a zero check, unlike __deref__, get and release, so it never
  /// returns null.
  /// </summary>
  public AddedMassInteractionHandler __ref__() {
    AddedMassInteractionHandler ret = new AddedMassInteractionHandler(agxSWIGPINVOKE.AddedMassInteractionHandlerRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer means no handler and becomes null; otherwise the returned wrapper does
  /// not own the handler.
  /// </summary>
  public AddedMassInteractionHandler __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionHandlerRef___deref__(swigCPtr);
    AddedMassInteractionHandler ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteractionHandler(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode rely on this call, so each comparison makes a native round trip; a zero
  /// pointer is returned as null.
  /// </summary>
  public AddedMassInteractionHandler get() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_get(swigCPtr);
    AddedMassInteractionHandler ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteractionHandler(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the handler as a non-owning wrapper, or null when the native call yields zero.
  /// </summary>
  public AddedMassInteractionHandler release() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_release(swigCPtr);
    AddedMassInteractionHandler ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteractionHandler(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the native reference through this wrapper's handle; the wrapper's own handle and
  /// ownership flag stay unchanged.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges contents with rp on the native side; neither wrapper's handle or ownership flag
  /// changes.
  /// </summary>
  public void swap(AddedMassInteractionHandlerRef rp) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_swap(swigCPtr, AddedMassInteractionHandlerRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the body and 6x6 matrix to native code and returns its success flag unchanged.
  /// </summary>
  public bool setBlock(RigidBody rb, AddedMassInteraction.Matrix6x6 matrix) {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setBlock__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), AddedMassInteraction.Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-body overload; the bodies are passed in the order given.
  /// </summary>
  public bool setBlock(RigidBody rb1, RigidBody rb2, AddedMassInteraction.Matrix6x6 matrix) {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setBlock__SWIG_1(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), AddedMassInteraction.Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void garbageCollect() {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_garbageCollect(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing to native code, and getName decodes it
  /// the reverse way.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null container is passed as a zero handle.
  /// </summary>
  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when native code yields zero.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a non-owning Interaction wrapper, or null when the native call returns zero.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks for a pending exception before taking an item from the Uuid pool, so a failed call
  /// draws no pooled object; a non-zero result is loaded into the pooled Uuid and marked as owning,
  /// unlike the other returned wrappers here.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string as marshalled by default, without the UTF-8 decoding getName applies.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the raw ptr along with this reference's handle, as given.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this overload for referenced classes instead of deleting the native object.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count from native code on each call; nothing is cached on the managed side.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag goes straight to native code; getEnableUuidGeneration reads it back from there.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.AddedMassInteractionHandlerRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandlerRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
