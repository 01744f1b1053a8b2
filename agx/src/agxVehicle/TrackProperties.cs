/*
 * Exposes a native set of track tuning values as managed get/set pairs: hinge compliance and
 * damping, an optional hinge angle range, node-to-wheel merge and transform options with their
 * thresholds and overlap, an averaging node count and stabilizing-hinge force and friction values.
 * The class derives from agx.Referenced and keeps its own derived-type handle while the base holds
 * an upcast handle to the same object, so both must change together. Each accessor makes one
 * native call and then rethrows any error left in the pending-exception slot. resetToDefault
 * restores the native defaults, and updateComplianceDamping hands a hinge to the native side
 * together with this object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxVehicle {

public class TrackProperties : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by TrackProperties_SWIGUpcast, while swigCPtr keeps
  /// the unconverted one, so each layer calls native code with the pointer type it expects.
  /// </summary>
  public TrackProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.TrackProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null instance can be passed to native calls.
  /// </summary>
  public static HandleRef getCPtr(TrackProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this layer's handle and the base's upcast handle together; changing only one would
  /// make derived and base calls reach different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.TrackProperties_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owning wrapper of a reference-counted object drops one native reference and swallows an
  /// access violation from that call. The other branch throws MethodAccessException, because this
  /// type offers no native delete call. The ownership flag is cleared first on both paths, so a
  /// second Dispose does nothing native.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing this handle before base.Dispose means that no call through this layer reaches the
      // released object while the base tears down its own handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and owns it, so disposing this wrapper releases it.
  /// </summary>
  public TrackProperties() : this(agxVehicleSWIGPINVOKE.new_TrackProperties(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHingeCompliance(double compliance) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeCompliance__SWIG_0(swigCPtr, compliance);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DOF enum is passed as its integer value, so its numbering must match the native enum.
  /// </summary>
  public void setHingeCompliance(double compliance, agx.Hinge.DOF dof) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeCompliance__SWIG_1(swigCPtr, compliance, (int)dof);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHingeComplianceTranslational(double compliance) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeComplianceTranslational(swigCPtr, compliance);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHingeComplianceRotational(double compliance) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeComplianceRotational(swigCPtr, compliance);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the compliance stored for the given degree of freedom; the setters above write it per
  /// DOF or through the broader overloads.
  /// </summary>
  public double getHingeCompliance(agx.Hinge.DOF dof) {
    double ret = agxVehicleSWIGPINVOKE.TrackProperties_getHingeCompliance(swigCPtr, (int)dof);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHingeDamping(double damping) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeDamping__SWIG_0(swigCPtr, damping);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors the compliance overloads, with the DOF passed as an integer in the same way.
  /// </summary>
  public void setHingeDamping(double damping, agx.Hinge.DOF dof) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeDamping__SWIG_1(swigCPtr, damping, (int)dof);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHingeDampingTranslational(double damping) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeDampingTranslational(swigCPtr, damping);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHingeDampingRotational(double damping) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeDampingRotational(swigCPtr, damping);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the damping for one degree of freedom, which is set through the overloads above.
  /// </summary>
  public double getHingeDamping(agx.Hinge.DOF dof) {
    double ret = agxVehicleSWIGPINVOKE.TrackProperties_getHingeDamping(swigCPtr, (int)dof);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag is stored apart from the angles, so setting the angles alone does not turn the range
  /// on.
  /// </summary>
  public void setEnableHingeRange(bool enable) {
    agxVehicleSWIGPINVOKE.TrackProperties_setEnableHingeRange(swigCPtr, enable);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableHingeRange() {
    bool ret = agxVehicleSWIGPINVOKE.TrackProperties_getEnableHingeRange(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both angles go to native code exactly as given; no ordering check is made here.
  /// </summary>
  public void setHingeRangeRange(double lowerAngle, double upperAngle) {
    agxVehicleSWIGPINVOKE.TrackProperties_setHingeRangeRange(swigCPtr, lowerAngle, upperAngle);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned range with ownership true, so disposing this RangeReal frees its own native
  /// value and not this object.
  /// </summary>
  public agx.RangeReal getHingeRangeRange() {
    agx.RangeReal ret = new agx.RangeReal(agxVehicleSWIGPINVOKE.TrackProperties_getHingeRangeRange(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain native boolean, read back unchanged by the getter below.
  /// </summary>
  public void setEnableOnInitializeMergeNodesToWheels(bool enable) {
    agxVehicleSWIGPINVOKE.TrackProperties_setEnableOnInitializeMergeNodesToWheels(swigCPtr, enable);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableOnInitializeMergeNodesToWheels() {
    bool ret = agxVehicleSWIGPINVOKE.TrackProperties_getEnableOnInitializeMergeNodesToWheels(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate flag from the merge option above; each is stored and read on its own.
  /// </summary>
  public void setEnableOnInitializeTransformNodesToWheels(bool enable) {
    agxVehicleSWIGPINVOKE.TrackProperties_setEnableOnInitializeTransformNodesToWheels(swigCPtr, enable);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableOnInitializeTransformNodesToWheels() {
    bool ret = agxVehicleSWIGPINVOKE.TrackProperties_getEnableOnInitializeTransformNodesToWheels(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the overlap used by the node-to-wheel transform option; any double is passed through.
  /// </summary>
  public void setTransformNodesToWheelsOverlap(double overlap) {
    agxVehicleSWIGPINVOKE.TrackProperties_setTransformNodesToWheelsOverlap(swigCPtr, overlap);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTransformNodesToWheelsOverlap() {
    double ret = agxVehicleSWIGPINVOKE.TrackProperties_getTransformNodesToWheelsOverlap(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The merge and split thresholds are separate native values; neither setter touches the other.
  /// </summary>
  public void setNodesToWheelsMergeThreshold(double mergeThreshold) {
    agxVehicleSWIGPINVOKE.TrackProperties_setNodesToWheelsMergeThreshold(swigCPtr, mergeThreshold);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getNodesToWheelsMergeThreshold() {
    double ret = agxVehicleSWIGPINVOKE.TrackProperties_getNodesToWheelsMergeThreshold(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNodesToWheelsSplitThreshold(double splitThreshold) {
    agxVehicleSWIGPINVOKE.TrackProperties_setNodesToWheelsSplitThreshold(swigCPtr, splitThreshold);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getNodesToWheelsSplitThreshold() {
    double ret = agxVehicleSWIGPINVOKE.TrackProperties_getNodesToWheelsSplitThreshold(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ulong maps to the native unsigned size, so negative counts cannot be expressed.
  /// </summary>
  public void setNumNodesIncludedInAverageDirection(ulong numIncludedNodes) {
    agxVehicleSWIGPINVOKE.TrackProperties_setNumNodesIncludedInAverageDirection(swigCPtr, numIncludedNodes);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getNumNodesIncludedInAverageDirection() {
    ulong ret = agxVehicleSWIGPINVOKE.TrackProperties_getNumNodesIncludedInAverageDirection(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the minimum normal force value for stabilizing hinges as given.
  /// </summary>
  public void setMinStabilizingHingeNormalForce(double minNormalForce) {
    agxVehicleSWIGPINVOKE.TrackProperties_setMinStabilizingHingeNormalForce(swigCPtr, minNormalForce);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMinStabilizingHingeNormalForce() {
    double ret = agxVehicleSWIGPINVOKE.TrackProperties_getMinStabilizingHingeNormalForce(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the friction parameter for stabilizing hinges; the getter returns the native value.
  /// </summary>
  public void setStabilizingHingeFrictionParameter(double frictionParameter) {
    agxVehicleSWIGPINVOKE.TrackProperties_setStabilizingHingeFrictionParameter(swigCPtr, frictionParameter);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getStabilizingHingeFrictionParameter() {
    double ret = agxVehicleSWIGPINVOKE.TrackProperties_getStabilizingHingeFrictionParameter(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Restores all values to native defaults, discarding everything set through the setters above.
  /// </summary>
  public void resetToDefault() {
    agxVehicleSWIGPINVOKE.TrackProperties_resetToDefault(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Passes the hinge's native handle along with this object's, so the hinge wrapper must still
    /// hold a live pointer when this is called.
    /// </summary>
    public void updateComplianceDamping(agx.Hinge hinge) {
      agxVehicleSWIGPINVOKE.TrackProperties_updateComplianceDamping(swigCPtr, agx.Hinge.getCPtr(hinge));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
