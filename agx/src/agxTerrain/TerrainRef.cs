/*
 * Gives C# code access to a native reference-holding object by forwarding each member to a
 * matching entry point in agxTerrainSWIGPINVOKE, always passing the held native pointer swigCPtr
 * as the first argument. Most members follow one pattern: make the native call, then check
 * agxTerrainSWIGPINVOKE.SWIGPendingException and rethrow any pending error before returning.
 * Native pointers that come back are wrapped in new C# objects, with a flag saying whether that
 * wrapper owns the native memory, and a zero pointer mostly becomes null. Lifetime runs through
 * Dispose and the finalizer. They unreference or delete the native object only when this wrapper
 * owns it, and then zero the held pointer, so later calls pass a null native address.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Equality and hashing do not use this object's own native address. They compare the Terrain
/// addresses that get() returns, so two separate TerrainRef instances that resolve to the same
/// Terrain are equal. Every member other than the constructors, getCPtr and the equality operators
/// calls into agxTerrainSWIGPINVOKE, so each call crosses into native code.
/// </summary>
public class TerrainRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the held object, paired with this wrapper. A HandleRef keeps the wrapper
  /// reachable until a platform-invoke call that receives it returns. Dispose replaces it with a
  /// zero handle, and every later forwarded call then passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Both release branches in Dispose
  /// require it and clear it before releasing. A wrapper built with false therefore never
  /// unreferences or deletes anything.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code. cMemoryOwn decides whether
  /// Dispose will release it later. Members below pass false when they only expose an object held
  /// elsewhere, and true for results handed over to the caller.
  /// </summary>
  public TerrainRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces the handle that native calls receive. A null wrapper maps to a zero handle, so
  /// members that take a TerrainRef argument send a null native pointer instead of throwing a
  /// NullReferenceException. For example, getCPtr(null) yields HandleRef(null, IntPtr.Zero).
  /// </summary>
  public static HandleRef getCPtr(TerrainRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at another native address. The object it held before is not released, and
  /// swigCMemOwn is left as it was, so the ownership flag then applies to the new address.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the Terrain address returned by get(), not swigCPtr, to stay consistent with Equals:
  /// wrappers that are equal there also hash equally. Each call makes a native round trip and
  /// allocates a Terrain wrapper.
  /// </summary>
  public override int GetHashCode() { return Terrain.getCPtr(get()).Handle.GetHashCode(); }
  /// <summary>
  /// Compares the Terrain addresses that get() returns for both sides. Example: wrappers at
  /// different native addresses whose get() both yield the Terrain at address A compare equal. When
  /// rhs is not a TerrainRef, including null, comparison falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) { if (rhs is TerrainRef) return (Terrain.getCPtr(get()).Handle == Terrain.getCPtr((rhs as TerrainRef).get()).Handle);  else return base.Equals(rhs);}
  /// <summary>
  /// Both operands are cast to object so that the null checks compare references and do not call
  /// this operator again. Traced: null == null gives true; null == x gives false; x == anything
  /// goes to x.Equals, which compares get() addresses.
  /// </summary>
  public static bool operator==(TerrainRef o1, TerrainRef o2) { if (((object)o1) == ((object)null)) return ( ((object)o2) == ((object)null) ); return o1.Equals(o2); }
  /// <summary>
  /// Defined as the negation of operator== so that the two operators cannot disagree, including in
  /// the null cases.
  /// </summary>
  public static bool operator!=(TerrainRef o1, TerrainRef o2) { return !(o1 == o2); }
  /// <summary>
  /// Runs when the wrapper is collected without an explicit Dispose. Dispose(bool) never reads its
  /// argument, so this path releases the native object exactly as an explicit Dispose would.
  /// </summary>
  ~TerrainRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and then removes the wrapper from finalization. Without
  /// SuppressFinalize the finalizer would still run later, finding only a cleared flag and a zero
  /// pointer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serializes disposal on this instance so that two threads cannot both see swigCMemOwn true and
  /// release the same native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass selects the release path. In one branch the native object's reference is
      // dropped through unreference(); otherwise it is deleted through delete_TerrainRef. Either
      // way, release happens only for an owning wrapper with a non-zero pointer.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the flag before the native call means a second Dispose finds it false and
          // skips release. This holds even if unreference fails.
          swigCMemOwn = false;
          try {
            // Calls the parameterless unreference below on this same pointer. An
            // AccessViolationException from it is caught and discarded, so disposal still reaches
            // the line that zeroes the handle.
            unreference();
          } catch(AccessViolationException ) { }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // The flag is cleared before deletion here too. Trace: for an owning, non-zero wrapper,
        // the first Dispose deletes and sets the flag to false. A second Dispose fails both
        // conditions and only reassigns the zero handle.
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_TerrainRef(swigCPtr);
      }
      // Runs on every path, including for non-owning wrappers. Afterwards the handle holds
      // IntPtr.Zero and no reference to this object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native object and adopts it with ownership. The chained constructor stores the
  /// pointer first, so if a native error is pending, the exception is thrown after swigCPtr and
  /// swigCMemOwn are already set.
  /// </summary>
  public TerrainRef() : this(agxTerrainSWIGPINVOKE.new_TerrainRef__SWIG_0(), true) {
if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning native reference from a Terrain's native address. As with the other
  /// constructors, the pending-error check runs after the handle is stored.
  /// </summary>
  public TerrainRef(Terrain ptr) : this(agxTerrainSWIGPINVOKE.new_TerrainRef__SWIG_1(Terrain.getCPtr(ptr)), true) {
if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning native reference from another TerrainRef. A null rp becomes a zero pointer
  /// through getCPtr instead of a C# exception.
  /// </summary>
  public TerrainRef(TerrainRef rp) : this(agxTerrainSWIGPINVOKE.new_TerrainRef__SWIG_2(TerrainRef.getCPtr(rp)), true) {
if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs the native assignment on this object's pointer. The pointer it returns is wrapped
  /// with ownership false, so disposing the returned TerrainRef never releases anything. The
  /// returned wrapper compares by its get() result, like any other TerrainRef.
  /// </summary>
  public TerrainRef Assign(TerrainRef rp) {
    TerrainRef ret = new TerrainRef(agxTerrainSWIGPINVOKE.TerrainRef_Assign__SWIG_0(swigCPtr, TerrainRef.getCPtr(rp)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign but takes a Terrain. Its native address is passed, and the returned
  /// TerrainRef is again a non-owning view.
  /// </summary>
  public TerrainRef Assign(Terrain ptr) {
    TerrainRef ret = new TerrainRef(agxTerrainSWIGPINVOKE.TerrainRef_Assign__SWIG_1(swigCPtr, Terrain.getCPtr(ptr)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native ordering result between this reference and rp. A null rp is sent as a zero
  /// pointer rather than rejected on the C# side.
  /// </summary>
  public bool LessThan(TerrainRef rp) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_LessThan(swigCPtr, TerrainRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps the returned address without a zero check. A zero pointer
  /// therefore yields a Terrain object holding IntPtr.Zero, not null.
  /// </summary>
  public Terrain __ref__() {
    Terrain ret = new Terrain(agxTerrainSWIGPINVOKE.TerrainRef___ref__(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer. Otherwise it returns a new non-owning
  /// Terrain wrapper.
  /// </summary>
  public Terrain __deref__() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef___deref__(swigCPtr);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode both rely on this member. Each call builds a fresh non-owning Terrain
  /// object, so two calls give distinct C# instances even for one native address. A zero pointer
  /// becomes null.
  /// </summary>
  public Terrain get() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_get(swigCPtr);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean as is, after the pending-error check. No C# logic combines or
  /// inverts it.
  /// </summary>
  public bool Not() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_Not(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native validity query. On a disposed wrapper the call receives a zero pointer,
  /// since Dispose has cleared swigCPtr.
  /// </summary>
  public bool isValid() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isValid(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The released pointer is wrapped with ownership false, so the Terrain returned here never frees
  /// the native object when disposed. A zero result becomes null.
  /// </summary>
  public Terrain release() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_release(swigCPtr);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards with no arguments besides the handle. The C# wrapper keeps its own swigCPtr and
  /// swigCMemOwn unchanged.
  /// </summary>
  public void forceClear() {
    agxTerrainSWIGPINVOKE.TerrainRef_forceClear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only native state changes. Both C# wrappers keep their own swigCPtr values, so any effect of
  /// the swap shows only through later native calls such as get(), and therefore in Equals.
  /// </summary>
  public void swap(TerrainRef rp) {
    agxTerrainSWIGPINVOKE.TerrainRef_swap(swigCPtr, TerrainRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The body's native address is passed through RigidBody.getCPtr. The boolean result comes
  /// straight from native code.
  /// </summary>
  public bool getEnableKinematicForParticles(agx.RigidBody rb) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getEnableKinematicForParticles(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the body's native address and the flag. There is no return value; an error shows up only
  /// as the pending exception.
  /// </summary>
  public void setEnableKinematicForParticles(agx.RigidBody rb, bool enable) {
    agxTerrainSWIGPINVOKE.TerrainRef_setEnableKinematicForParticles(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call. A zero pointer from the lookup becomes
  /// null, and any hit is wrapped without ownership.
  /// </summary>
  public Terrain find(agxSDK.Simulation simulation, string name) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_find__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup shape as the name overload, but the Uuid's native address is passed instead of a
  /// string.
  /// </summary>
  public Terrain find(agxSDK.Simulation simulation, agx.Uuid uuid) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_find__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector is wrapped with ownership true, so disposing it releases the native
  /// container. In contrast, getModifiedVertices and getToolCollections hand back non-owning views.
  /// </summary>
  public TerrainPtrVector findAll(agxSDK.Simulation simulation, string name) {
    TerrainPtrVector ret = new TerrainPtrVector(agxTerrainSWIGPINVOKE.TerrainRef_findAll__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a name filter. It calls a separate native entry point, and its result is
  /// likewise an owning vector.
  /// </summary>
  public TerrainPtrVector findAll(agxSDK.Simulation simulation) {
    TerrainPtrVector ret = new TerrainPtrVector(agxTerrainSWIGPINVOKE.TerrainRef_findAll__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The height field's native address and maximumDepth go to native code. A zero result becomes
  /// null, and otherwise the new Terrain is wrapped with ownership false.
  /// </summary>
  public Terrain createFromHeightField(agxCollide.HeightField heightField, double maximumDepth) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_createFromHeightField(swigCPtr, agxCollide.HeightField.getCPtr(heightField), maximumDepth);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes both the compaction value and the replaceCompactedSoil flag. It maps to its own native
  /// entry point, separate from the single-argument overload.
  /// </summary>
  public void setCompaction(double compaction, bool replaceCompactedSoil) {
    agxTerrainSWIGPINVOKE.TerrainRef_setCompaction__SWIG_0(swigCPtr, compaction, replaceCompactedSoil);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a distinct native entry point that receives no replaceCompactedSoil value at all.
  /// </summary>
  public void setCompaction(double compaction) {
    agxTerrainSWIGPINVOKE.TerrainRef_setCompaction__SWIG_1(swigCPtr, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix goes straight into the native call rather than through a getCPtr handle. It is
  /// marshaled as a value, not as a pointer to a C# wrapper.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 transform) {
    agxTerrainSWIGPINVOKE.TerrainRef_setTransform(swigCPtr, transform);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix arrives as a marshaled value, not a wrapper around a native pointer. There is
  /// nothing to dispose and no null case.
  /// </summary>
  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.TerrainRef_getTransform(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same return shape as getTransform, coming from a separate native entry point.
  /// </summary>
  public agx.AffineMatrix4x4 getInverseTransform() {
    agx.AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.TerrainRef_getInverseTransform(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the flag to native code. getEnable reads it back through a separate call.
  /// </summary>
  public void setEnable(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainRef_setEnable(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getEnable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 is passed directly as a marshaled value. The same holds for the Quat in setRotation and
  /// the vectors in the transform helpers.
  /// </summary>
  public void setPosition(agx.Vec3 position) {
    agxTerrainSWIGPINVOKE.TerrainRef_setPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the marshaled Vec3 straight after the pending-error check.
  /// </summary>
  public agx.Vec3 getPosition() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getPosition(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rotation goes as a marshaled Quat value, matching the way setPosition sends its Vec3.
  /// </summary>
  public void setRotation(agx.Quat rotation) {
    agxTerrainSWIGPINVOKE.TerrainRef_setRotation(swigCPtr, rotation);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Quat getRotation() {
    agx.Quat ret = agxTerrainSWIGPINVOKE.TerrainRef_getRotation(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is sent without ref and the converted point comes back as the return value. The same
  /// shape holds for the other point and vector transform helpers below.
  /// </summary>
  public agx.Vec3 transformPointToTerrain(agx.Vec3 point) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_transformPointToTerrain(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshaling as transformPointToTerrain, routed to the voxel-space native entry point.
  /// </summary>
  public agx.Vec3 transformPointToVoxelSpace(agx.Vec3 point) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_transformPointToVoxelSpace(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshaling as the other point helpers, routed to the world-space native entry point.
  /// </summary>
  public agx.Vec3 transformPointToWorld(agx.Vec3 point) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_transformPointToWorld(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector counterpart of the point helpers. It uses its own native entry point, so point and
  /// vector conversions are never mixed up in C#.
  /// </summary>
  public agx.Vec3 transformVectorToTerrain(agx.Vec3 vector) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_transformVectorToTerrain(swigCPtr, vector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshaling as transformVectorToTerrain, in the world direction.
  /// </summary>
  public agx.Vec3 transformVectorToWorld(agx.Vec3 vector) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_transformVectorToWorld(swigCPtr, vector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most pointer-returning members, the pending-error check comes before the result is
  /// built. An error therefore throws before a pooled object is taken. A non-zero pointer goes into
  /// an instance from HeightField's object pool, reconfigured with ownership false.
  /// </summary>
  public agxCollide.HeightField getHeightField() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getHeightField(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = (cPtr == IntPtr.Zero) ? null : agxCollide.HeightField.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning pattern as getHeightField. A zero pointer returns null without drawing
  /// anything from the pool.
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getGeometry(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning pattern, fed by a different native entry point.
  /// </summary>
  public agxCollide.HeightField getSoilParticleBoundedHeightField() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getSoilParticleBoundedHeightField(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = (cPtr == IntPtr.Zero) ? null : agxCollide.HeightField.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sends the flag. getDeformable reads it back through its own native call.
  /// </summary>
  public void setDeformable(bool deformable) {
    agxTerrainSWIGPINVOKE.TerrainRef_setDeformable(swigCPtr, deformable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDeformable() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getDeformable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The margin is an unsigned count, so negative values cannot be expressed from C#.
  /// </summary>
  public void setNoMergeEdgeMargin(uint noMergeEdgeMargin) {
    agxTerrainSWIGPINVOKE.TerrainRef_setNoMergeEdgeMargin(swigCPtr, noMergeEdgeMargin);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the flag; getNoMerge reads it back.
  /// </summary>
  public void setNoMerge(bool noMerge) {
    agxTerrainSWIGPINVOKE.TerrainRef_setNoMerge(swigCPtr, noMerge);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNoMerge() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getNoMerge(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry's native address and the distance go to native code. The returned bool is the
  /// native result unchanged.
  /// </summary>
  public bool addNoMergeZoneToGeometry(agxCollide.Geometry geometry, double extensionDistance) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_addNoMergeZoneToGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), extensionDistance);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of addNoMergeZoneToGeometry. It takes only the geometry and returns the native
  /// boolean.
  /// </summary>
  public bool removeNoMergeZoneToGeometry(agxCollide.Geometry geometry) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_removeNoMergeZoneToGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is wrapped with ownership false. Disposing it leaves the native container alone,
  /// which stays owned on the native side.
  /// </summary>
  public ModifiedVerticesVector getModifiedVertices() {
    ModifiedVerticesVector ret = new ModifiedVerticesVector(agxTerrainSWIGPINVOKE.TerrainRef_getModifiedVertices(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning vector view, like getModifiedVertices, from its own native entry point.
  /// </summary>
  public ModifiedVerticesVector getModifiedParticleVertices() {
    ModifiedVerticesVector ret = new ModifiedVerticesVector(agxTerrainSWIGPINVOKE.TerrainRef_getModifiedParticleVertices(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec2i index is marshaled as a value. There is no result, so failure shows only through the
  /// pending exception.
  /// </summary>
  public void removeModifiedParticleVertice(agx.Vec2i terrainIndex) {
    agxTerrainSWIGPINVOKE.TerrainRef_removeModifiedParticleVertice(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Another non-owning vector view of the ModifiedVerticesVector type.
  /// </summary>
  public ModifiedVerticesVector getParticleVertices() {
    ModifiedVerticesVector ret = new ModifiedVerticesVector(agxTerrainSWIGPINVOKE.TerrainRef_getParticleVertices(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a marshaled Vec2 value straight from native code.
  /// </summary>
  public agx.Vec2 getSize() {
    agx.Vec2 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSize(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The unsigned resolution values come back unchanged, as do getResolutionY and getMemoryUsage
  /// below.
  /// </summary>
  public uint getResolutionX() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getResolutionX(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getResolutionY() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getResolutionY(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double directly.
  /// </summary>
  public double getElementSize() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getElementSize(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getMemoryUsage() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getMemoryUsage(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double directly after the error check.
  /// </summary>
  public double getMinimumAllowedHeight() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getMinimumAllowedHeight(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that passes includeSurfaceParticles explicitly. The one-argument form calls a
  /// separate entry point without that flag.
  /// </summary>
  public agx.Vec3 getSurfacePosition(agx.Vec2i terrainIndex, bool includeSurfaceParticles) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSurfacePosition__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSurfacePosition(agx.Vec2i terrainIndex) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSurfacePosition__SWIG_1(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// World-space counterpart with the same two-overload split as getSurfacePosition.
  /// </summary>
  public agx.Vec3 getSurfacePositionWorld(agx.Vec2i terrainIndex, bool includeSurfaceParticles) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSurfacePositionWorld__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSurfacePositionWorld(agx.Vec2i terrainIndex) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSurfacePositionWorld__SWIG_1(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clampToBound is sent explicitly here. The one-argument overload uses another native entry
  /// point that receives no such flag.
  /// </summary>
  public agx.Vec2i getClosestGridPoint(agx.Vec3 worldPosition, bool clampToBound) {
    agx.Vec2i ret = agxTerrainSWIGPINVOKE.TerrainRef_getClosestGridPoint__SWIG_0(swigCPtr, worldPosition, clampToBound);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2i getClosestGridPoint(agx.Vec3 worldPosition) {
    agx.Vec2i ret = agxTerrainSWIGPINVOKE.TerrainRef_getClosestGridPoint__SWIG_1(swigCPtr, worldPosition);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// result is passed by ref, so the native function can write the projected point into the
  /// caller's own variable. The bool returned is the native result.
  /// </summary>
  public bool projectPointToSurface(agx.Vec3 worldPosition, ref agx.Vec3 result) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_projectPointToSurface(swigCPtr, worldPosition, ref result);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index queries like this one and the bounds checks below take marshaled Vec2i or Vec3 values
  /// and return the native boolean unchanged.
  /// </summary>
  public bool isBorderIndex(agx.Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isBorderIndex(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isIndexWithinBounds(agx.Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isIndexWithinBounds(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isWorldPositionWithinBounds(agx.Vec3 position) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isWorldPositionWithinBounds(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isLocalPositionWithinBounds(agx.Vec3 position) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isLocalPositionWithinBounds(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index and the new height are sent by value; nothing is returned.
  /// </summary>
  public void setHeight(agx.Vec2i terrainIndex, double height) {
    agxTerrainSWIGPINVOKE.TerrainRef_setHeight(swigCPtr, terrainIndex, height);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a height with an explicit includeSurfaceParticles flag. The single-argument overload
  /// calls a different entry point.
  /// </summary>
  public double getHeight(agx.Vec2i terrainIndex, bool includeSurfaceParticles) {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getHeight__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight(agx.Vec2i terrainIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getHeight__SWIG_1(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the calculateTotal* members return native doubles with no C# post-processing.
  /// </summary>
  public double calculateVolume() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_calculateVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalSolidMass() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_calculateTotalSolidMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalFluidMass() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_calculateTotalFluidMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalDynamicMass() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_calculateTotalDynamicMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalMass() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_calculateTotalMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shovel's native address goes through Shovel.getCPtr, and the bool result is the native
  /// one. remove and contains use the same argument shape.
  /// </summary>
  public bool add(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_add(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_remove(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so the vector is a view that disposing does not free.
  /// </summary>
  public TerrainToolCollectionRefVector getToolCollections() {
    TerrainToolCollectionRefVector ret = new TerrainToolCollectionRefVector(agxTerrainSWIGPINVOKE.TerrainRef_getToolCollections(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero result becomes null; otherwise a non-owning TerrainToolCollection is returned.
  /// </summary>
  public TerrainToolCollection getToolCollection(Shovel shovel) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getToolCollection(swigCPtr, Shovel.getCPtr(shovel));
    TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, unlike getToolCollections: disposing this vector releases the
  /// native container.
  /// </summary>
  public ShovelRefVector getShovels() {
    ShovelRefVector ret = new ShovelRefVector(agxTerrainSWIGPINVOKE.TerrainRef_getShovels(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// force and torque are both passed by ref, so native code writes into the caller's two
  /// variables. The bool returned is the native result.
  /// </summary>
  public bool getPenetrationForce(Shovel shovel, ref agx.Vec3 force, ref agx.Vec3 torque) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getPenetrationForce(swigCPtr, Shovel.getCPtr(shovel), ref force, ref torque);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The separation, deformation and general contact force getters all take the shovel's native
  /// address and return a marshaled Vec3.
  /// </summary>
  public agx.Vec3 getSeparationContactForce(Shovel shovel) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSeparationContactForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSeparationNormalForce(Shovel shovel) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSeparationNormalForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSeparationFrictionForce(Shovel shovel) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getSeparationFrictionForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getDeformationContactForce(Shovel shovel) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getDeformationContactForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The excavation mode is cast to int before crossing to native code, so its numeric enum values
  /// are what the native side sees.
  /// </summary>
  public agx.Vec3 getExcavationModeContactForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getExcavationModeContactForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getContactForce(Shovel shovel) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getContactForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum cast to int as in getExcavationModeContactForce. The contact vector comes back with
  /// ownership true, so disposing it frees the native container.
  /// </summary>
  public agxCollide.GeometryContactPtrVector getShovelAggregateContacts(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agxCollide.GeometryContactPtrVector ret = new agxCollide.GeometryContactPtrVector(agxTerrainSWIGPINVOKE.TerrainRef_getShovelAggregateContacts(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double for the given shovel directly.
  /// </summary>
  public double getLastDeadLoadFraction(Shovel shovel) {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getLastDeadLoadFraction(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInnerVolume(Shovel shovel) {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getInnerVolume(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the neighbouring shovel queries, this takes no shovel argument; only the handle is
  /// sent.
  /// </summary>
  public double getLastExcavatedVolume() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getLastExcavatedVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the shovel unchanged, as do the shovel queries that follow.
  /// </summary>
  public bool isDigging(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isDigging(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mass for one shovel comes back as a native double.
  /// </summary>
  public double getDynamicMass(Shovel shovel) {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getDynamicMass(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int as in the other excavation-mode members; the double result is returned
  /// directly.
  /// </summary>
  public double getSoilAggregateMass(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getSoilAggregateMass(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Membership test sent with the shovel's native address; a null shovel goes as a zero pointer.
  /// </summary>
  public bool contains(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_contains(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body's native address goes through RigidBody.getCPtr; the native bool is returned.
  /// </summary>
  public bool isRigidBodyShovel(agx.RigidBody body) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isRigidBodyShovel(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry counterpart of isRigidBodyShovel.
  /// </summary>
  public bool isGeometryShovel(agxCollide.Geometry geometry) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isGeometryShovel(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry native address in, native boolean out.
  /// </summary>
  public bool hasOverlap(agxCollide.Geometry geometry) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_hasOverlap(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The material type is cast to int. A zero pointer becomes null; otherwise the material is
  /// wrapped without ownership.
  /// </summary>
  public agx.Material getMaterial(Terrain.MaterialType type) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getMaterial__SWIG_0(swigCPtr, (int)type);
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a type, routed to a separate entry point, with the same null and non-owning
  /// handling.
  /// </summary>
  public agx.Material getMaterial() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getMaterial__SWIG_1(swigCPtr);
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the material's native address and the int-cast type are sent; nothing is returned.
  /// </summary>
  public void setMaterial(agx.Material material, Terrain.MaterialType type) {
    agxTerrainSWIGPINVOKE.TerrainRef_setMaterial__SWIG_0(swigCPtr, agx.Material.getCPtr(material), (int)type);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a type, calling its own native entry point.
  /// </summary>
  public void setMaterial(agx.Material material) {
    agxTerrainSWIGPINVOKE.TerrainRef_setMaterial__SWIG_1(swigCPtr, agx.Material.getCPtr(material));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero result becomes null; otherwise a non-owning Material is returned.
  /// </summary>
  public agx.Material getAssociatedMaterial(TerrainMaterial terrainMaterial) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getAssociatedMaterial(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial));
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag directly.
  /// </summary>
  public bool setAssociatedMaterial(TerrainMaterial terrainMaterial, agx.Material material) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_setAssociatedMaterial(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial), agx.Material.getCPtr(material));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both terrain materials travel as native addresses; the bool result is returned untouched.
  /// </summary>
  public bool exchangeTerrainMaterial(TerrainMaterial oldTerrainMaterial, TerrainMaterial newTerrainMaterial) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_exchangeTerrainMaterial(swigCPtr, TerrainMaterial.getCPtr(oldTerrainMaterial), TerrainMaterial.getCPtr(newTerrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the material's native address and returns the native boolean.
  /// </summary>
  public bool removeTerrainMaterial(TerrainMaterial terrainMaterialToRemove) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_removeTerrainMaterial(swigCPtr, TerrainMaterial.getCPtr(terrainMaterialToRemove));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clearAddedMaterials is passed explicitly. The parameterless overload uses a different native
  /// entry point with no flag.
  /// </summary>
  public void clearTerrainMaterials(bool clearAddedMaterials) {
    agxTerrainSWIGPINVOKE.TerrainRef_clearTerrainMaterials__SWIG_0(swigCPtr, clearAddedMaterials);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point with only the handle.
  /// </summary>
  public void clearTerrainMaterials() {
    agxTerrainSWIGPINVOKE.TerrainRef_clearTerrainMaterials__SWIG_1(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both material types are cast to int; a zero pointer becomes null, and otherwise the result is
  /// a non-owning ContactMaterial.
  /// </summary>
  public agx.ContactMaterial getContactMaterial(Terrain.MaterialType type1, Terrain.MaterialType type2) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getContactMaterial(swigCPtr, (int)type1, (int)type2);
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrap of the native result; a zero pointer becomes null.
  /// </summary>
  public TerrainMaterial getDefaultTerrainMaterial() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getDefaultTerrainMaterial(swigCPtr);
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless lookup; the same null and non-owning handling as the position overload below.
  /// </summary>
  public TerrainMaterial getTerrainMaterial() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getTerrainMaterial__SWIG_0(swigCPtr);
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position goes as a marshaled Vec3; the lookup result is wrapped without ownership.
  /// </summary>
  public TerrainMaterial getTerrainMaterial(agx.Vec3 position) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getTerrainMaterial__SWIG_1(swigCPtr, position);
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends both native addresses. The one-argument overload omits the Material through a separate
  /// entry point.
  /// </summary>
  public void setTerrainMaterial(TerrainMaterial terrainMaterial, agx.Material material) {
    agxTerrainSWIGPINVOKE.TerrainRef_setTerrainMaterial__SWIG_0(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial), agx.Material.getCPtr(material));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-argument form, calling its own native entry point.
  /// </summary>
  public void setTerrainMaterial(TerrainMaterial terrainMaterial) {
    agxTerrainSWIGPINVOKE.TerrainRef_setTerrainMaterial__SWIG_1(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload returns a bool from native code, while the geometry overload below returns an
  /// int.
  /// </summary>
  public bool addTerrainMaterial(TerrainMaterial terrainMaterial) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_addTerrainMaterial__SWIG_0(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int from native code rather than a bool, passed back as is.
  /// </summary>
  public int addTerrainMaterial(TerrainMaterial terrainMaterial, agxCollide.Geometry geometry) {
    int ret = agxTerrainSWIGPINVOKE.TerrainRef_addTerrainMaterial__SWIG_1(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial), agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes; the returned bool is the native result.
  /// </summary>
  public bool loadLibraryMaterial(string materialName) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_loadLibraryMaterial(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(materialName));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name converted to UTF-8; a zero result becomes null, and otherwise a non-owning
  /// TerrainMaterial is returned.
  /// </summary>
  public TerrainMaterial getLibraryMaterial(string materialName) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getLibraryMaterial(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(materialName));
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The StringVector is wrapped with ownership true, so the caller's object owns and frees the
  /// native list.
  /// </summary>
  public agx.StringVector getAvailableLibraryMaterials() {
    agx.StringVector ret = new agx.StringVector(agxTerrainSWIGPINVOKE.TerrainRef_getAvailableLibraryMaterials(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filename crosses as UTF-8 bytes; the native bool is returned.
  /// </summary>
  public bool loadMaterialFile(string filename) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_loadMaterialFile(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null and non-owning handling as getLibraryMaterial, with the filename converted to UTF-8.
  /// </summary>
  public TerrainMaterial getMaterialFromFile(string filename) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getMaterialFromFile(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is cast to int. The two-argument overload calls a separate entry point that receives
  /// no mode.
  /// </summary>
  public bool setShovelAggregateContactMaterial(Shovel shovel, agx.ContactMaterial contactMaterial, Shovel.ExcavationMode mode) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_setShovelAggregateContactMaterial__SWIG_0(swigCPtr, Shovel.getCPtr(shovel), agx.ContactMaterial.getCPtr(contactMaterial), (int)mode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No mode is sent; a distinct native entry point is used.
  /// </summary>
  public bool setShovelAggregateContactMaterial(Shovel shovel, agx.ContactMaterial contactMaterial) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_setShovelAggregateContactMaterial__SWIG_1(swigCPtr, Shovel.getCPtr(shovel), agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is cast to int; a zero pointer becomes null, and otherwise the ContactMaterial is
  /// wrapped without ownership.
  /// </summary>
  public agx.ContactMaterial getShovelAggregateContactMaterial(Shovel shovel, Shovel.ExcavationMode mode) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getShovelAggregateContactMaterial__SWIG_0(swigCPtr, Shovel.getCPtr(shovel), (int)mode);
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mode-less overload with the same null and ownership handling.
  /// </summary>
  public agx.ContactMaterial getShovelAggregateContactMaterial(Shovel shovel) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getShovelAggregateContactMaterial__SWIG_1(swigCPtr, Shovel.getCPtr(shovel));
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads map to three native entry points: with both flags, with flipY only, and with
  /// neither. The heights vector is passed by native address, not copied on the C# side.
  /// </summary>
  public bool setHeights(agx.RealVector heights, bool flipY, bool resetCompaction) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_setHeights__SWIG_0(swigCPtr, agx.RealVector.getCPtr(heights), flipY, resetCompaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flipY only; there is no resetCompaction value in this call.
  /// </summary>
  public bool setHeights(agx.RealVector heights, bool flipY) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_setHeights__SWIG_1(swigCPtr, agx.RealVector.getCPtr(heights), flipY);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Heights only; neither flag is sent.
  /// </summary>
  public bool setHeights(agx.RealVector heights) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_setHeights__SWIG_2(swigCPtr, agx.RealVector.getCPtr(heights));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape's native address is sent; there is no result beyond a possible pending exception.
  /// </summary>
  public void convertToDynamicMassInShape(agxCollide.Shape shape) {
    agxTerrainSWIGPINVOKE.TerrainRef_convertToDynamicMassInShape(swigCPtr, agxCollide.Shape.getCPtr(shape));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle is sent. Errors surface through the pending-exception check.
  /// </summary>
  public void triggerForceAvalancheAll() {
    agxTerrainSWIGPINVOKE.TerrainRef_triggerForceAvalancheAll(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both factors are unsigned. The resulting RealVector is owned by the returned wrapper, so
  /// disposing it frees the native data.
  /// </summary>
  public agx.RealVector getResizedHeightField(uint factorX, uint factorY) {
    agx.RealVector ret = new agx.RealVector(agxTerrainSWIGPINVOKE.TerrainRef_getResizedHeightField(swigCPtr, factorX, factorY), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero result becomes null; otherwise the interface object is wrapped without ownership.
  /// </summary>
  public SoilSimulationInterface getSoilSimulationInterface() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getSoilSimulationInterface(swigCPtr);
    SoilSimulationInterface ret = (cPtr == IntPtr.Zero) ? null : new SoilSimulationInterface(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null and non-owning handling as getSoilSimulationInterface.
  /// </summary>
  public TerrainGridControl getTerrainGridControl() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getTerrainGridControl(swigCPtr);
    TerrainGridControl ret = (cPtr == IntPtr.Zero) ? null : new TerrainGridControl(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double directly.
  /// </summary>
  public double getTotalSoilParticleMass() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getTotalSoilParticleMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so the statistics object belongs to the caller. getProperties, by
  /// contrast, returns a non-owning view.
  /// </summary>
  public SoilParticleStatistics getSoilParticleStatistics() {
    SoilParticleStatistics ret = new SoilParticleStatistics(agxTerrainSWIGPINVOKE.TerrainRef_getSoilParticleStatistics(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning vector; disposing it leaves the native contacts alone.
  /// </summary>
  public TerrainContactRefVector getTerrainContacts() {
    TerrainContactRefVector ret = new TerrainContactRefVector(agxTerrainSWIGPINVOKE.TerrainRef_getTerrainContacts(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero result becomes null; otherwise a non-owning TerrainProperties is returned.
  /// </summary>
  public TerrainProperties getProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getProperties(swigCPtr);
    TerrainProperties ret = (cPtr == IntPtr.Zero) ? null : new TerrainProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Edge is passed by native address. The weights come back as an owning RealVector.
  /// </summary>
  public agx.RealVector getMaterialWeightsInLine(agx.Edge line) {
    agx.RealVector ret = new agx.RealVector(agxTerrainSWIGPINVOKE.TerrainRef_getMaterialWeightsInLine(swigCPtr, agx.Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The grid points go by native address; the result is again an owning RealVector.
  /// </summary>
  public agx.RealVector getMaterialWeightsInGridPoints(agx.Vec3iVector gridPoints) {
    agx.RealVector ret = new agx.RealVector(agxTerrainSWIGPINVOKE.TerrainRef_getMaterialWeightsInGridPoints(swigCPtr, agx.Vec3iVector.getCPtr(gridPoints)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gridPoints is passed by native pointer, so native code works on the caller's own vector
  /// object, not a copy made in C#. The bool returned is the native result.
  /// </summary>
  public bool getIntersectingGridElements(agxCollide.Geometry geometry, agx.Vec3iVector gridPoints) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getIntersectingGridElements(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3iVector.getCPtr(gridPoints));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getIntersectingGridElements, with the mass type cast to int before the call.
  /// </summary>
  public bool getIntersectingActiveGridElements(agxCollide.Geometry geometry, agx.Vec3iVector gridPoints, Terrain.MassType massType) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getIntersectingActiveGridElements(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3iVector.getCPtr(gridPoints), (int)massType);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses float, not double, for the mass in and out; the native float result is returned directly.
  /// </summary>
  public float removeFluidMassInGeometry(agxCollide.Geometry geometry, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.TerrainRef_removeFluidMassInGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a native float.
  /// </summary>
  public float getParticleNominalRadius() {
    float ret = agxTerrainSWIGPINVOKE.TerrainRef_getParticleNominalRadius(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned counts come straight back from native code, as in getNumCreatedParticles.
  /// </summary>
  public uint getNumSoilParticles() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getNumSoilParticles(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumCreatedParticles() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getNumCreatedParticles(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a marshaled Vec3.
  /// </summary>
  public agx.Vec3 getUpDirection() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getUpDirection(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a native double, as getVoxelVolume and getTerrainParticlePackingRatio do.
  /// </summary>
  public double getVoxelArea() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getVoxelArea(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVoxelVolume() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getVoxelVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTerrainParticlePackingRatio() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getTerrainParticlePackingRatio(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean unchanged.
  /// </summary>
  public bool isOfHomogeneousTerrainMaterial() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isOfHomogeneousTerrainMaterial(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The aggregate force getters all cast the mode to int and return a marshaled Vec3.
  /// </summary>
  public agx.Vec3 getAggregateTerrainContactForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getAggregateTerrainContactForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getAggregateTerrainNormalForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getAggregateTerrainNormalForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getAggregateTerrainTangentialForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getAggregateTerrainTangentialForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument shape as the aggregate force getters, but the result is a double.
  /// </summary>
  public double getAggregateTerrainContactArea(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getAggregateTerrainContactArea(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is cast to int, and the contact vector is owned by the returned wrapper.
  /// </summary>
  public agxCollide.GeometryContactPtrVector getAggregateTerrainContacts(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agxCollide.GeometryContactPtrVector ret = new agxCollide.GeometryContactPtrVector(agxTerrainSWIGPINVOKE.TerrainRef_getAggregateTerrainContacts(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an unsigned native count, as getNumModifiedVoxels does.
  /// </summary>
  public uint getNumActiveVoxels() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getNumActiveVoxels(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumModifiedVoxels() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getNumModifiedVoxels(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the column index and returns the native boolean.
  /// </summary>
  public bool verifyMassColumnIntegrity(agx.Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_verifyMassColumnIntegrity(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3i index is marshaled by value; the native bool is returned.
  /// </summary>
  public bool isVoxelIndexBelowMaximumDepth(agx.Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isVoxelIndexBelowMaximumDepth(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Edge is sent by native address, and the result is a new Edge wrapped with ownership true.
  /// The input edge is not replaced. The same holds for the voxel-space and world overloads.
  /// </summary>
  public agx.Edge transformLineToTerrain(agx.Edge line) {
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.TerrainRef_transformLineToTerrain(swigCPtr, agx.Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as transformLineToTerrain.
  /// </summary>
  public agx.Edge transformLineToVoxelSpace(agx.Edge line) {
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.TerrainRef_transformLineToVoxelSpace(swigCPtr, agx.Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as transformLineToTerrain.
  /// </summary>
  public agx.Edge transformLineToWorld(agx.Edge line) {
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.TerrainRef_transformLineToWorld(swigCPtr, agx.Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index in by value, native boolean out.
  /// </summary>
  public bool isVoxelIndexInsideGeometryBound(agx.Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isVoxelIndexInsideGeometryBound(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a marshaled matrix, like getTransform.
  /// </summary>
  public agx.AffineMatrix4x4 getVoxelSpaceTransform() {
    agx.AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.TerrainRef_getVoxelSpaceTransform(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the given index.
  /// </summary>
  public bool isBorderIndexAndBordersLocked(agx.Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isBorderIndexAndBordersLocked(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle is passed; nothing returns.
  /// </summary>
  public void runBuildIslandsTask() {
    agxTerrainSWIGPINVOKE.TerrainRef_runBuildIslandsTask(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle is passed; errors arrive through the pending-exception check.
  /// </summary>
  public void clearAllSoilParticles() {
    agxTerrainSWIGPINVOKE.TerrainRef_clearAllSoilParticles(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float mass in and float result out, both passed by value. The column and voxel add/remove
  /// members below share this shape.
  /// </summary>
  public float addFluidMassToColumn(agx.Vec2i terrainIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.TerrainRef_addFluidMassToColumn(swigCPtr, terrainIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same float shape as addFluidMassToColumn.
  /// </summary>
  public float removeFluidMassFromColumn(agx.Vec2i terrainIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.TerrainRef_removeFluidMassFromColumn(swigCPtr, terrainIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Voxel-index form, with a Vec3i marshaled by value.
  /// </summary>
  public float addFluidMass(agx.Vec3i voxelIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.TerrainRef_addFluidMass(swigCPtr, voxelIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Voxel-index form, with a float result.
  /// </summary>
  public float removeFluidMass(agx.Vec3i voxelIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.TerrainRef_removeFluidMass(swigCPtr, voxelIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a native double.
  /// </summary>
  public double calculateFluidOccupancy() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_calculateFluidOccupancy(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a native double.
  /// </summary>
  public double getTotalSoilParticleOccupancy() {
    double ret = agxTerrainSWIGPINVOKE.TerrainRef_getTotalSoilParticleOccupancy(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3i in, Vec3 out, both marshaled by value, as in the neighbouring index and position
  /// converters.
  /// </summary>
  public agx.Vec3 getLocalPositionFromVoxelIndex(agx.Vec3i voxelIndex) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getLocalPositionFromVoxelIndex(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldPositionFromVoxelIndex(agx.Vec3i voxelIndex) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getWorldPositionFromVoxelIndex(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 in, Vec3i out; the conversion happens entirely in native code.
  /// </summary>
  public agx.Vec3i getVoxelIndexFromLocalPosition(agx.Vec3 position) {
    agx.Vec3i ret = agxTerrainSWIGPINVOKE.TerrainRef_getVoxelIndexFromLocalPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3i getVoxelIndexFromGridPosition(agx.Vec3 position) {
    agx.Vec3i ret = agxTerrainSWIGPINVOKE.TerrainRef_getVoxelIndexFromGridPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a Vec2i, not a Vec3i, unlike the voxel converters around it.
  /// </summary>
  public agx.Vec2i getTerrainIndexFromGridPosition(agx.Vec3 position) {
    agx.Vec2i ret = agxTerrainSWIGPINVOKE.TerrainRef_getTerrainIndexFromGridPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3i getVoxelIndexFromWorldPosition(agx.Vec3 position) {
    agx.Vec3i ret = agxTerrainSWIGPINVOKE.TerrainRef_getVoxelIndexFromWorldPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec2i column index in, Vec3i voxel index out.
  /// </summary>
  public agx.Vec3i getSurfaceVoxelIndexFromTerrainIndex(agx.Vec2i terrainIndex) {
    agx.Vec3i ret = agxTerrainSWIGPINVOKE.TerrainRef_getSurfaceVoxelIndexFromTerrainIndex(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is passed by native address; nothing returns.
  /// </summary>
  public void setForbiddenVoxelsForDynamicMass(agx.Vec3iVector voxelIndices) {
    agxTerrainSWIGPINVOKE.TerrainRef_setForbiddenVoxelsForDynamicMass(swigCPtr, agx.Vec3iVector.getCPtr(voxelIndices));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector is passed by native pointer, so native code can work on the caller's own vector;
  /// the bool is the native result.
  /// </summary>
  public bool getForbiddenVoxelsForDynamicMass(agx.Vec3iVector voxelIndices) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getForbiddenVoxelsForDynamicMass(swigCPtr, agx.Vec3iVector.getCPtr(voxelIndices));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single index query returning the native boolean.
  /// </summary>
  public bool isForbiddenVoxelsForDynamicMass(agx.Vec3i voxelIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isForbiddenVoxelsForDynamicMass(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the voxel index.
  /// </summary>
  public bool voxelContainsShovel(agx.Vec3i voxelIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_voxelContainsShovel(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The particle goes as a native address through ParticlePtr.getCPtr; the bool is native.
  /// </summary>
  public bool hasCreatedParticle(agx.ParticlePtr particle) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_hasCreatedParticle(swigCPtr, agx.ParticlePtr.getCPtr(particle));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSameParticleMaterial(agx.ParticlePtr particle) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_hasSameParticleMaterial(swigCPtr, agx.ParticlePtr.getCPtr(particle));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the result is wrapped in
  /// SWIGTYPE_p_TerrainMassOccupancyController with ownership false.
  /// </summary>
  public SWIGTYPE_p_TerrainMassOccupancyController getMassOccupancyController() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getMassOccupancyController(swigCPtr);
    SWIGTYPE_p_TerrainMassOccupancyController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TerrainMassOccupancyController(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null and non-owning handling as getMassOccupancyController.
  /// </summary>
  public SWIGTYPE_p_TerrainMaterialController getMaterialController() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getMaterialController(swigCPtr);
    SWIGTYPE_p_TerrainMaterialController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TerrainMaterialController(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four values are plain value parameters and the method returns void, so no value flows back
  /// to the caller through remainingFluidMass.
  /// </summary>
  public void adjustFluidMassInGrid(agx.Vec3i binIndex, int binVoxels, float availableFluidMass, float remainingFluidMass) {
    agxTerrainSWIGPINVOKE.TerrainRef_adjustFluidMassInGrid(swigCPtr, binIndex, binVoxels, availableFluidMass, remainingFluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning Vec3iVector; disposing it frees the native vector.
  /// </summary>
  public agx.Vec3iVector getVoxelsOccupiedByShovel(TerrainToolCollection collection) {
    agx.Vec3iVector ret = new agx.Vec3iVector(agxTerrainSWIGPINVOKE.TerrainRef_getVoxelsOccupiedByShovel(swigCPtr, TerrainToolCollection.getCPtr(collection)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point goes as a marshaled Vec3; the native boolean is returned.
  /// </summary>
  public bool isPointSubmerged(agx.Vec3 point) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isPointSubmerged(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the voxel.
  /// </summary>
  public bool voxelHasParticles(agx.Vec3i voxelIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_voxelHasParticles(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the index.
  /// </summary>
  public bool isForbiddenIndex(agx.Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isForbiddenIndex(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec2i index in, no result.
  /// </summary>
  public void addTerrainIndexToAvalanche(agx.Vec2i index) {
    agxTerrainSWIGPINVOKE.TerrainRef_addTerrainIndexToAvalanche(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a signed native int, unlike the unsigned counts elsewhere.
  /// </summary>
  public int getLowestAllowableVoxelIndexZ() {
    int ret = agxTerrainSWIGPINVOKE.TerrainRef_getLowestAllowableVoxelIndexZ(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a marshaled Vec3.
  /// </summary>
  public agx.Vec3 constructVoxelFieldOffset() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_constructVoxelFieldOffset(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the flag; getIsTerrainPagerTile reads it back.
  /// </summary>
  public void setIsTerrainPagerTile(bool isPagerTile) {
    agxTerrainSWIGPINVOKE.TerrainRef_setIsTerrainPagerTile(swigCPtr, isPagerTile);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsTerrainPagerTile() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_getIsTerrainPagerTile(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the next two members return native booleans unchanged.
  /// </summary>
  public bool hasEnabledToolCollections() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_hasEnabledToolCollections(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldUpdateTerrain() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_shouldUpdateTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParticlesInTerrain() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_hasParticlesInTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle is passed.
  /// </summary>
  public void debugRenderFluidMass() {
    agxTerrainSWIGPINVOKE.TerrainRef_debugRenderFluidMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The minimum is sent as a double; nothing returns.
  /// </summary>
  public void clampHeights(double minValue) {
    agxTerrainSWIGPINVOKE.TerrainRef_clampHeights(swigCPtr, minValue);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean, as isActiveSolidVoxel does.
  /// </summary>
  public bool isSolidVoxel(agx.Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isSolidVoxel(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isActiveSolidVoxel(agx.Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainRef_isActiveSolidVoxel(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The particle goes by native address through GranularBodyPtr.getCPtr; a marshaled Vec3 comes
  /// back.
  /// </summary>
  public agx.Vec3 getVelocityInVoxel(agx.GranularBodyPtr soilParticle) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getVelocityInVoxel(swigCPtr, agx.GranularBodyPtr.getCPtr(soilParticle));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// World position in by value, Vec3 out.
  /// </summary>
  public agx.Vec3 getVelocityInVoxelWorld(agx.Vec3 worldPosition) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getVelocityInVoxelWorld(swigCPtr, worldPosition);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Voxel index in by value, Vec3 out.
  /// </summary>
  public agx.Vec3 getVelocityInVoxelIndex(agx.Vec3i voxelIndex) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainRef_getVelocityInVoxelIndex(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most members, this one never consults the pending-exception flag after the native call.
  /// A zero pointer becomes null; otherwise the Simulation is wrapped without ownership.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getSimulation(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
  }

  /// <summary>
  /// The path is converted to UTF-8. A zero result becomes null, and otherwise a non-owning
  /// Component is returned.
  /// </summary>
  public agx.Component load(string path) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_load(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither accessor checks the pending-exception flag. The setter sends value's native address;
  /// each get wraps the current native address in a fresh non-owning instance, or returns null for
  /// zero.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      agxTerrainSWIGPINVOKE.TerrainRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_addObjectEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Same accessor pattern as addObjectEvent, using the removeObjectEvent entry points.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      agxTerrainSWIGPINVOKE.TerrainRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_removeObjectEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// No pending-exception check follows this call. The object is sent by native address with the
  /// assignContext flag.
  /// </summary>
  public void addObject(agx.agxObject object_, bool assignContext) {
    agxTerrainSWIGPINVOKE.TerrainRef_addObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_), assignContext);
  }

  /// <summary>
  /// One-argument form on its own entry point, also without an error check.
  /// </summary>
  public void addObject(agx.agxObject object_) {
    agxTerrainSWIGPINVOKE.TerrainRef_addObject__SWIG_1(swigCPtr, agx.agxObject.getCPtr(object_));
  }

  /// <summary>
  /// Unlike the name-based overloads below, this one does not check for a pending exception.
  /// </summary>
  public void removeObject(agx.agxObject object_) {
    agxTerrainSWIGPINVOKE.TerrainRef_removeObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_));
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes, and a pending exception is checked afterwards.
  /// </summary>
  public void removeObject(string name, uint index) {
    agxTerrainSWIGPINVOKE.TerrainRef_removeObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name-only overload; it checks for a pending exception like the indexed one.
  /// </summary>
  public void removeObject(string name) {
    agxTerrainSWIGPINVOKE.TerrainRef_removeObject__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle is passed, and there is no error check.
  /// </summary>
  public void removeAllObjects() {
    agxTerrainSWIGPINVOKE.TerrainRef_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// The name is converted to UTF-8; a zero result becomes null, and otherwise a non-owning
  /// agxObject is returned.
  /// </summary>
  public agx.agxObject getObject(string name, uint index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getObject__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), index);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only form with the same null and ownership handling.
  /// </summary>
  public agx.agxObject getObject(string name) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name in as UTF-8, unsigned count out.
  /// </summary>
  public uint getNumObjects(string name) {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRef_getNumObjects(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning vector straight from the native call, with no pending-exception check.
  /// </summary>
  public agx.ObjectRefVector getObjects() {
    return new agx.ObjectRefVector(agxTerrainSWIGPINVOKE.TerrainRef_getObjects(swigCPtr), false);
  }

  /// <summary>
  /// This and the members that follow through getEnableRebind pass only the handle, or a flag, and
  /// skip the error check.
  /// </summary>
  public void rebind() {
    agxTerrainSWIGPINVOKE.TerrainRef_rebind(swigCPtr);
  }

  public void printSubtree() {
    agxTerrainSWIGPINVOKE.TerrainRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    return agxTerrainSWIGPINVOKE.TerrainRef_getEnableRebind(swigCPtr);
  }

  /// <summary>
  /// bindPath goes in as UTF-8 and the native bytes come back through Utf8BytesToString; the error
  /// check follows.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainRef_generateName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the native UTF-8 result to a string; there is no error check.
  /// </summary>
  public string getName() {
    return agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainRef_getName(swigCPtr));
  }

  /// <summary>
  /// The name is converted to UTF-8, and the pending-error check follows.
  /// </summary>
  public void setName(string name) {
    agxTerrainSWIGPINVOKE.TerrainRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a converted string with no error check, as fullName and both fullPath overloads do.
  /// </summary>
  public string getImplementationName() {
    return agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainRef_getImplementationName(swigCPtr));
  }

  public string fullName() {
    return agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainRef_fullName(swigCPtr));
  }

  public string fullPath() {
    return agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainRef_fullPath__SWIG_0(swigCPtr));
  }

  /// <summary>
  /// The root's native address is passed; a null root goes as a zero pointer.
  /// </summary>
  public string fullPath(agx.agxObject root) {
    return agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainRef_fullPath__SWIG_1(swigCPtr, agx.agxObject.getCPtr(root)));
  }

  /// <summary>
  /// Returns the native unsigned id directly.
  /// </summary>
  public uint getId() {
    return agxTerrainSWIGPINVOKE.TerrainRef_getId(swigCPtr);
  }

  /// <summary>
  /// A zero pointer becomes null, and otherwise the context is wrapped without ownership; there is
  /// no error check.
  /// </summary>
  public agx.agxObject getContext() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
  }

  /// <summary>
  /// Same handling as getContext.
  /// </summary>
  public agx.agxObject getRootContext() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getRootContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
  }

  /// <summary>
  /// The node goes by native address; the native bool is returned directly.
  /// </summary>
  public bool hasParent(agx.agxObject node) {
    return agxTerrainSWIGPINVOKE.TerrainRef_hasParent(swigCPtr, agx.agxObject.getCPtr(node));
  }

  /// <summary>
  /// Same null and non-owning handling as getContext.
  /// </summary>
  public agx.agxObject getNextSibling() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getNextSibling__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
  }

  /// <summary>
  /// Returns the native boolean directly.
  /// </summary>
  public bool isUnique() {
    return agxTerrainSWIGPINVOKE.TerrainRef_isUnique(swigCPtr);
  }

  /// <summary>
  /// Sends the context's native address; there is no error check.
  /// </summary>
  public void setContext(agx.agxObject context) {
    agxTerrainSWIGPINVOKE.TerrainRef_setContext(swigCPtr, agx.agxObject.getCPtr(context));
  }

  /// <summary>
  /// Sends the id; there is no error check.
  /// </summary>
  public void setId(uint id) {
    agxTerrainSWIGPINVOKE.TerrainRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// The raw IntPtr is passed to native code unchanged.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxTerrainSWIGPINVOKE.TerrainRef_reference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Parameterless form on its own native entry point.
  /// </summary>
  public void reference() {
    agxTerrainSWIGPINVOKE.TerrainRef_reference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The raw IntPtr is passed unchanged, on an entry point separate from the overload Dispose uses.
  /// </summary>
  public void unreference(IntPtr ptr) {
    agxTerrainSWIGPINVOKE.TerrainRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload itself on the reference-counted path. A manual call does not clear
  /// swigCMemOwn, so a later Dispose of an owning wrapper still issues its own unreference.
  /// </summary>
  public void unreference() {
    agxTerrainSWIGPINVOKE.TerrainRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native signed count directly.
  /// </summary>
  public int getReferenceCount() {
    return agxTerrainSWIGPINVOKE.TerrainRef_getReferenceCount(swigCPtr);
  }

  /// <summary>
  /// Only the handle is passed; isFinished reads the state back.
  /// </summary>
  public void setFinished() {
    agxTerrainSWIGPINVOKE.TerrainRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxTerrainSWIGPINVOKE.TerrainRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// There is no error check here. The Uuid comes from the object pool and is reconfigured with
  /// ownership true, so the caller's wrapper owns the native Uuid, unlike the pooled HeightField
  /// and Geometry results. A zero pointer returns null.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRef_getUuid(swigCPtr);
    agx.Uuid ret = (cPtr == IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The Uuid's native address is sent, followed by the pending-error check.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxTerrainSWIGPINVOKE.TerrainRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native unsigned index.
  /// </summary>
  public uint getIndex() {
    return agxTerrainSWIGPINVOKE.TerrainRef_getIndex(swigCPtr);
  }

  /// <summary>
  /// Sends the flag with no error check; getEnableSerialization reads it back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return agxTerrainSWIGPINVOKE.TerrainRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// Sends the flag with no error check; getEnableUuidGeneration reads it back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxTerrainSWIGPINVOKE.TerrainRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
