/*
 * Wraps a native frame object: each public method passes swigCPtr and its arguments to an
 * agxSWIGPINVOKE entry point, then rethrows any exception the native side left pending before
 * returning. Creating constructors allocate a native frame that this wrapper owns. The
 * pointer-taking constructor adopts an existing pointer with whatever ownership the caller states.
 * Dispose drops an owned reference through unreference, or throws if the object is not reference
 * counted. Frames link as parent and child, and getParent, Assign, fromSerializable and
 * asSerializable hand back new non-owning wrappers around pointers returned by the native side.
 */
namespace agx {
public class Frame : Referenced {
  /// <summary>
  /// Handle to the native frame itself, kept apart from the base class handle because the base is
  /// given the result of Frame_SWIGUpcast instead of this pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Re-points an existing wrapper at another native frame, updating this handle and, through the
  /// upcast, the base class handle so both refer to the same object again.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Frame_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object; the creating constructors pass
  /// true, while wrappers built around pointers from native getters here pass false.
  /// </summary>
  public Frame(System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Frame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-safe: a null wrapper becomes a zero handle, so native calls receive a null pointer
  /// instead of this method throwing NullReferenceException.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Frame obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so concurrent disposals cannot both release. In the
  /// referenced branch the handle is zeroed and the base disposed afterwards; in the other branch
  /// an owned pointer throws MethodAccessException first, leaving the handle set but ownership
  /// already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted native objects, releasing means dropping this wrapper's reference
      // with unreference, not deleting the object.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          // Ownership is cleared before unreference so a repeated Dispose, or one following an
          // exception, never drops the same reference twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Don't know why some Frame objects throws exceptions when destroying...
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // Ownership was cleared just above, so a later Dispose call skips this throw and reaches
          // the handle reset and base disposal.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base.Dispose, so getCPtr on this object afterwards yields a
      // zero pointer rather than a released one.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native frame already exists when the pending-exception check runs, and the wrapper owns it
  /// from the start.
  /// </summary>
  public Frame() : this(agxSWIGPINVOKE.new_Frame__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Frame(AffineMatrix4x4 matrix) : this(agxSWIGPINVOKE.new_Frame__SWIG_1(matrix), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; a null frame reaches the native copy call as a zero pointer through getCPtr.
  /// </summary>
  public Frame(Frame frame) : this(agxSWIGPINVOKE.new_Frame__SWIG_2(Frame.getCPtr(frame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies frame into this native object. The returned wrapper is built with ownership false, so
  /// disposing it does not release the native frame.
  /// </summary>
  public Frame Assign(Frame frame) {
    Frame ret = new Frame(agxSWIGPINVOKE.Frame_Assign(swigCPtr, Frame.getCPtr(frame)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null frame is passed as a zero pointer; the bool comes straight from the native call.
  /// </summary>
  public bool setParent(Frame frame) {
    bool ret = agxSWIGPINVOKE.Frame_setParent(swigCPtr, Frame.getCPtr(frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer means no parent and yields null. Otherwise a fresh non-owning wrapper is made,
  /// so two calls return distinct C# objects for the same native parent.
  /// </summary>
  public Frame getParent() {
    System.IntPtr cPtr = agxSWIGPINVOKE.Frame_getParent__SWIG_0(swigCPtr);
    Frame ret = (cPtr == System.IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParent() {
    bool ret = agxSWIGPINVOKE.Frame_hasParent(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMatrix(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.Frame_setMatrix(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getMatrix() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.Frame_getMatrix(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFinite() {
    bool ret = agxSWIGPINVOKE.Frame_isFinite(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalMatrix(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.Frame_setLocalMatrix(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getLocalMatrix() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.Frame_getLocalMatrix(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getTranslate() {
    Vec3 ret = agxSWIGPINVOKE.Frame_getTranslate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 and three-double overloads call separate native entry points, _SWIG_0 and _SWIG_1.
  /// </summary>
  public void setTranslate(Vec3 translate) {
    agxSWIGPINVOKE.Frame_setTranslate__SWIG_0(swigCPtr, translate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTranslate(double x, double y, double z) {
    agxSWIGPINVOKE.Frame_setTranslate__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getLocalTranslate() {
    Vec3 ret = agxSWIGPINVOKE.Frame_getLocalTranslate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTranslate(Vec3 translate) {
    agxSWIGPINVOKE.Frame_setLocalTranslate__SWIG_0(swigCPtr, translate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalTranslate(double x, double y, double z) {
    agxSWIGPINVOKE.Frame_setLocalTranslate__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getRotate() {
    Quat ret = agxSWIGPINVOKE.Frame_getRotate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotate(Quat rotation) {
    agxSWIGPINVOKE.Frame_setRotate__SWIG_0(swigCPtr, rotation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix is passed as its native handle through getCPtr, whereas the Quat and EulerAngles
  /// overloads give the value directly to the native call.
  /// </summary>
  public void setRotate(OrthoMatrix3x3 rotation) {
    agxSWIGPINVOKE.Frame_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(rotation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(EulerAngles euler) {
    agxSWIGPINVOKE.Frame_setRotate__SWIG_2(swigCPtr, euler);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotate() {
    Quat ret = agxSWIGPINVOKE.Frame_getLocalRotate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalRotate(Quat rotation) {
    agxSWIGPINVOKE.Frame_setLocalRotate__SWIG_0(swigCPtr, rotation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotate(EulerAngles rotation) {
    agxSWIGPINVOKE.Frame_setLocalRotate__SWIG_1(swigCPtr, rotation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 transformVectorToWorld(Vec3 vectorLocal) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_0(swigCPtr, vectorLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToWorld(double vx, double vy, double vz) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_1(swigCPtr, vx, vy, vz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// worldVector is passed by reference to the native call and a Vec3 is also returned; both values
  /// come from the native side.
  /// </summary>
  public Vec3 transformVectorToWorld(Vec3 localVector, ref Vec3 worldVector) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_2(swigCPtr, localVector, ref worldVector);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(Vec3 pointLocal) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformPointToWorld__SWIG_0(swigCPtr, pointLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(double px, double py, double pz) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformPointToWorld__SWIG_1(swigCPtr, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ref-plus-return form as the vector overload, routed to the point variant of the native
  /// transform.
  /// </summary>
  public Vec3 transformPointToWorld(Vec3 localPoint, ref Vec3 worldPoint) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformPointToWorld__SWIG_2(swigCPtr, localPoint, ref worldPoint);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(Vec3 worldVector) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_0(swigCPtr, worldVector);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(double vx, double vy, double vz) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_1(swigCPtr, vx, vy, vz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vectorLocal is filled by reference by the native call, alongside the returned Vec3.
  /// </summary>
  public Vec3 transformVectorToLocal(Vec3 vectorWorld, ref Vec3 vectorLocal) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_2(swigCPtr, vectorWorld, ref vectorLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformPointToLocal__SWIG_0(swigCPtr, pointWorld);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(double px, double py, double pz) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformPointToLocal__SWIG_1(swigCPtr, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld, ref Vec3 pointLocal) {
    Vec3 ret = agxSWIGPINVOKE.Frame_transformPointToLocal__SWIG_2(swigCPtr, pointWorld, ref pointLocal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads reach separate native entry points; the shorter ones leave the omitted
  /// flags to the native side.
  /// </summary>
  public void transferDataIntoLeaves(bool keepLocalVelocity, bool clearTransform) {
    agxSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_0(swigCPtr, keepLocalVelocity, clearTransform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transferDataIntoLeaves(bool keepLocalVelocity) {
    agxSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_1(swigCPtr, keepLocalVelocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transferDataIntoLeaves() {
    agxSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the flag that allowTransferDataIntoChildren reads back from the native object.
  /// </summary>
  public void setAllowTransferIntoChildren(bool allow) {
    agxSWIGPINVOKE.Frame_setAllowTransferIntoChildren(swigCPtr, allow);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool allowTransferDataIntoChildren() {
    bool ret = agxSWIGPINVOKE.Frame_allowTransferDataIntoChildren(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null newParent reaches the native call as a zero pointer via getCPtr.
  /// </summary>
  public void transferChildren(Frame newParent) {
    agxSWIGPINVOKE.Frame_transferChildren(swigCPtr, Frame.getCPtr(newParent));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasChildren() {
    bool ret = agxSWIGPINVOKE.Frame_hasChildren(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes from the native call; a null frame is sent as a zero pointer.
  /// </summary>
  public bool removeChild(Frame frame) {
    bool ret = agxSWIGPINVOKE.Frame_removeChild(swigCPtr, Frame.getCPtr(frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllChildren() {
    agxSWIGPINVOKE.Frame_removeAllChildren(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rather than allocating, a wrapper is taken from RigidBody's object pool and re-pointed with
  /// ownership false. The pending-exception check runs before the pool is touched, so a failed
  /// native call draws no pooled item; a zero pointer gives null.
  /// </summary>
  public RigidBody getRigidBody() {
    System.IntPtr cPtr = agxSWIGPINVOKE.Frame_getRigidBody__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void updateLocalMatrix() {
    agxSWIGPINVOKE.Frame_updateLocalMatrix(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateLocalMatrixSSE() {
    agxSWIGPINVOKE.Frame_updateLocalMatrixSSE(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null obj becomes a zero pointer; a zero result yields null, otherwise a non-owning Frame
  /// around the returned pointer.
  /// </summary>
  public static Frame fromSerializable(Serializable obj) {
    System.IntPtr cPtr = agxSWIGPINVOKE.Frame_fromSerializable(Serializable.getCPtr(obj));
    Frame ret = (cPtr == System.IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native side yields null; otherwise the Serializable wrapper does not
  /// own its pointer.
  /// </summary>
  public Serializable asSerializable() {
    System.IntPtr cPtr = agxSWIGPINVOKE.Frame_asSerializable(swigCPtr);
    Serializable ret = (cPtr == System.IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getRigidBody, the pooled wrapper is reconfigured with ownership true, so that Uuid
  /// wrapper is responsible for releasing the returned native object.
  /// </summary>
  public Uuid getUuid() {
    System.IntPtr cPtr = agxSWIGPINVOKE.Frame_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.Frame_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.Frame_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the flag that getEnableSerialization returns.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.Frame_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The uuid is passed as its native handle; a null uuid is sent as a zero pointer.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.Frame_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.Frame_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
