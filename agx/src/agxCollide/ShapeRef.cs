/*
 * Wraps a native reference handle to a collision shape, and each method forwards to
 * agxCollideSWIGPINVOKE using the stored handle. The handle in swigCPtr, together with the
 * ownership flag swigCMemOwn, decides whether Dispose, the finalizer or ClearObjectForPool
 * releases the native object. Most calls check SWIGPendingException right after the native call
 * returns and rethrow any queued exception. Methods that return native objects take wrapper
 * instances from per-type object pools and rebind them with ReconfigurePooledObject, usually as
 * non-owning, so the wrappers can be recycled through ReturnToPool. Equality and hashing use the
 * native pointer of the held Shape rather than this wrapper's own pointer.
 */
namespace agxCollide {
public class ShapeRef : agx.CSBase, agx.IPoolable {
  /// <summary>
  /// Native address of this reference object. A zero handle means the wrapper has been disposed or
  /// cleared for the pool and holds nothing.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. It is cleared before
  /// every release so that a second Dispose, the finalizer or a pool clear does not release the
  /// object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Binds an existing native pointer. With cMemoryOwn true, disposal will release it. Every other
  /// constructor ends up here.
  /// </summary>
  public ShapeRef(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero pointer, so passing null to any method that
  /// takes a ShapeRef sends a null native pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ShapeRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle and leaves the ownership flag alone. ReconfigurePooledObject sets the
  /// flag first and then calls this.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the pointer of the Shape returned by get(), not this wrapper's pointer. Each call
  /// therefore makes a native call and takes a Shape wrapper from the pool.
  /// </summary>
  public override int GetHashCode() {
    return Shape.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct ShapeRef wrappers count as equal when they hold the same native Shape. For
  /// example, refs built as new ShapeRef(s) and new ShapeRef(s) compare equal, while their own
  /// swigCPtr values differ.
  /// </summary>
  public override bool Equals(object rhs)
  {
      ShapeRef rhsRef = rhs as ShapeRef;
      if (rhsRef != null)
        return Shape.getCPtr(get()).Handle == Shape.getCPtr(rhsRef.get()).Handle;
      else
        return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object skip this operator during the null test, which would otherwise recurse.
  /// With both sides null the result is true; with only the left side null it is false.
  /// </summary>
  public static bool operator ==(ShapeRef o1, ShapeRef o2)
  {
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
  }

  public static bool operator !=(ShapeRef o1, ShapeRef o2)
  {
      return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does not branch on that value. Both paths
  /// release the same way.
  /// </summary>
  ~ShapeRef() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit dispose the finalizer is suppressed, because the native side has already
  /// been handled and the handle zeroed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so that a concurrent Dispose and ClearObjectForPool cannot both release
  /// the native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Objects that isReferencedClass() reports as referenced are released with unreference().
      // All others are deleted with delete_ShapeRef. In both cases this happens only when the
      // wrapper owns a non-zero handle.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          // The ownership flag drops before the release call, so if the release throws, no later
          // path tries it again.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and dropped, so disposal
            // still goes on to zero the handle.
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ShapeRef(swigCPtr);
        }
      }
      // The handle is zeroed whether or not anything was released. A non-owning wrapper also ends
      // up empty, and ClearObjectForPool will later report false for it.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// All ShapeRef wrappers share the single pool instance.
  /// </summary>
  public static agx.ObjectPool<ShapeRef> GetObjectPool() {
    return agx.ObjectPool<ShapeRef>.Instance;
  }

  /// <summary>
  /// Empties the wrapper so it can be reused. It returns true only if a handle was present. An
  /// owned object is always deleted with delete_ShapeRef here, without the isReferencedClass()
  /// branch that Dispose uses.
  /// </summary>
  public bool ClearObjectForPool() {
    bool hadObject = false;
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ShapeRef(swigCPtr);
        }
        hadObject = true;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return hadObject;
  }

  /// <summary>
  /// The pool receives the wrapper only when ClearObjectForPool found a handle. A wrapper that was
  /// already disposed or cleared returns false and is not added to the pool a second time.
  /// </summary>
  public void ReturnToPool() {
    if ( ClearObjectForPool() )
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Rebinds a pooled wrapper to a new native pointer. The ownership flag is set before the handle
  /// so that both are in place before the wrapper is used.
  /// </summary>
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Allocates a new native ShapeRef and takes ownership of it. Any exception queued by the native
  /// constructor is rethrown after the chained constructor has already stored the handle.
  /// </summary>
  public ShapeRef() : this(agxCollideSWIGPINVOKE.new_ShapeRef__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning reference to the given shape. A null shape is passed as a zero pointer.
  /// </summary>
  public ShapeRef(Shape ptr) : this(agxCollideSWIGPINVOKE.new_ShapeRef__SWIG_1(Shape.getCPtr(ptr)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native reference from rp, so disposing this wrapper does not touch the
  /// native reference held by rp.
  /// </summary>
  public ShapeRef(ShapeRef rp) : this(agxCollideSWIGPINVOKE.new_ShapeRef__SWIG_2(ShapeRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this native reference. The native call returns a pointer, which is wrapped in
  /// a pooled, non-owning ShapeRef. A zero pointer yields null.
  /// </summary>
  public ShapeRef Assign(ShapeRef rp) {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_Assign__SWIG_0(swigCPtr, ShapeRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ShapeRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pattern as the ShapeRef overload, but it assigns a Shape directly.
  /// </summary>
  public ShapeRef Assign(Shape ptr) {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_Assign__SWIG_1(swigCPtr, Shape.getCPtr(ptr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ShapeRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool LessThan(ShapeRef rp) {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_LessThan(swigCPtr, ShapeRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the other Shape-returning getters share one shape: a zero pointer gives null, and
  /// otherwise a pooled Shape wrapper is bound as non-owning. Disposing the result therefore does
  /// not release the shape.
  /// </summary>
  public Shape __ref__() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef___ref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Shape __deref__() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef___deref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode compare through this call.
  /// </summary>
  public Shape get() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_get(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_Not(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is non-owning, like the other getters. Releasing the native reference
  /// does not hand ownership to the managed side.
  /// </summary>
  public Shape release() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_release(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void forceClear() {
    agxCollideSWIGPINVOKE.ShapeRef_forceClear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ShapeRef rp) {
    agxCollideSWIGPINVOKE.ShapeRef_swap(swigCPtr, ShapeRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTypeName(byte type) {
    string ret = agxCollideSWIGPINVOKE.ShapeRef_getTypeName__SWIG_0(swigCPtr, type);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTypeName() {
    string ret = agxCollideSWIGPINVOKE.ShapeRef_getTypeName__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is bound with owner false, the same as the plain getters.
  /// </summary>
  public Shape clone() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public byte getType() {
    byte ret = agxCollideSWIGPINVOKE.ShapeRef_getType(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGroup() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_isGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pooled ShapeGroup wrapper, or null when the native call yields a zero pointer.
  /// </summary>
  public ShapeGroup asGroup() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asGroup__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The bounding volume is wrapped with ownership false, as a view into native data.
  /// calculateLocalBound and calculateBound instead pass true, so the AABBs they return are
  /// released with their wrappers.
  /// </summary>
  public BoundingAABB getBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ShapeRef_getBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ShapeRef_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ShapeRef_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolume() {
    double ret = agxCollideSWIGPINVOKE.ShapeRef_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The inertia matrix wrapper is created owning, so disposing it releases the native matrix.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.ShapeRef_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.ShapeRef_propagateTransform(swigCPtr, transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoundingAABB updateBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ShapeRef_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB calculateLocalBound() {
    // This is an owning wrapper, unlike getBoundingVolume and updateBoundingVolume.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ShapeRef_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// localAABB is passed by pointer, and a null AABB becomes a zero pointer.
  /// </summary>
  public double calculateBoundingRadius(BoundingAABB localAABB) {
    double ret = agxCollideSWIGPINVOKE.ShapeRef_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry getGeometry() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_getGeometry__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.ShapeRef_getTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.ShapeRef_getLocalTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a transform and a local bound and returns a new, owning AABB wrapper.
  /// </summary>
  public BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, BoundingAABB localBound) {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ShapeRef_calculateBound(swigCPtr, transform, BoundingAABB.getCPtr(localBound)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getModifiedCount() {
    uint ret = agxCollideSWIGPINVOKE.ShapeRef_getModifiedCount(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.ShapeRef_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderData getRenderData() {
    // Unlike the pooled getters, this builds a fresh non-owning RenderData wrapper. The wrapper is
    // created before the pending-exception check, so it may be discarded when an exception is
    // rethrown.
    global::System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_getRenderData__SWIG_0(swigCPtr);
    RenderData ret = (cPtr == global::System.IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the following as* casts all follow one shape. Each asks the native side for a typed
  /// pointer and returns null on zero, or otherwise a pooled wrapper of that type bound as
  /// non-owning.
  /// </summary>
  public Shape asShape() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asShape(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Box asBox() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asBox(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Box ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Box.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Capsule asCapsule() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asCapsule(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Capsule ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Capsule.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cylinder asCylinder() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cylinder ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Cylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCylinder asHollowCylinder() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asHollowCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCylinder ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = HollowCylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cone asCone() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cone ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Cone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCone asHollowCone() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asHollowCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCone ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = HollowCone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Line asLine() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asLine(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Line ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Line.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Mesh asMesh() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asMesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Mesh ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Mesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Trimesh asTrimesh() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asTrimesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Convex asConvex() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asConvex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HeightField asHeightField() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asHeightField(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HeightField ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Plane asPlane() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asPlane(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Plane ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Plane.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// This is the same pattern as asGroup, through a different native entry point.
  /// </summary>
  public ShapeGroup asShapeGroup() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asShapeGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Sphere asSphere() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asSphere(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Sphere ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Sphere.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The pointer for obj is taken with the getCPtr of its wrapper type. The result is a pooled,
  /// non-owning Shape, or null.
  /// </summary>
  public Shape fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_fromSerializable(swigCPtr, SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asSerializable(swigCPtr);
    // A plain wrapper is built here rather than a pooled one, non-owning, and null for a zero
    // pointer.
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Unlike every other getter here, this one rebinds with owner true. The Uuid wrapper is
      // therefore marked as owning the native object it receives.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.ShapeRef_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.ShapeRef_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.ShapeRef_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.ShapeRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here to the end, the methods skip the SWIGPendingException check and return the native
  /// result directly.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    agxCollideSWIGPINVOKE.ShapeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCollideSWIGPINVOKE.ShapeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    agxCollideSWIGPINVOKE.ShapeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this for referenced classes in place of delete_ShapeRef.
    agxCollideSWIGPINVOKE.ShapeRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native reference count as reported, with no pending-exception check.
  /// </summary>
  public int getReferenceCount() {
    return agxCollideSWIGPINVOKE.ShapeRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxCollideSWIGPINVOKE.ShapeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxCollideSWIGPINVOKE.ShapeRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxCollideSWIGPINVOKE.ShapeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxCollideSWIGPINVOKE.ShapeRef_getEnableUuidGeneration(swigCPtr);
  }
}
}
