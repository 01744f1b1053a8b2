/*
 * Exposes a native terrain material and its four parameter groups (bulk, compaction, particle and
 * excavation contact) to managed code through P/Invoke calls on agxTerrainSWIGPINVOKE. Each
 * wrapper stores its native pointer in swigCPtr and forwards every getter, setter and hook to a
 * native entry point with that pointer. After each native call it checks for an exception left
 * pending by the native side and rethrows it in managed code. TerrainMaterial hands out its
 * parameter groups as new non-owning wrappers, so disposing those leaves the native objects alone.
 * Wrappers made by the public constructors own their native object and release it once, in
 * Dispose.
 */
namespace agxTerrain
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps one native terrain material. The public constructors create the native object and own
    /// it. The (IntPtr, bool) constructor adopts an existing pointer with whatever ownership flag
    /// the caller passes, and that flag decides whether Dispose releases anything.
    /// </summary>
    public class TerrainMaterial : agx.Referenced {
    /// <exclude/>
    protected override void Dispose(bool disposing)
    {
      // The lock makes concurrent Dispose calls on the same wrapper run one at a time. Without it,
      // two callers could both see the ownership flag still set and release the native object
      // twice.
      lock (this)
      {
        // isReferencedClass picks the release path. A reference-counted object is released by
        // dropping this wrapper's reference. Any other object cannot be deleted from here.
        if (this.isReferencedClass())
        {
          // Only a wrapper that owns a non-zero pointer releases anything. A borrowed wrapper
          // (cMemoryOwn false, like those from getBulkProperties) or one that is already disposed
          // goes straight to clearing the handle.
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            // The flag is cleared before unreference runs. A second Dispose then finds nothing
            // owned and cannot drop the same reference twice. For example, call Dispose twice: the
            // first call unreferences, the second only resets the handle and calls base.Dispose
            // again.
            this.swigCMemOwn = false;
            try
            {
              // Drops this wrapper's reference on the native object; references held elsewhere
              // keep it alive. An access violation raised here is caught and ignored, so teardown
              // still reaches the handle reset and base.Dispose.
              this.unreference();
            }
            catch (System.AccessViolationException) { }
          }
        }
        else
        {
          // This branch is for objects that are not reference counted. An owning wrapper cannot
          // delete such an object because its destructor is not publicly reachable, so it reports
          // that with an exception.
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            // The throw leaves Dispose before the handle is reset and before base.Dispose runs.
            // The ownership flag is already false by then, so a later Dispose call passes through
            // without throwing.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        // After this, getCPtr on the disposed wrapper returns a zero handle. Later native calls
        // therefore receive a null pointer rather than the pointer to the released object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        // base.Dispose runs last and still under the lock. The base level clears its upcast copy
        // of the pointer only after this level has finished its own release.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Pointer to the native material, paired with this wrapper. HandleRef keeps the wrapper
    /// reachable until each P/Invoke call that uses it returns. It is internal so the nested
    /// wrappers and the static getCPtr can read it.
    /// </summary>
    internal HandleRef swigCPtr;

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <exclude/>
    public TerrainMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base class receives the pointer after the upcast call, while this level stores cPtr
      // unchanged for its own native calls. Each level keeps the pointer in the form its own entry
      // points take.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Internal accessor
    /// </summary>
    /// <exclude/>
    public static HandleRef getCPtr(TerrainMaterial obj) {
      // A null wrapper maps to a zero handle, so passing null where a TerrainMaterial is expected
      // sends a null pointer to native code instead of throwing here. For example, new
      // BulkProperties(null) forwards IntPtr.Zero to the native constructor.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Change the stored pointer after TerrainMaterial has been constructed.
    /// </summary>
    /// <exclude/>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      // Declared with new, so it hides the base method instead of overriding it; only calls made
      // through a TerrainMaterial-typed reference reach this body. It replaces this level's
      // pointer first, then hands the upcast form to the base so both levels refer to the same
      // native object.
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainMaterial_SWIGUpcast(cPtr));
    }


    /// <summary>
    /// Nested wrapper for one native bulk-parameter object, with its own pointer, teardown and
    /// accessors built the same way as the outer class. Instances come from new
    /// BulkProperties(material), which owns the result, or from TerrainMaterial.getBulkProperties,
    /// which does not.
    /// </summary>
    public class BulkProperties : agx.Referenced {
    /// <exclude/>
    protected override void Dispose(bool disposing)
    {
      // Same locked teardown as TerrainMaterial.Dispose. An owned, reference-counted object has
      // its reference dropped once; a borrowed one is left untouched.
      lock (this)
      {
        if (this.isReferencedClass())
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            try
            {
              // Wrappers returned by TerrainMaterial.getBulkProperties never reach this call,
              // because they are built with cMemoryOwn false.
              this.unreference();
            }
            catch (System.AccessViolationException) { }
          }
        }
        else
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            // An owning wrapper of a non-reference-counted bulk object ends here. The flag is
            // already cleared, so a repeated Dispose does not throw again.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// A separate field from TerrainMaterial.swigCPtr. Inside this class the name refers to the
    /// bulk object's pointer, not the enclosing material's.
    /// </summary>
    internal HandleRef swigCPtr;

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <exclude/>
    public BulkProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      // As in TerrainMaterial, the base gets the upcast pointer while this field keeps the raw one
      // used by every BulkProperties entry point.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Internal accessor
    /// </summary>
    /// <exclude/>
    public static HandleRef getCPtr(BulkProperties obj) {
      // Null maps to a zero handle, the same rule as TerrainMaterial.getCPtr.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Change the stored pointer after BulkProperties has been constructed.
    /// </summary>
    /// <exclude/>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      // Updates both levels together; if only one were changed, base-class calls and
      // BulkProperties calls would act on different native objects.
      base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_SWIGUpcast(cPtr));
    }


    /// <summary>
    /// Builds a new native bulk object from the given material's pointer and owns it (true), so
    /// Dispose later drops its reference. A null material is passed on as a zero pointer.
    /// </summary>
    public BulkProperties(TerrainMaterial terrainMaterial) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterial_BulkProperties(TerrainMaterial.getCPtr(terrainMaterial)), true) {
      // Errors raised during native construction are recorded as pending instead of crossing the
      // native boundary. This check rethrows them as a managed exception.
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each getter asks the native object on every call; nothing is cached on the managed side. A
    /// value set through another wrapper of the same native object is therefore seen at once.
    /// </summary>
    public double getDensity() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getDensity(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Read through its own entry point, separately from getDensity. This wrapper does not relate
    /// the two values or check one against the other.
    /// </summary>
    public double getMaximumDensity() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getMaximumDensity(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getYoungsModulus() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getYoungsModulus(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getPoissonsRatio() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getPoissonsRatio(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getFrictionAngle() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getFrictionAngle(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDilatancyAngle() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getDilatancyAngle(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCohesion() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getCohesion(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSwellFactor() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getSwellFactor(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDeltaReposeAngle() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getDeltaReposeAngle(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setters pass the value through unchanged, with no range check in this wrapper. If the native
    /// side records an error, the following line rethrows it.
    /// </summary>
    public void setDensity(double density) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setDensity(swigCPtr, density);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stored independently of setDensity at this level; the order of the two calls is not
    /// constrained here.
    /// </summary>
    public void setMaximumDensity(double maxDensity) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setMaximumDensity(swigCPtr, maxDensity);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setYoungsModulus(double youngsModulus) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setYoungsModulus(swigCPtr, youngsModulus);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setPoissonsRatio(double poissonsRatio) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setPoissonsRatio(swigCPtr, poissonsRatio);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setFrictionAngle(double frictionAngle) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setFrictionAngle(swigCPtr, frictionAngle);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDilatancyAngle(double dilatancyAngle) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setDilatancyAngle(swigCPtr, dilatancyAngle);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCohesion(double cohesion) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setCohesion(swigCPtr, cohesion);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSwellFactor(double swellFactor) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setSwellFactor(swigCPtr, swellFactor);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDeltaReposeAngle(double deltaReposeAngle) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setDeltaReposeAngle(swigCPtr, deltaReposeAngle);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The m_ properties read and write through their own native entry points, separate from the
    /// getX and setX methods above. Like those methods, each access checks for a pending exception
    /// and rethrows it.
    /// </summary>
    public double m_density { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_density_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_density_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_maxDensity { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_maxDensity_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_maxDensity_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_youngsModulus { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_youngsModulus_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_youngsModulus_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_poissonsRatio { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_poissonsRatio_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_poissonsRatio_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_frictionAngle { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_frictionAngle_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_frictionAngle_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_cohesion { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_cohesion_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_cohesion_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_dilatancyAngle { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_dilatancyAngle_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_dilatancyAngle_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_swellFactor { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_swellFactor_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_swellFactor_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    public double m_deltaReposeAngle { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_deltaReposeAngle_set(swigCPtr, value); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_deltaReposeAngle_get(swigCPtr); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
    /// <summary>
    /// The getter builds a new non-owning TerrainMaterial wrapper on each read, or returns null for
    /// a zero pointer. Two reads give two wrapper objects for the same native material, and
    /// disposing either does not release it. The setter sends a null value as a zero pointer.
    /// </summary>
    public TerrainMaterial m_terrainMaterial { set { agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_terrainMaterial_set(swigCPtr, TerrainMaterial.getCPtr(value)); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); } get { IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_terrainMaterial_get(swigCPtr); TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false); if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  }

    /// <summary>
    /// Nested wrapper for one native compaction-parameter object. Unlike the other three groups,
    /// its public constructor takes no material, so a standalone instance is not tied to any
    /// TerrainMaterial at construction.
    /// </summary>
    public class CompactionProperties : agx.Referenced {
    /// <exclude/>
    protected override void Dispose(bool disposing)
    {
      // Same teardown rules as the outer class; wrappers from
      // TerrainMaterial.getCompactionProperties are non-owning and skip the release.
      lock (this)
      {
        if (this.isReferencedClass())
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            try
            {
              this.unreference();
            }
            catch (System.AccessViolationException) { }
          }
        }
        else
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    internal HandleRef swigCPtr;

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <exclude/>
    public CompactionProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Internal accessor
    /// </summary>
    /// <exclude/>
    public static HandleRef getCPtr(CompactionProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Change the stored pointer after CompactionProperties has been constructed.
    /// </summary>
    /// <exclude/>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_SWIGUpcast(cPtr));
    }


    /// <summary>
    /// Creates a new native compaction object with no arguments and owns it, so Dispose drops its
    /// reference.
    /// </summary>
    public CompactionProperties() : this(agxTerrainSWIGPINVOKE.new_TerrainMaterial_CompactionProperties(), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each getter reads the value from the native compaction object on every call, then rethrows
    /// any pending native error before returning.
    /// </summary>
    public double getHardeningConstantKE() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getHardeningConstantKE(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getHardeningConstantNE() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getHardeningConstantNE(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getPreconsolidationStress() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getPreconsolidationStress(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getBankStatePhi() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getBankStatePhi(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCompressionIndex() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getCompressionIndex(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCompactionTimeRelaxationConstant() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getCompactionTimeRelaxationConstant(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getStressCutOffFraction() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getStressCutOffFraction(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getAngleOfReposeCompactionRate() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getAngleOfReposeCompactionRate(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The k_e and n_e values are forwarded exactly as given; no validation happens in this
    /// wrapper.
    /// </summary>
    public void setHardeningConstantKE(double k_e) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setHardeningConstantKE(swigCPtr, k_e);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setHardeningConstantNE(double n_e) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setHardeningConstantNE(swigCPtr, n_e);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setPreconsolidationStress(double preconsolidationStress) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setPreconsolidationStress(swigCPtr, preconsolidationStress);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The phi0 argument goes to the native setBankStatePhi entry point; getBankStatePhi reads the
    /// stored value back.
    /// </summary>
    public void setBankStatePhi(double phi0) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setBankStatePhi(swigCPtr, phi0);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCompressionIndex(double compressionIndex) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setCompressionIndex(swigCPtr, compressionIndex);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCompactionTimeRelaxationConstant(double compactionTimeRelaxationConstant) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setCompactionTimeRelaxationConstant(swigCPtr, compactionTimeRelaxationConstant);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setStressCutOffFraction(double stressCutOffFraction) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setStressCutOffFraction(swigCPtr, stressCutOffFraction);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setAngleOfReposeCompactionRate(double angleOfReposeCompactionRate) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setAngleOfReposeCompactionRate(swigCPtr, angleOfReposeCompactionRate);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes the factor to the native compaction object; getDilatancyAngleScalingFactor below
    /// reads it back through a separate entry point.
    /// </summary>
    public void setDilatancyAngleScalingFactor(double scalingFactor) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setDilatancyAngleScalingFactor(swigCPtr, scalingFactor);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getDilatancyAngleScalingFactor() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getDilatancyAngleScalingFactor(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

    /// <summary>
    /// Nested wrapper for one native particle-parameter object. Getters and setters forward to the
    /// native side, grouped into particle values and particle-terrain values that use distinct
    /// entry points.
    /// </summary>
    public class ParticleProperties : agx.Referenced {
    /// <exclude/>
    protected override void Dispose(bool disposing)
    {
      // Same teardown rules as the outer class; wrappers from
      // TerrainMaterial.getParticleProperties are non-owning and skip the release.
      lock (this)
      {
        if (this.isReferencedClass())
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            try
            {
              this.unreference();
            }
            catch (System.AccessViolationException) { }
          }
        }
        else
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    internal HandleRef swigCPtr;

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <exclude/>
    public ParticleProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Internal accessor
    /// </summary>
    /// <exclude/>
    public static HandleRef getCPtr(ParticleProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Change the stored pointer after ParticleProperties has been constructed.
    /// </summary>
    /// <exclude/>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_SWIGUpcast(cPtr));
    }


    /// <summary>
    /// Builds a new native particle object from the given material's pointer and owns it. A null
    /// material reaches native code as a zero pointer.
    /// </summary>
    public ParticleProperties(TerrainMaterial terrainMaterial) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterial_ParticleProperties(TerrainMaterial.getCPtr(terrainMaterial)), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// getParticleDensity is the only getter in this class without a matching setter, so particle
    /// density cannot be changed through this wrapper.
    /// </summary>
    public double getParticleDensity() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleDensity(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Particle* and ParticleTerrain* getters call different native entry points. For example,
    /// getParticleYoungsModulus and getParticleTerrainYoungsModulus return two independently stored
    /// values.
    /// </summary>
    public double getParticleYoungsModulus() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleYoungsModulus(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleRestitution() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleRestitution(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleSurfaceFriction() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleSurfaceFriction(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleRollingResistance() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleRollingResistance(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleCohesion() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleCohesion(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleTerrainYoungsModulus() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainYoungsModulus(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleTerrainRestitution() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainRestitution(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleTerrainSurfaceFriction() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainSurfaceFriction(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleTerrainRollingResistance() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainRollingResistance(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getParticleTerrainCohesion() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainCohesion(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Read back from the value last written by setAdhesionOverlapFactor, or whatever the native
    /// side holds by default.
    /// </summary>
    public double getAdhesionOverlapFactor() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getAdhesionOverlapFactor(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each setter forwards one value to its matching native entry point; any native error is
    /// rethrown right after.
    /// </summary>
    public void setParticleYoungsModulus(double youngsModulus) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleYoungsModulus(swigCPtr, youngsModulus);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleRestitution(double restitution) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleRestitution(swigCPtr, restitution);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleSurfaceFriction(double friction) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleSurfaceFriction(swigCPtr, friction);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleRollingResistance(double rollingResistance) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleRollingResistance(swigCPtr, rollingResistance);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleCohesion(double cohesion) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleCohesion(swigCPtr, cohesion);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the particle-terrain value, which is separate from the one set by
    /// setParticleYoungsModulus above.
    /// </summary>
    public void setParticleTerrainYoungsModulus(double youngsModulus) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainYoungsModulus(swigCPtr, youngsModulus);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleTerrainRestitution(double restitution) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainRestitution(swigCPtr, restitution);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleTerrainSurfaceFriction(double friction) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainSurfaceFriction(swigCPtr, friction);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleTerrainRollingResistance(double rollingResistance) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainRollingResistance(swigCPtr, rollingResistance);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setParticleTerrainCohesion(double cohesion) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainCohesion(swigCPtr, cohesion);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setAdhesionOverlapFactor(double adhesionOverlapFactor) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setAdhesionOverlapFactor(swigCPtr, adhesionOverlapFactor);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

    /// <summary>
    /// Nested wrapper for one native excavation-contact parameter object, using the same pointer,
    /// ownership and pending-exception rules as the other groups.
    /// </summary>
    public class ExcavationContactProperties : agx.Referenced {
    /// <exclude/>
    protected override void Dispose(bool disposing)
    {
      // Same teardown rules as the outer class; wrappers from
      // TerrainMaterial.getExcavationContactProperties are non-owning and skip the release.
      lock (this)
      {
        if (this.isReferencedClass())
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            try
            {
              this.unreference();
            }
            catch (System.AccessViolationException) { }
          }
        }
        else
        {
          if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
          {
            this.swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    internal HandleRef swigCPtr;

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <exclude/>
    public ExcavationContactProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Internal accessor
    /// </summary>
    /// <exclude/>
    public static HandleRef getCPtr(ExcavationContactProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Change the stored pointer after ExcavationContactProperties has been constructed.
    /// </summary>
    /// <exclude/>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_SWIGUpcast(cPtr));
    }


    /// <summary>
    /// Builds a new native excavation-contact object from the given material's pointer and owns it.
    /// A null material becomes a zero pointer.
    /// </summary>
    public ExcavationContactProperties(TerrainMaterial terrainMaterial) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterial_ExcavationContactProperties(TerrainMaterial.getCPtr(terrainMaterial)), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Getters read the native value on each call and rethrow any pending native error before
    /// returning it.
    /// </summary>
    public double getMaximumContactDepth() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getMaximumContactDepth(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDepthDecayFactor() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getDepthDecayFactor(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDepthIncreaseFactor() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getDepthIncreaseFactor(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMaximumAggregateNormalForce() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getMaximumAggregateNormalForce(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getAggregateStiffnessMultiplier() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getAggregateStiffnessMultiplier(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getExcavationStiffnessMultiplier() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getExcavationStiffnessMultiplier(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDepthAngleThreshold() {
      double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getDepthAngleThreshold(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setters forward values unchanged; the two stiffness multipliers and the depth settings each
    /// have their own native entry point.
    /// </summary>
    public void setAggregateStiffnessMultiplier(double stiffnessMultiplier) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setAggregateStiffnessMultiplier(swigCPtr, stiffnessMultiplier);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setExcavationStiffnessMultiplier(double excavationStiffnessMultiplier) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setExcavationStiffnessMultiplier(swigCPtr, excavationStiffnessMultiplier);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMaximumContactDepth(double maximumDepth) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setMaximumContactDepth(swigCPtr, maximumDepth);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDepthDecayFactor(double depthDecay) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setDepthDecayFactor(swigCPtr, depthDecay);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDepthIncreaseFactor(double depthIncreaseFactor) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setDepthIncreaseFactor(swigCPtr, depthIncreaseFactor);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMaximumAggregateNormalForce(double maximumAggregateForce) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setMaximumAggregateNormalForce(swigCPtr, maximumAggregateForce);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDepthAngleThreshold(double depthAngleThreshold) {
      agxTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setDepthAngleThreshold(swigCPtr, depthAngleThreshold);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// The description is converted to UTF-8 bytes before the native call, so non-ASCII characters
  /// pass through intact. The new native material is owned by this wrapper.
  /// </summary>
  public TerrainMaterial(string description) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterial__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(description)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native material with no description argument and owns it.
  /// </summary>
  public TerrainMaterial() : this(agxTerrainSWIGPINVOKE.new_TerrainMaterial__SWIG_1(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDescription() {
    // The native side returns UTF-8 bytes, which are decoded into a new managed string on each
    // call.
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainMaterial_getDescription(swigCPtr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new BulkProperties with cMemoryOwn false. Changes made through
  /// it act on the native object, but disposing it does not release that object.
  /// </summary>
  public BulkProperties getBulkProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterial_getBulkProperties(swigCPtr);
    // A zero pointer gives null instead of a wrapper, so callers need a null check before use.
    BulkProperties ret = (cPtr == IntPtr.Zero) ? null : new BulkProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning pattern as getBulkProperties: a new wrapper on each call, or null for a zero
  /// pointer.
  /// </summary>
  public CompactionProperties getCompactionProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterial_getCompactionProperties(swigCPtr);
    CompactionProperties ret = (cPtr == IntPtr.Zero) ? null : new CompactionProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning pattern; a new ParticleProperties wrapper each call, or null when native code
  /// returns a zero pointer.
  /// </summary>
  public ParticleProperties getParticleProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterial_getParticleProperties(swigCPtr);
    ParticleProperties ret = (cPtr == IntPtr.Zero) ? null : new ParticleProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning pattern; a new ExcavationContactProperties wrapper each call, or null for a
  /// zero pointer.
  /// </summary>
  public ExcavationContactProperties getExcavationContactProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterial_getExcavationContactProperties(swigCPtr);
    ExcavationContactProperties ret = (cPtr == IntPtr.Zero) ? null : new ExcavationContactProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as computed or stored by the native side; this wrapper has no matching setter and no
  /// local copy.
  /// </summary>
  public double getSoilPackingFraction() {
    double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_getSoilPackingFraction(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescription(string description) {
    // Encodes the new description as UTF-8 bytes, as the string constructor does, so
    // getDescription decodes it back unchanged.
    agxTerrainSWIGPINVOKE.TerrainMaterial_setDescription(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(description));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decodes the native error string from UTF-8 on each call; setLastError below writes the same
  /// native value.
  /// </summary>
  public string getLastError() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainMaterial_getLastError(swigCPtr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; any output comes from the native side.
  /// </summary>
  public void printParameters() {
    agxTerrainSWIGPINVOKE.TerrainMaterial_printParameters(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores the given text as the native last-error string, encoded as UTF-8 like the description.
  /// </summary>
  public void setLastError(string errorString) {
    agxTerrainSWIGPINVOKE.TerrainMaterial_setLastError(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(errorString));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The terrain reaches native code as the pointer from Terrain.getCPtr; this material adds no
  /// state of its own on the managed side.
  /// </summary>
  public void onPreCollideStep(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainMaterial_onPreCollideStep(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native pre-step hook with the terrain's pointer; when it is called is left to
  /// the caller.
  /// </summary>
  public void onPreStep(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainMaterial_onPreStep(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native post-step hook with the terrain's pointer, then rethrows any pending
  /// native error.
  /// </summary>
  public void onPostStep(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainMaterial_onPostStep(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dirty flag lives on the native object; this call reads it each time, with no managed copy.
  /// </summary>
  public bool isDirty() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainMaterial_isDirty(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag straight to the native object; isDirty reflects the new value on its next
  /// call.
  /// </summary>
  public void setDirty(bool isDirty) {
    agxTerrainSWIGPINVOKE.TerrainMaterial_setDirty(swigCPtr, isDirty);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is computed natively from the terrain's pointer and the given adhesion value;
  /// nothing is derived on the managed side.
  /// </summary>
  public double calculateAdhesionOverlap(Terrain terrain, double adhesion) {
    double ret = agxTerrainSWIGPINVOKE.TerrainMaterial_calculateAdhesionOverlap(swigCPtr, Terrain.getCPtr(terrain), adhesion);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native synchronize call with the terrain's pointer; any error it records is
  /// rethrown by the next line.
  /// </summary>
  public void synchronize(Terrain terrain) {
    agxTerrainSWIGPINVOKE.TerrainMaterial_synchronize(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
