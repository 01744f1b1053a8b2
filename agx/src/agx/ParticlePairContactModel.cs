/*
 * Describes the native particle-pair contact entity type to managed code. One family of static
 * properties reads or replaces the shared attribute descriptors, one per field that
 * ParticlePairContactInstance exposes, and each descriptor's element type matches that accessor's
 * return type. Static helpers give access to the shared model object and create new entity
 * instances. A wrapper may own a native model, but since only unreference() can release it,
 * Dispose throws when ownership would need deleting. Every call rethrows any exception that the
 * native side left pending.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticlePairContactModel : CSBase, IDisposable {
  /// <summary>
  /// Native address of the model. The same zero-handle conventions apply as in the instance
  /// wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers made by the two public constructors, which pass true. instance() passes
  /// false, so its result never releases anything.
  /// </summary>
  protected bool swigCMemOwn;

  public ParticlePairContactModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null, so a native call receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ParticlePairContactModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    // Equality and hashing both follow the native address, so two wrappers returned by separate
    // instance() calls compare equal when the address is the same.
    return this.swigCPtr.Handle.GetHashCode();
  }
  public override bool Equals(object rhs)
  {
    ParticlePairContactModel rhsVar = rhs as ParticlePairContactModel;
    if (rhsVar != null)
      return this.swigCPtr.Handle == rhsVar.swigCPtr.Handle;
    return base.Equals(rhs);
  }
  public static bool operator==(ParticlePairContactModel o1, ParticlePairContactModel o2)
  {
    // Checks for null on the left before calling Equals, which would otherwise throw.
    bool res = false;
    if (object.ReferenceEquals(o1, null))
      res =  object.ReferenceEquals(o2, null);
    else
      res =  o1.Equals(o2);
    return res;
  }

  public static bool operator!=(ParticlePairContactModel o1, ParticlePairContactModel o2)
  {
    return !(o1 == o2);
  }

  ~ParticlePairContactModel() {
    // Shares the Dispose(bool) path, so the branches below also apply during finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Lock keeps the ownership test and its clearing atomic with respect to another Dispose on the
    // same wrapper.
    lock(this) {
      // Reference-counted models are released by unreference(). An AccessViolationException there
      // is swallowed, as the comment below explains.
      if (isReferencedClass() == true) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Ignore AccessViolationException during unreference()
            // This can occur when C# is finalizing and the underlying C++ object is already deleted.
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before throwing. Because the throw leaves the lock before the handle reset,
          // swigCPtr keeps its address while ownership is already gone. A second Dispose then
          // skips this branch and does reset the handle.
          swigCMemOwn = false;
          // Deletion is not offered for this type, so owning a non-referenced model turns Dispose
          // into an exception instead of a release.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached on every path except the throw above. It detaches the wrapper, and later method
      // calls then pass a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The name is converted by agxSWIG.StringToUtf8Bytes before the native constructor sees it. The
  /// resulting model is owned (true).
  /// </summary>
  public ParticlePairContactModel(string name) : this(agxSWIGPINVOKE.new_ParticlePairContactModel__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless variant; it is also owned, so Dispose goes through the reference or exception
  /// path above.
  /// </summary>
  public ParticlePairContactModel() : this(agxSWIGPINVOKE.new_ParticlePairContactModel__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side gives no model. Otherwise the wrapper does not own the
  /// model, so disposing it leaves the shared object alive.
  /// </summary>
  public static ParticlePairContactModel instance() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_instance();
    ParticlePairContactModel ret = (cPtr == IntPtr.Zero) ? null : new ParticlePairContactModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped in a ParticlePairContactPtr that owns it (true). The
  /// pending-exception check follows the wrapping, so an error still throws after that wrapper
  /// exists.
  /// </summary>
  public static ParticlePairContactPtr createInstance() {
    ParticlePairContactPtr ret = new ParticlePairContactPtr(agxSWIGPINVOKE.ParticlePairContactModel_createInstance(), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can add to it. The base version only forwards this wrapper's handle to
  /// the native cleanup routine.
  /// </summary>
  public virtual void shutdownCleanup() {
    agxSWIGPINVOKE.ParticlePairContactModel_shutdownCleanup(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static because descriptors belong to the entity type rather than to one model. The setter
  /// forwards the value's handle to the native static slot. The getter returns null for a zero
  /// address and otherwise a wrapper built with false as its ownership flag.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t particle1Attribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_particle1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_particle1Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern, for the second particle index. It uses the same unsigned-int descriptor type as
  /// particle1Attribute, matching the uint result of particle2() on an instance.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t particle2Attribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_particle2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_particle2Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Descriptor for the first particle id. It is also unsigned-int, so the descriptor type cannot
  /// tell ids and indices apart; only the property name can.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t particleId1Attribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_particleId1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_particleId1Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int descriptor behind particleId2() on instances; the getter's zero-address check
  /// returns null as in the others.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t particleId2Attribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_particleId2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_particleId2Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool descriptor; the same element type is used by isImpactingAttribute further down.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t enabledAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_enabledAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_enabledAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-precision vector descriptor. It matches point() returning Vec3 rather than the Vec3f
  /// used for the normal and tangents.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t pointAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_pointAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_pointAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float-vector descriptor for the normal. It shares its type with the tangents and velocity, so
  /// a value of that type is accepted by any of those four setters.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t normalAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_normalAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_normalAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// First tangent direction descriptor. The setter passes the value's native handle, and each call
  /// is followed by the pending-exception check.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t tangentUAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_tangentUAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_tangentUAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Second tangent direction descriptor, with the same float-vector element type as
  /// tangentUAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t tangentVAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_tangentVAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_tangentVAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double scalar descriptor for depth. It has the same type as impactNormalForceAttribute and
  /// contactEnergyAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t depthAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_depthAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_depthAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float-vector descriptor for velocity, matching velocity() on instances returning Vec3f.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t velocityAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_velocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_velocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-vector descriptor for localForce, the only field besides point that uses the Vec3
  /// double element type.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t localForceAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_localForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_localForceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double scalar descriptor for the impact normal force. The getter wraps without ownership, so
  /// disposing the wrapper leaves the descriptor in place.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t impactNormalForceAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_impactNormalForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_impactNormalForceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double scalar descriptor for contact energy, read per contact through contactEnergy() on an
  /// instance.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t contactEnergyAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_contactEnergyAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_contactEnergyAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool descriptor for the impacting flag; the pattern and ownership are the same as for
  /// enabledAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t isImpactingAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_isImpactingAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_isImpactingAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float scalar descriptor for the time stamp. Float is used here, while depth and the energy and
  /// force scalars use double.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_float_t timeStampAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_timeStampAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_float_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_timeStampAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_float_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_float_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float scalar descriptor, the last property; its getter returns null when the native static
  /// slot holds no descriptor.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_float_t charContactTimeAttribute {
    set {
      agxSWIGPINVOKE.ParticlePairContactModel_charContactTimeAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_float_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactModel_charContactTimeAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_float_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_float_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
