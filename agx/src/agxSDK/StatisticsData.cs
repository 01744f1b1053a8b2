/*
 * Exposes two native objects to managed code: a holder of simulation statistics and a step
 * listener whose callbacks can be overridden in C#. Each wrapper keeps a HandleRef to its native
 * object and passes it to the P/Invoke layer on every call. After each call it checks for an
 * exception raised on the native side and rethrows it in managed code. Native pointers that come
 * back are wrapped in new objects created with ownership off. StepEventListener's constructors
 * register delegates so native code can call back into overridden managed methods. Disposal drops
 * the native reference when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {
  /// <summary>
  /// Each property below reads or writes one statistics entry of the native object. Getters build a
  /// fresh wrapper on every access, so two reads return distinct managed objects, and reference
  /// equality between them is false.
  /// </summary>
  public class StatisticsData : agx.Referenced {
    /// <summary>
    /// Pointer to the native object as this exact type. The base class keeps its own upcast copy.
    /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so it cannot be
    /// collected mid-call.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted to the base type, while this class keeps the
    /// unconverted one. cMemoryOwn decides whether Dispose releases the native object.
    /// </summary>
    public StatisticsData(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.StatisticsData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so callers can pass null straight to native calls
    /// without checking first.
    /// </summary>
    public static HandleRef getCPtr(StatisticsData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Both the derived and the base pointer must change together; if only one did, calls routed
    /// through the base would still reach the old native object. The method is declared with new
    /// and hides the base method rather than overriding it.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.StatisticsData_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// The lock serializes concurrent disposals of the same wrapper. Ownership is cleared before
    /// unreference runs, so a second Dispose finds swigCMemOwn false and does not drop the
    /// reference again. In the non-referenced branch the throw exits before the handle is cleared
    /// and before base.Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
          }
        } else  if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // From here on, any call through this wrapper passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The wrapper owns the object it creates, so Dispose will release the native reference.
    /// </summary>
    public StatisticsData() : this(agxSDKSWIGPINVOKE.new_StatisticsData(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs the native reset on the statistics object; the managed side holds no copies to clear.
    /// </summary>
    public void reset() {
      agxSDKSWIGPINVOKE.StatisticsData_reset(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null simulation reaches native code as a zero handle through getCPtr.
    /// </summary>
    public void setSimulation(Simulation sim) {
      agxSDKSWIGPINVOKE.StatisticsData_setSimulation(swigCPtr, Simulation.getCPtr(sim));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Simulation getSimulation() {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_getSimulation(swigCPtr);
      // A zero pointer becomes null. Any other pointer is wrapped with ownership off, so the
      // returned Simulation does not take ownership of the native simulation.
      Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Component getDataRoot() {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_getDataRoot(swigCPtr);
      // Same wrapping rule as getSimulation: zero gives null, otherwise a non-owning Component.
      agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The setter passes the native pointer of value, so the native entry is set from that object's
    /// data, and a null value sends a zero pointer. The getter wraps the returned pointer without
    /// ownership.
    /// </summary>
    public UInt32StatisticsListenerData numShapes {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_numShapes_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numShapes_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same set and get pattern as numShapes, for the body count entry.
    /// </summary>
    public UInt32StatisticsListenerData numBodies {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_numBodies_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numBodies_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public UInt32StatisticsListenerData numConstraints {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_numConstraints_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numConstraints_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Unsigned-integer entry; the set and get pattern is the same as numShapes.
    /// </summary>
    public UInt32StatisticsListenerData maxNumContactsPerTimestep {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxNumContactsPerTimestep_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxNumContactsPerTimestep_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public UInt32StatisticsListenerData numContacts {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_numContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numContacts_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Kept separate from numContacts; this is another unsigned-integer entry with the same access
    /// pattern.
    /// </summary>
    public UInt32StatisticsListenerData totalNumContacts {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_totalNumContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_totalNumContacts_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public UInt32StatisticsListenerData numTriangles {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_numTriangles_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numTriangles_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// From here on the entries are RealStatisticsListenerData rather than
    /// UInt32StatisticsListenerData. Each setter uses the matching getCPtr of that type.
    /// </summary>
    public RealStatisticsListenerData maxLinearSpeed {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxLinearSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxLinearSpeed_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public RealStatisticsListenerData maxAngularSpeed {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxAngularSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxAngularSpeed_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public RealStatisticsListenerData maxContactSpeed {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeed_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public RealStatisticsListenerData maxPenetrationDepth {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxPenetrationDepth_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxPenetrationDepth_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Real-valued entry. The getter returns a new non-owning wrapper on each read.
    /// </summary>
    public RealStatisticsListenerData minContactFeature {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_minContactFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_minContactFeature_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public RealStatisticsListenerData maxContactSpeedFeatureRatio {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public RealStatisticsListenerData maxConstraintViolation {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxConstraintViolation_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxConstraintViolation_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public RealStatisticsListenerData maxFeatureSpeed {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxFeatureSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxFeatureSpeed_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// maxFeature and minFeature are separate native entries, each read and written independently
    /// through its own accessor pair.
    /// </summary>
    public RealStatisticsListenerData maxFeature {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_maxFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxFeature_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public RealStatisticsListenerData minFeature {
      set {
        agxSDKSWIGPINVOKE.StatisticsData_minFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_minFeature_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

  /// <summary>
  /// Wraps a native step listener. When a subclass overrides preCollide, pre, post, last or the
  /// other listed methods, native code calls those overrides through delegates registered at
  /// construction.
  /// </summary>
  public class StepEventListener : EventListener {
    /// <summary>
    /// Pointer to the native listener as this type; the EventListener base keeps the upcast
    /// pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Takes an existing native pointer and does not run SwigDirectorConnect. A wrapper made this
    /// way therefore registers no managed overrides with native code.
    /// </summary>
    public StepEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.StepEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(StepEventListener obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.StepEventListener_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// The same disposal rules as StatisticsData apply: the flag is cleared before unreference,
    /// access violations during unreference are swallowed, and the non-referenced branch throws
    /// before cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
          }
        } else  if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// mask is a bitwise OR of ActivationMask values. For example, PRE_STEP | LAST_STEP is 2 | 8 =
    /// 10. SwigDirectorConnect runs only after the native object exists, because it needs swigCPtr.
    /// </summary>
    public StepEventListener(int mask) : this(agxSDKSWIGPINVOKE.new_StepEventListener__SWIG_0(mask), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    /// <summary>
    /// Uses the native default mask and, like the mask constructor, connects overridden methods
    /// afterwards.
    /// </summary>
    public StepEventListener() : this(agxSDKSWIGPINVOKE.new_StepEventListener__SWIG_1(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    /// <summary>
    /// One bit per callback, so the flags combine freely. DEFAULT is 2 | 4 = 6, which selects pre
    /// and post. ALL is 15, which is all four bits 1 | 2 | 4 | 8.
    /// </summary>
    public enum ActivationMask {
      STEP_NONE = 0,
      PRE_COLLIDE = 1,
      PRE_STEP = 1 << 1,
      POST_STEP = 1 << 2,
      LAST_STEP = 1 << 3,
      DEFAULT = PRE_STEP | POST_STEP,
      ALL = 15
    }

    /// <summary>
    /// If a subclass overrides setMask, the explicit entry point runs the native base
    /// implementation directly. The plain entry point would dispatch back through the registered
    /// delegate into the override, so an override that calls base.setMask would recurse.
    /// </summary>
    public override void setMask(int mask) {
      if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) agxSDKSWIGPINVOKE.StepEventListener_setMaskSwigExplicitStepEventListener(swigCPtr, mask); else agxSDKSWIGPINVOKE.StepEventListener_setMask(swigCPtr, mask);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Every callback below follows the same pattern as setMask. The explicit entry point is used
    /// when the runtime type overrides the method, which stops a base call inside the override from
    /// looping back through native dispatch.
    /// </summary>
    public virtual void preCollide(double time) {
      if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9)) agxSDKSWIGPINVOKE.StepEventListener_preCollideSwigExplicitStepEventListener(swigCPtr, time); else agxSDKSWIGPINVOKE.StepEventListener_preCollide(swigCPtr, time);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// time is passed through unchanged to native code as a double.
    /// </summary>
    public virtual void pre(double time) {
      if (SwigDerivedClassHasMethod("pre", swigMethodTypes10)) agxSDKSWIGPINVOKE.StepEventListener_preSwigExplicitStepEventListener(swigCPtr, time); else agxSDKSWIGPINVOKE.StepEventListener_pre(swigCPtr, time);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void post(double time) {
      if (SwigDerivedClassHasMethod("post", swigMethodTypes11)) agxSDKSWIGPINVOKE.StepEventListener_postSwigExplicitStepEventListener(swigCPtr, time); else agxSDKSWIGPINVOKE.StepEventListener_post(swigCPtr, time);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The explicit-or-plain choice is made on every call by a reflection lookup, not cached.
    /// </summary>
    public virtual void last(double time) {
      if (SwigDerivedClassHasMethod("last", swigMethodTypes12)) agxSDKSWIGPINVOKE.StepEventListener_lastSwigExplicitStepEventListener(swigCPtr, time); else agxSDKSWIGPINVOKE.StepEventListener_last(swigCPtr, time);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A delegate is created only for each method the runtime type overrides; the rest stay null.
    /// Null tells native code to keep its own behaviour for that slot. Every delegate is stored in
    /// a field so the garbage collector cannot reclaim it while native code still holds its
    /// function pointer.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateStepEventListener_0(SwigDirectorMethodprintSubtree);
      if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateStepEventListener_1(SwigDirectorMethodsetContext);
      if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateStepEventListener_2(SwigDirectorMethodrebind);
      if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateStepEventListener_3(SwigDirectorMethodaddObject__SWIG_0);
      if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateStepEventListener_4(SwigDirectorMethodaddObject__SWIG_1);
      if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateStepEventListener_5(SwigDirectorMethodremoveObject__SWIG_0);
      if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateStepEventListener_6(SwigDirectorMethodsetMask);
      if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateStepEventListener_7(SwigDirectorMethodaddNotification);
      if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateStepEventListener_8(SwigDirectorMethodremoveNotification);
      if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateStepEventListener_9(SwigDirectorMethodpreCollide);
      if (SwigDerivedClassHasMethod("pre", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateStepEventListener_10(SwigDirectorMethodpre);
      if (SwigDerivedClassHasMethod("post", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateStepEventListener_11(SwigDirectorMethodpost);
      if (SwigDerivedClassHasMethod("last", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateStepEventListener_12(SwigDirectorMethodlast);
      // Argument order must match the delegate indices 0 to 12, because native code assigns each
      // slot by position.
      agxSDKSWIGPINVOKE.StepEventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
    }

    /// <summary>
    /// Looks up the method on the runtime type by name and exact parameter types, including
    /// non-public instance methods. It reports true only when the declaring type lies strictly
    /// below StepEventListener. For example, in a subclass overriding post(double), the lookup
    /// finds the subclass method, whose declaring type is a subclass, so the result is true. A
    /// plain StepEventListener gives false, because IsSubclassOf is false for the type itself.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(StepEventListener));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callbacks land in these private methods. Each one calls the virtual method, so the
    /// managed override runs.
    /// </summary>
    private void SwigDirectorMethodprintSubtree() {
      printSubtree();
    }

    /// <summary>
    /// The native pointer is wrapped without ownership, and a zero pointer is passed on as null.
    /// </summary>
    private void SwigDirectorMethodsetContext(IntPtr context) {
      setContext((context == IntPtr.Zero) ? null : new agx.agxObject(context, false));
    }

    private void SwigDirectorMethodrebind() {
      rebind();
    }

    /// <summary>
    /// addObject has two overloads, told apart by swigMethodTypes3 (object and bool) and
    /// swigMethodTypes4 (object only). Each overload gets its own delegate slot.
    /// </summary>
    private void SwigDirectorMethodaddObject__SWIG_0(IntPtr object_, bool assignContext) {
      addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false), assignContext);
    }

    /// <summary>
    /// The single-argument overload maps a zero pointer to null, like the two-argument form.
    /// </summary>
    private void SwigDirectorMethodaddObject__SWIG_1(IntPtr object_) {
      addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
    }

    private void SwigDirectorMethodremoveObject__SWIG_0(IntPtr object_) {
      removeObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
    }

    /// <summary>
    /// Called from native code, so it runs the managed override; that override reaches native base
    /// behaviour through the explicit branch of setMask.
    /// </summary>
    private void SwigDirectorMethodsetMask(int mask) {
      setMask(mask);
    }

    private void SwigDirectorMethodaddNotification() {
      addNotification();
    }

    private void SwigDirectorMethodremoveNotification() {
      removeNotification();
    }

    /// <summary>
    /// The four step callbacks forward the native time value unchanged to their virtual methods.
    /// </summary>
    private void SwigDirectorMethodpreCollide(double time) {
      preCollide(time);
    }

    private void SwigDirectorMethodpre(double time) {
      pre(time);
    }

    private void SwigDirectorMethodpost(double time) {
      post(time);
    }

    /// <summary>
    /// Forwards the last-step callback; it only runs when the native side invokes slot 12.
    /// </summary>
    private void SwigDirectorMethodlast(double time) {
      last(time);
    }

    /// <summary>
    /// These fields hold the delegates for the object's lifetime; slots for methods that are not
    /// overridden remain null.
    /// </summary>
    private SwigDelegateStepEventListener_0 swigDelegate0;
    private SwigDelegateStepEventListener_1 swigDelegate1;
    private SwigDelegateStepEventListener_2 swigDelegate2;
    private SwigDelegateStepEventListener_3 swigDelegate3;
    private SwigDelegateStepEventListener_4 swigDelegate4;
    private SwigDelegateStepEventListener_5 swigDelegate5;
    private SwigDelegateStepEventListener_6 swigDelegate6;
    private SwigDelegateStepEventListener_7 swigDelegate7;
    private SwigDelegateStepEventListener_8 swigDelegate8;
    private SwigDelegateStepEventListener_9 swigDelegate9;
    private SwigDelegateStepEventListener_10 swigDelegate10;
    private SwigDelegateStepEventListener_11 swigDelegate11;
    private SwigDelegateStepEventListener_12 swigDelegate12;

    /// <summary>
    /// Each delegate signature mirrors the native callback for its slot. Object arguments arrive as
    /// raw pointers and are wrapped in the matching director method.
    /// </summary>
    public delegate void SwigDelegateStepEventListener_0();
    public delegate void SwigDelegateStepEventListener_1(IntPtr context);
    public delegate void SwigDelegateStepEventListener_2();
    public delegate void SwigDelegateStepEventListener_3(IntPtr object_, bool assignContext);
    public delegate void SwigDelegateStepEventListener_4(IntPtr object_);
    public delegate void SwigDelegateStepEventListener_5(IntPtr object_);
    public delegate void SwigDelegateStepEventListener_6(int mask);
    public delegate void SwigDelegateStepEventListener_7();
    public delegate void SwigDelegateStepEventListener_8();
    /// <summary>
    /// Slots 9 to 12 share a signature but stay distinct types, one per callback.
    /// </summary>
    public delegate void SwigDelegateStepEventListener_9(double time);
    public delegate void SwigDelegateStepEventListener_10(double time);
    public delegate void SwigDelegateStepEventListener_11(double time);
    public delegate void SwigDelegateStepEventListener_12(double time);

    /// <summary>
    /// Parameter lists used for reflection lookups, one per slot. Each array must match its
    /// method's signature exactly, or GetMethod would resolve a different overload or none.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(agx.agxObject) };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    /// <summary>
    /// Separates the two-argument addObject overload from swigMethodTypes4.
    /// </summary>
    private static Type[] swigMethodTypes3 = new Type[] { typeof(agx.agxObject), typeof(bool) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(agx.agxObject) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(agx.agxObject) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(int) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] {  };
    /// <summary>
    /// The four step callbacks take a single double, so slots 9 to 12 use identical arrays and are
    /// told apart only by the method name.
    /// </summary>
    private static Type[] swigMethodTypes9 = new Type[] { typeof(double) };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(double) };
    private static Type[] swigMethodTypes11 = new Type[] { typeof(double) };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(double) };

  }

}
