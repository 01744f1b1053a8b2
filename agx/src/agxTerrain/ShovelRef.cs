/*
 * Wraps a native, reference-counted handle to a Shovel so managed code can create, copy, compare
 * and release it, and passes shovel configuration and excavation queries through to the object it
 * holds. Each public method hands swigCPtr, the address of the native reference object, to a
 * matching entry in agxTerrainSWIGPINVOKE. Most methods then rethrow any exception the native side
 * left pending. swigCMemOwn tracks ownership: wrappers made by the public constructors own their
 * native reference and release it once, in Dispose or the finalizer. Wrappers returned from
 * Assign, get, __deref__ and release are built non-owning. Equality and hashing go through get(),
 * so they compare the Shovel that is held, not the reference object.
 */
namespace agxTerrain {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Derives from agx.CSBase, whose isReferencedClass() decides which release path Dispose takes.
  /// It implements IDisposable so callers can free the native reference at a known point instead of
  /// waiting for the finalizer.
  /// </summary>
  public class ShovelRef : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address of the reference object this wrapper stands for. HandleRef keeps the wrapper
    /// reachable until a native call that uses it returns. Dispose resets it to a zero handle,
    /// after which every native call through this wrapper passes a zero pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must release the native reference. Dispose clears it before
    /// releasing, so the release runs at most once for each wrapper.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer as it is. cMemoryOwn decides whether Dispose will later
    /// unreference or delete it. The other constructors and the non-owning results of Assign, get
    /// and release all funnel through here.
    /// </summary>
    public ShovelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native calls the raw handle. A null wrapper maps to a zero pointer instead of
    /// throwing, so the copy constructor, Assign, LessThan and swap send a null argument to native
    /// code as zero.
    /// </summary>
    public static HandleRef getCPtr(ShovelRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Points this wrapper at another native object. It does not change swigCMemOwn and does not
    /// release the previous pointer, so the caller must settle ownership of both the old and the
    /// new pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the address of the Shovel that get() returns, not the address of the reference
    /// object. Two separate ShovelRef wrappers that hold the same Shovel therefore hash alike,
    /// which matches Equals. If the held Shovel changes, the hash changes too, so a ShovelRef
    /// stored as a dictionary key must keep the same target while it is stored.
    /// </summary>
    public override int GetHashCode() {
      return Shovel.getCPtr(get()).Handle.GetHashCode();
    }

    /// <summary>
    /// Two ShovelRef wrappers are equal when get() yields the same native Shovel address, even if
    /// their reference objects differ. For example, a copy made with the ShovelRef(ShovelRef)
    /// constructor has its own reference object but compares equal to its source. Anything that is
    /// not a ShovelRef, including null, goes to the base class comparison.
    /// </summary>
    public override bool Equals(System.Object rhs) {
      var other = rhs as ShovelRef;
      if (other == null) return base.Equals(rhs);
      return Shovel.getCPtr(get()).Handle == Shovel.getCPtr(other.get()).Handle;
    }

    /// <summary>
    /// ReferenceEquals does the null tests so that this operator is not re-entered. Both null gives
    /// true, and only the left null gives false. Otherwise Equals decides: a == null with a live
    /// wrapper becomes a.Equals(null), which falls through to the base comparison.
    /// </summary>
    public static bool operator ==(ShovelRef o1, ShovelRef o2) {
      if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator !=(ShovelRef o1, ShovelRef o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// Runs only when Dispose() was not called, because Dispose suppresses finalization. It
    /// releases the native reference from the finalizer thread with disposing set to false.
    /// </summary>
    ~ShovelRef() {
      Dispose(false);
    }

    /// <summary>
    /// Releases the native reference now and takes the wrapper off the finalization queue, so the
    /// finalizer does not run a second release later.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// lock(this) serializes the release, so a Dispose racing the finalizer, or two Dispose calls,
    /// cannot both release. isReferencedClass() chooses between dropping one native reference count
    /// and deleting the native object outright.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Reference-counted path: this wrapper gives up its hold through the no-argument
        // unreference() instead of deleting the object.
        if (isReferencedClass()) {
          // Only an owning wrapper with a non-zero pointer releases anything. A non-owning
          // wrapper, such as the result of Assign, skips straight to the handle reset below. For
          // example, new ShovelRef(p, false).Dispose() releases nothing and only zeroes the
          // handle.
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // Ownership is dropped before the native call. A repeated Dispose, or one reached
            // after the call threw, then finds swigCMemOwn false and cannot release twice.
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException)
            { // accessing freed memory in the referring assembly
            }
          }
        }
        else {
          // Non-reference-counted path: the same ownership and non-zero test, but the native
          // object is deleted directly.
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // Deletes the native object that this wrapper owns.
            agxTerrainSWIGPINVOKE.delete_ShovelRef(swigCPtr);
          }
        }
        // Cleared whether or not anything was released. Any later call through this wrapper passes
        // a zero pointer rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates an owning wrapper around a new native reference made by the no-argument native
    /// constructor. The native call runs in the chained constructor before this body, so the
    /// pending-exception check here sees any error it recorded and rethrows it. The other
    /// constructors below use the same pattern.
    /// </summary>
    public ShovelRef() : this(agxTerrainSWIGPINVOKE.new_ShovelRef__SWIG_0(), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning wrapper around a new native reference built from ptr's native Shovel
    /// pointer.
    /// </summary>
    public ShovelRef(Shovel ptr) : this(agxTerrainSWIGPINVOKE.new_ShovelRef__SWIG_1(Shovel.getCPtr(ptr)), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy construction: rp's handle goes to native code, and a new native reference object comes
    /// back, owned by the new wrapper. Disposing either wrapper releases only its own reference
    /// object and leaves the other's in place. A null rp reaches native code as a zero pointer
    /// through getCPtr.
    /// </summary>
    public ShovelRef(ShovelRef rp) : this(agxTerrainSWIGPINVOKE.new_ShovelRef__SWIG_2(ShovelRef.getCPtr(rp)), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Hands this wrapper's handle and rp's handle to the native assignment entry, then wraps the
    /// returned pointer as a non-owning ShovelRef. Disposing the result releases nothing, and this
    /// wrapper keeps its ownership flag.
    /// </summary>
    public ShovelRef Assign(ShovelRef rp) {
      ShovelRef ret = new ShovelRef(agxTerrainSWIGPINVOKE.ShovelRef_Assign__SWIG_0(swigCPtr, ShovelRef.getCPtr(rp)), false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the overload above but takes a Shovel pointer directly. The returned ShovelRef is
    /// again non-owning.
    /// </summary>
    public ShovelRef Assign(Shovel ptr) {
      ShovelRef ret = new ShovelRef(agxTerrainSWIGPINVOKE.ShovelRef_Assign__SWIG_1(swigCPtr, Shovel.getCPtr(ptr)), false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Ordering comes from the native comparison and is separate from Equals, which only tests
    /// whether both references hold the same Shovel.
    /// </summary>
    public bool LessThan(ShovelRef rp) {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_LessThan(swigCPtr, ShovelRef.getCPtr(rp));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike get and __deref__, this wraps the returned pointer without a zero check. If the
    /// native call returns a zero pointer, the result is a non-null Shovel around that zero pointer
    /// rather than null.
    /// </summary>
    public Shovel __ref__() {
      Shovel ret = new Shovel(agxTerrainSWIGPINVOKE.ShovelRef___ref__(swigCPtr), false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero native pointer becomes null. Otherwise the Shovel wrapper is non-owning, so disposing
    /// it leaves the native object alone.
    /// </summary>
    public Shovel __deref__() {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.ShovelRef___deref__(swigCPtr);
      Shovel ret = (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same null and ownership rules as __deref__. Equals and GetHashCode call this, so each
    /// comparison or hash makes a native call and allocates a temporary Shovel wrapper.
    /// </summary>
    public Shovel get() {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.ShovelRef_get(swigCPtr);
      Shovel ret = (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Not() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_Not(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_isValid(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is built non-owning, as in get, and is null when the native call returns a zero
    /// pointer.
    /// </summary>
    public Shovel release() {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.ShovelRef_release(swigCPtr);
      Shovel ret = (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void forceClear() {
      agxTerrainSWIGPINVOKE.ShovelRef_forceClear(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both reference objects are passed by native address. A null rp is sent as a zero pointer.
    /// </summary>
    public void swap(ShovelRef rp) {
      agxTerrainSWIGPINVOKE.ShovelRef_swap(swigCPtr, ShovelRef.getCPtr(rp));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a RigidBody wrapper from that type's object pool instead of allocating one, and
    /// reconfigures it as non-owning over the native pointer. The pending-exception check runs
    /// before the pool is touched, so a native error takes no pooled item. A zero pointer yields
    /// null.
    /// </summary>
    public agx.RigidBody getRigidBody() {
      IntPtr tmpObj = agxTerrainSWIGPINVOKE.ShovelRef_getRigidBody(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (tmpObj != IntPtr.Zero)
      {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmpObj, false);
      }
      return ret;
    }

    /// <summary>
    /// mode is sent as its integer value. The settings wrapper is built non-owning, so the native
    /// settings must stay alive on the native side while the wrapper is in use.
    /// </summary>
    public Shovel.ExcavationSettings getExcavationSettings(Shovel.ExcavationMode mode) {
      Shovel.ExcavationSettings ret = new Shovel.ExcavationSettings(agxTerrainSWIGPINVOKE.ShovelRef_getExcavationSettings(swigCPtr, (int)mode), false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Edge wrapper is built owning, so it releases the native Edge it wraps when disposed.
    /// getTopEdgeWorld and the two cutting-edge getters below follow the same rule.
    /// </summary>
    public agx.Edge getTopEdge() {
      agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.ShovelRef_getTopEdge(swigCPtr), true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Edge getTopEdgeWorld() {
      agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.ShovelRef_getTopEdgeWorld(swigCPtr), true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Edge getCuttingEdge() {
      agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.ShovelRef_getCuttingEdge(swigCPtr), true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Edge getCuttingEdgeWorld() {
      agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.ShovelRef_getCuttingEdgeWorld(swigCPtr), true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// agx.Vec3 comes straight back from the native-call layer, with no pointer wrapper or
    /// ownership flag to manage. getCuttingDirectionWorld works the same way.
    /// </summary>
    public agx.Vec3 getCuttingDirection() {
      agx.Vec3 ret = agxTerrainSWIGPINVOKE.ShovelRef_getCuttingDirection(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getCuttingDirectionWorld() {
      agx.Vec3 ret = agxTerrainSWIGPINVOKE.ShovelRef_getCuttingDirectionWorld(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getToothLength() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getToothLength(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getToothMinimumRadius() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getToothMinimumRadius(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getToothMaximumRadius() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getToothMaximumRadius(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The count is an unsigned 64-bit value, the same type that setNumberOfTeeth accepts.
    /// </summary>
    public ulong getNumberOfTeeth() {
      ulong ret = agxTerrainSWIGPINVOKE.ShovelRef_getNumberOfTeeth(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double computeCuttingEdgeLength() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_computeCuttingEdgeLength(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// mode goes over as its integer value and the settings by their native pointer. No ownership
    /// flag is changed on excavationSettings by this call.
    /// </summary>
    public void setExcavationSettings(Shovel.ExcavationMode mode, Shovel.ExcavationSettings excavationSettings) {
      agxTerrainSWIGPINVOKE.ShovelRef_setExcavationSettings(swigCPtr, (int)mode, Shovel.ExcavationSettings.getCPtr(excavationSettings));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends the Edge by its native pointer. setCuttingEdge below does the same. Neither changes
    /// any ownership flag.
    /// </summary>
    public void setTopEdge(agx.Edge topEdge) {
      agxTerrainSWIGPINVOKE.ShovelRef_setTopEdge(swigCPtr, agx.Edge.getCPtr(topEdge));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCuttingEdge(agx.Edge cuttingEdge) {
      agxTerrainSWIGPINVOKE.ShovelRef_setCuttingEdge(swigCPtr, agx.Edge.getCPtr(cuttingEdge));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The vector is passed by value, matching how the Vec3 getters return it.
    /// </summary>
    public void setCuttingDirection(agx.Vec3 cuttingDirection) {
      agxTerrainSWIGPINVOKE.ShovelRef_setCuttingDirection(swigCPtr, cuttingDirection);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setToothLength(double length) {
      agxTerrainSWIGPINVOKE.ShovelRef_setToothLength(swigCPtr, length);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setToothMinimumRadius(double radius) {
      agxTerrainSWIGPINVOKE.ShovelRef_setToothMinimumRadius(swigCPtr, radius);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setToothMaximumRadius(double radius) {
      agxTerrainSWIGPINVOKE.ShovelRef_setToothMaximumRadius(swigCPtr, radius);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setNumberOfTeeth(ulong count) {
      agxTerrainSWIGPINVOKE.ShovelRef_setNumberOfTeeth(swigCPtr, count);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setNoMergeExtensionDistance(double extensionDistance) {
      agxTerrainSWIGPINVOKE.ShovelRef_setNoMergeExtensionDistance(swigCPtr, extensionDistance);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMinimumSubmergedContactLengthFraction(double minimumSubmergedContactLengthFraction) {
      agxTerrainSWIGPINVOKE.ShovelRef_setMinimumSubmergedContactLengthFraction(swigCPtr, minimumSubmergedContactLengthFraction);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The plane comes back as an opaque pointer wrapper built owning, so disposing the result
    /// releases that native object. terrain goes as a native pointer and mode as its integer value.
    /// </summary>
    public SWIGTYPE_p_agx__PlaneTT_double_t getCurrentSeparationPlane(Terrain terrain, Shovel.ExcavationMode mode) {
      SWIGTYPE_p_agx__PlaneTT_double_t ret = new SWIGTYPE_p_agx__PlaneTT_double_t(agxTerrainSWIGPINVOKE.ShovelRef_getCurrentSeparationPlane(swigCPtr, Terrain.getCPtr(terrain), (int)mode), true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMinimumSubmergedContactLengthFraction() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getMinimumSubmergedContactLengthFraction(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getNoMergeExtensionDistance() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getNoMergeExtensionDistance(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setVerticalBladeSoilMergeDistance(double verticalSoilBladeMergeDistance) {
      agxTerrainSWIGPINVOKE.ShovelRef_setVerticalBladeSoilMergeDistance(swigCPtr, verticalSoilBladeMergeDistance);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSecondarySeparationDeadloadLimit(double secondarySeparationLimit) {
      agxTerrainSWIGPINVOKE.ShovelRef_setSecondarySeparationDeadloadLimit(swigCPtr, secondarySeparationLimit);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getVerticalBladeSoilMergeDistance() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getVerticalBladeSoilMergeDistance(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPenetrationDepthThreshold(double depthThreshold) {
      agxTerrainSWIGPINVOKE.ShovelRef_setPenetrationDepthThreshold(swigCPtr, depthThreshold);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getPenetrationDepthThreshold() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getPenetrationDepthThreshold(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPenetrationForceScaling(double penetrationForceScaling) {
      agxTerrainSWIGPINVOKE.ShovelRef_setPenetrationForceScaling(swigCPtr, penetrationForceScaling);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getPenetrationForceScaling() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getPenetrationForceScaling(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableParticleFreeDeformers(bool enable) {
      agxTerrainSWIGPINVOKE.ShovelRef_setEnableParticleFreeDeformers(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableParticleFreeDeformers() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getEnableParticleFreeDeformers(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setAlwaysRemoveShovelContacts(bool enable) {
      agxTerrainSWIGPINVOKE.ShovelRef_setAlwaysRemoveShovelContacts(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getAlwaysRemoveShovelContacts() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getAlwaysRemoveShovelContacts(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setMaxPenetrationForce(double maxPenetrationForce) {
      agxTerrainSWIGPINVOKE.ShovelRef_setMaxPenetrationForce(swigCPtr, maxPenetrationForce);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getMaxPenetrationForce() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getMaxPenetrationForce(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSecondarySeparationDeadloadLimit() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getSecondarySeparationDeadloadLimit(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// terrain is sent by its native pointer, and the vector is returned by value like the other
    /// Vec3 getters. getSecondarySeparationAngle below takes terrain the same way.
    /// </summary>
    public agx.Vec3 getSecondaryCuttingDirection(Terrain terrain) {
      agx.Vec3 ret = agxTerrainSWIGPINVOKE.ShovelRef_getSecondaryCuttingDirection(swigCPtr, Terrain.getCPtr(terrain));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSecondarySeparationAngle(Terrain terrain) {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getSecondarySeparationAngle(swigCPtr, Terrain.getCPtr(terrain));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDeadLoadFraction() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getDeadLoadFraction(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getInnerContactArea() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getInnerContactArea(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setContactRegionThreshold(double contactRegionThreshold) {
      agxTerrainSWIGPINVOKE.ShovelRef_setContactRegionThreshold(swigCPtr, contactRegionThreshold);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getContactRegionThreshold() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getContactRegionThreshold(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setContactRegionVerticalLimit(double verticalLimit) {
      agxTerrainSWIGPINVOKE.ShovelRef_setContactRegionVerticalLimit(swigCPtr, verticalLimit);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getContactRegionVerticalLimit() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getContactRegionVerticalLimit(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableInnerShapeCreateDynamicMass(bool enable) {
      agxTerrainSWIGPINVOKE.ShovelRef_setEnableInnerShapeCreateDynamicMass(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableInnerShapeCreateDynamicMass() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getEnableInnerShapeCreateDynamicMass(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableParticleForceFeedback(bool enable) {
      agxTerrainSWIGPINVOKE.ShovelRef_setEnableParticleForceFeedback(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableParticleForceFeedback() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getEnableParticleForceFeedback(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnable(bool enable) {
      agxTerrainSWIGPINVOKE.ShovelRef_setEnable(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnable() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getEnable(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleInclusionMultiplier() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getParticleInclusionMultiplier(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setParticleInclusionMultiplier(double radiusMultiplier) {
      agxTerrainSWIGPINVOKE.ShovelRef_setParticleInclusionMultiplier(swigCPtr, radiusMultiplier);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards collection and simulation as native pointers and returns the native result
    /// unchanged. uninitializeCollection below takes the same pair.
    /// </summary>
    public bool initializeCollection(TerrainToolCollection collection, agxSDK.Simulation simulation) {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_initializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), agxSDK.Simulation.getCPtr(simulation));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void uninitializeCollection(TerrainToolCollection collection, agxSDK.Simulation simulation) {
      agxTerrainSWIGPINVOKE.ShovelRef_uninitializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), agxSDK.Simulation.getCPtr(simulation));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// onPre and onPost forward only the collection pointer. Any native error is rethrown after the
    /// call returns.
    /// </summary>
    public void onPre(TerrainToolCollection collection) {
      agxTerrainSWIGPINVOKE.ShovelRef_onPre(swigCPtr, TerrainToolCollection.getCPtr(collection));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void onPost(TerrainToolCollection collection) {
      agxTerrainSWIGPINVOKE.ShovelRef_onPost(swigCPtr, TerrainToolCollection.getCPtr(collection));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeTerrainShovelContacts(TerrainToolCollection collection) {
      agxTerrainSWIGPINVOKE.ShovelRef_removeTerrainShovelContacts(swigCPtr, TerrainToolCollection.getCPtr(collection));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeTerrainShovelContactsDeformer(TerrainToolCollection collection) {
      agxTerrainSWIGPINVOKE.ShovelRef_removeTerrainShovelContactsDeformer(swigCPtr, TerrainToolCollection.getCPtr(collection));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three submersion tests differ only in their extra arguments: terrain alone, or a height
    /// field plus terrain. Each argument goes by native pointer.
    /// </summary>
    public bool isEdgeSubmerged(agx.Edge edge, Terrain terrain) {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_isEdgeSubmerged(swigCPtr, agx.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isEdgeSubmergedInSolid(agx.Edge edge, Terrain terrain) {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_isEdgeSubmergedInSolid(swigCPtr, agx.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isEdgeSubmergedInHeightfield(agx.Edge edge, agxCollide.HeightField heightfield, Terrain terrain) {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_isEdgeSubmergedInHeightfield(swigCPtr, agx.Edge.getCPtr(edge), agxCollide.HeightField.getCPtr(heightfield), Terrain.getCPtr(terrain));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes the same edge and terrain pair as isEdgeSubmerged, but returns a length instead of a
    /// bool.
    /// </summary>
    public double getSubmergedEdgeLength(agx.Edge edge, Terrain terrain) {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_getSubmergedEdgeLength(swigCPtr, agx.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getCuttingEdgeVelocity() {
      agx.Vec3 ret = agxTerrainSWIGPINVOKE.ShovelRef_getCuttingEdgeVelocity(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void correctShovelVectors() {
      agxTerrainSWIGPINVOKE.ShovelRef_correctShovelVectors(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// terrain, activeZone and innerParticles are each passed by native pointer. Nothing is
    /// returned here.
    /// </summary>
    public void calculateDeadLoadFraction(Terrain terrain, ActiveZone activeZone, agx.GranularBodyPtrVector innerParticles) {
      agxTerrainSWIGPINVOKE.ShovelRef_calculateDeadLoadFraction(swigCPtr, Terrain.getCPtr(terrain), ActiveZone.getCPtr(activeZone), agx.GranularBodyPtrVector.getCPtr(innerParticles));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setInnerContactArea(double contactArea) {
      agxTerrainSWIGPINVOKE.ShovelRef_setInnerContactArea(swigCPtr, contactArea);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSettingsAreDirty(bool enable) {
      agxTerrainSWIGPINVOKE.ShovelRef_setSettingsAreDirty(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getSettingsAreDirty() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getSettingsAreDirty(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native value as it is. setContactRegionThreshold is not called, so the stored
    /// threshold is unchanged.
    /// </summary>
    public double computeDefaultContactRegionThreshold() {
      double ret = agxTerrainSWIGPINVOKE.ShovelRef_computeDefaultContactRegionThreshold(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// From here through getEnableUuidGeneration, every method except setUuid skips the
    /// pending-exception check. A native error recorded during these calls is not rethrown by these
    /// methods.
    /// </summary>
    public void reference(IntPtr ptr) {
      agxTerrainSWIGPINVOKE.ShovelRef_reference__SWIG_0(swigCPtr, ptr);
    }

    /// <summary>
    /// Dispose calls the no-argument unreference() counterpart when isReferencedClass() is true.
    /// Each extra call to this method needs a matching unreference for the counts to balance.
    /// </summary>
    public void reference() {
      agxTerrainSWIGPINVOKE.ShovelRef_reference__SWIG_1(swigCPtr);
    }

    public void unreference(IntPtr ptr) {
      agxTerrainSWIGPINVOKE.ShovelRef_unreference__SWIG_0(swigCPtr, ptr);
    }

    public void unreference() {
      agxTerrainSWIGPINVOKE.ShovelRef_unreference__SWIG_1(swigCPtr);
    }

    public int getReferenceCount() {
      int ret = agxTerrainSWIGPINVOKE.ShovelRef_getReferenceCount(swigCPtr);
      return ret;
    }

    public void setFinished() {
      agxTerrainSWIGPINVOKE.ShovelRef_setFinished(swigCPtr);
    }

    public bool isFinished() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_isFinished(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Unlike getRigidBody, the pooled Uuid is reconfigured as owning, so it is responsible for
    /// releasing the native Uuid it wraps. A zero pointer yields null.
    /// </summary>
    public agx.Uuid getUuid() {
      IntPtr tmpObj = agxTerrainSWIGPINVOKE.ShovelRef_getUuid(swigCPtr);
      agx.Uuid ret = null;
      if (tmpObj != IntPtr.Zero)
      {
        ret = agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmpObj, true);
      }
      return ret;
    }

    /// <summary>
    /// uuid is passed by its native pointer. This is the only setter in this closing group that
    /// checks for a pending native exception.
    /// </summary>
    public void setUuid(agx.Uuid uuid) {
      agxTerrainSWIGPINVOKE.ShovelRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getIndex() {
      uint ret = agxTerrainSWIGPINVOKE.ShovelRef_getIndex(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The flag is passed straight through with no pending-exception check, as is
    /// setEnableUuidGeneration below.
    /// </summary>
    public void setEnableSerialization(bool flag) {
      agxTerrainSWIGPINVOKE.ShovelRef_setEnableSerialization(swigCPtr, flag);
    }

    public bool getEnableSerialization() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getEnableSerialization(swigCPtr);
      return ret;
    }

    public void setEnableUuidGeneration(bool flag) {
      agxTerrainSWIGPINVOKE.ShovelRef_setEnableUuidGeneration(swigCPtr, flag);
    }

    public bool getEnableUuidGeneration() {
      bool ret = agxTerrainSWIGPINVOKE.ShovelRef_getEnableUuidGeneration(swigCPtr);
      return ret;
    }

  }

}
