/*
 * Wraps a native reference-counted handle to an added-mass interaction, so managed code can
 * create, copy, reassign, compare and release it, and forwards the interaction's own operations
 * through that handle. Every method passes swigCPtr to an agxSWIGPINVOKE entry point and then
 * rethrows any exception the native side left pending, so a native error surfaces as a managed
 * exception right after the call. Objects obtained from native calls are wrapped without
 * ownership, except the Uuid from getUuid, so disposing them does not release the native data.
 * Dispose either drops one reference or deletes the native object, depending on isReferencedClass,
 * and then zeroes the pointer so a later call releases nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
using System;

public class AddedMassInteractionRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped ref object; HandleRef keeps this wrapper reachable while a
  /// P/Invoke call is using the pointer, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will release it; the
  /// public constructors pass true, while wrappers built around returned pointers pass false.
  /// </summary>
  public AddedMassInteractionRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing on obj.swigCPtr.
  /// </summary>
  public static HandleRef getCPtr(AddedMassInteractionRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at another native object while swigCMemOwn keeps its old value, so the
  /// ownership flag may no longer match the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the target returned by get(), not of this ref object, which keeps it
  /// consistent with Equals: two refs to the same interaction give the same hash.
  /// </summary>
  public override int GetHashCode() {
    return AddedMassInteraction.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two refs are equal when get() yields the same native target, even if the refs themselves are
  /// distinct native objects; an argument of any other type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is AddedMassInteractionRef) {
      return AddedMassInteraction.getCPtr(get()).Handle == AddedMassInteraction.getCPtr((rhs as AddedMassInteractionRef).get()).Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// The casts to object keep the null checks from calling this operator again; two nulls are
  /// equal, a null and a non-null are not, and otherwise Equals decides.
  /// </summary>
  public static bool operator ==(AddedMassInteractionRef o1, AddedMassInteractionRef o2) {
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator !=(AddedMassInteractionRef o1, AddedMassInteractionRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; passes false
  /// for disposing.
  /// </summary>
  ~AddedMassInteractionRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps two concurrent calls from both passing the swigCMemOwn check; for
  /// reference-counted classes one reference is dropped instead of deleting the object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the native unreference is caught and ignored, so
            // the handle is still zeroed below.
            unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-reference-counted case: the native ref object is deleted outright.
          agxSWIGPINVOKE.delete_AddedMassInteractionRef(swigCPtr);
        }
      }
      // Zeroes the handle whether or not anything was released, so later native calls through this
      // wrapper pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The chained constructor stores an owned pointer first; only then is a pending native exception
  /// rethrown.
  /// </summary>
  public AddedMassInteractionRef() : this(agxSWIGPINVOKE.new_AddedMassInteractionRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes an owned ref that points at ptr; a null ptr reaches the native side as a zero handle
  /// through getCPtr.
  /// </summary>
  public AddedMassInteractionRef(AddedMassInteraction ptr) : this(agxSWIGPINVOKE.new_AddedMassInteractionRef__SWIG_1(AddedMassInteraction.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: creates a new owned native ref from rp, so disposing either wrapper leaves
  /// the other's native ref in place.
  /// </summary>
  public AddedMassInteractionRef(AddedMassInteractionRef rp) : this(agxSWIGPINVOKE.new_AddedMassInteractionRef__SWIG_2(AddedMassInteractionRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reassigns this ref natively and wraps the returned pointer without ownership, so disposing the
  /// result releases nothing.
  /// </summary>
  public AddedMassInteractionRef Assign(AddedMassInteractionRef rp) {
    AddedMassInteractionRef ret = new AddedMassInteractionRef(agxSWIGPINVOKE.AddedMassInteractionRef_Assign__SWIG_0(swigCPtr, AddedMassInteractionRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AddedMassInteractionRef Assign(AddedMassInteraction ptr) {
    AddedMassInteractionRef ret = new AddedMassInteractionRef(agxSWIGPINVOKE.AddedMassInteractionRef_Assign__SWIG_1(swigCPtr, AddedMassInteraction.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(AddedMassInteractionRef rp) {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_LessThan(swigCPtr, AddedMassInteractionRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, this always builds a wrapper, so a zero pointer gives a non-null
  /// object around a zero handle instead of null.
  /// </summary>
  public AddedMassInteraction __ref__() {
    AddedMassInteraction ret = new AddedMassInteraction(agxSWIGPINVOKE.AddedMassInteractionRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AddedMassInteraction __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef___deref__(swigCPtr);
    AddedMassInteraction ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteraction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the ref holds no target; the wrapper is built without ownership, so
  /// disposing it leaves the interaction alive.
  /// </summary>
  public AddedMassInteraction get() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_get(swigCPtr);
    AddedMassInteraction ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteraction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native call becomes null; otherwise the returned interaction is
  /// wrapped without ownership.
  /// </summary>
  public AddedMassInteraction release() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_release(swigCPtr);
    AddedMassInteraction ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteraction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.AddedMassInteractionRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(AddedMassInteractionRef rp) {
    agxSWIGPINVOKE.AddedMassInteractionRef_swap(swigCPtr, AddedMassInteractionRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both storage getters return null for a zero pointer and never own the storage they wrap.
  /// </summary>
  public AddedMassInteraction.RigidBodyStorage getRigidBody1Storage() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_getRigidBody1Storage__SWIG_0(swigCPtr);
    AddedMassInteraction.RigidBodyStorage ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteraction.RigidBodyStorage(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AddedMassInteraction.RigidBodyStorage getRigidBody2Storage() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_getRigidBody2Storage__SWIG_0(swigCPtr);
    AddedMassInteraction.RigidBodyStorage ret = (cPtr == IntPtr.Zero) ? null : new AddedMassInteraction.RigidBodyStorage(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a wrapper without ownership, even around a zero pointer.
  /// </summary>
  public AddedMassInteraction.Matrix6x6 getOffDiagonalBlock() {
    AddedMassInteraction.Matrix6x6 ret = new AddedMassInteraction.Matrix6x6(agxSWIGPINVOKE.AddedMassInteractionRef_getOffDiagonalBlock__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed by its native handle, not copied into the call; a null matrix arrives as
  /// a zero handle.
  /// </summary>
  public void translateWorldDiagonalBlock(Vec3 cmOffset, AddedMassInteraction.Matrix6x6 matrix) {
    agxSWIGPINVOKE.AddedMassInteractionRef_translateWorldDiagonalBlock__SWIG_0(swigCPtr, cmOffset, AddedMassInteraction.Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void translateWorldDiagonalBlock(Vec3 cmOffsetRb1, Vec3 cmOffsetRb2, AddedMassInteraction.Matrix6x6 matrix) {
    agxSWIGPINVOKE.AddedMassInteractionRef_translateWorldDiagonalBlock__SWIG_1(swigCPtr, cmOffsetRb1, cmOffsetRb2, AddedMassInteraction.Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before a wrapper is taken from the RigidBody pool, so a
  /// failed call takes no pooled object; a zero pointer yields null, and the pooled wrapper is set
  /// up without ownership.
  /// </summary>
  public RigidBody getRigidBody1() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_getRigidBody1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooling and null rule as getRigidBody1, for the second body.
  /// </summary>
  public RigidBody getRigidBody2() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_getRigidBody2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.AddedMassInteractionRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addNotification() {
    agxSWIGPINVOKE.AddedMassInteractionRef_addNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification() {
    agxSWIGPINVOKE.AddedMassInteractionRef_removeNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preSystemCallback(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.AddedMassInteractionRef_preSystemCallback(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postSystemCallback(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.AddedMassInteractionRef_postSystemCallback(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void render(garriTix.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.AddedMassInteractionRef_render(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name goes out as UTF-8 bytes and getName decodes it with the matching helper, so both
  /// directions use the same encoding.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.AddedMassInteractionRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.AddedMassInteractionRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.AddedMassInteractionRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.AddedMassInteractionRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getRigidBody1 and getRigidBody2, the pooled Uuid is configured with ownership, so
  /// disposing it releases the native Uuid.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteractionRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.AddedMassInteractionRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getName, the class name is marshalled straight to a string without the UTF-8 helper.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.AddedMassInteractionRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.AddedMassInteractionRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.AddedMassInteractionRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.AddedMassInteractionRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.AddedMassInteractionRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.AddedMassInteractionRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this no-argument overload for reference-counted classes, so a change here
  /// changes how every such wrapper is released.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.AddedMassInteractionRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.AddedMassInteractionRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.AddedMassInteractionRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.AddedMassInteractionRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
