namespace agxSDK {

using System;

/**
Helper class for simulation statistics.
*/
public class SimulationStatisticsListener : StepEventListener {
  /// <summary>
  /// Native handle for this class. The base listener holds its own upcast handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SimulationStatisticsListener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationStatisticsListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SimulationStatisticsListener obj) {
    return ((agx.Referenced)obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationStatisticsListener_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock makes a concurrent Dispose release the native object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // A failing reference release is swallowed, so finalisation never throws.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        // For objects that are not reference counted, ownership is cleared before the throw.
        // Calling Dispose again will then not throw a second time.
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // The native destructor cannot be called from here, so owning a non-referenced instance
          // ends in an exception instead of a delete.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // Not reached when the exception above is thrown. In that case the base wrapper is not
      // disposed.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native listener that this wrapper owns (true), so Dispose releases it.
  /// </summary>
  public SimulationStatisticsListener() : this(agxSDKSWIGPINVOKE.new_SimulationStatisticsListener(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  Collect specific simulation data, such as simulation duration, number of rigid bodies etc..
  \param time - The time in milliseconds.
  */
  public void collectSystemData(double time) {
    // The time argument is in milliseconds, according to the method comment.
    agxSDKSWIGPINVOKE.SimulationStatisticsListener_collectSystemData__SWIG_0(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  Collect specific simulation data, such as simulation duration, number of rigid bodies etc..
  */
  public void collectSystemData() {
    agxSDKSWIGPINVOKE.SimulationStatisticsListener_collectSystemData__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  Collected simulation duration.
  \return Simulation duration.
  */
  public double getDuration() {
    double ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getDuration(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   @return Number of rigid bodies
   */
  public uint getNumRigidBodies() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumRigidBodies(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   @return Number of constraints
   */
  public uint getNumConstraints() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumConstraints(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the maximum number of contacts that occurred in a multiple step-step.
  If multiple stepForward calls has been done since last reset, this method
  returns the maximum number of contacts of all those steps. If reset is called
  after each step this method returns the number of contacts during last
  step.
  \return Maximum number of contacts.
  */
  public uint getMaxNumContactsPerTimeStep() {
    // This gives the peak over all steps since the last reset and not a sum. For example, steps
    // with 5, 12 and 7 contacts give 12.
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxNumContactsPerTimeStep(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get number of contacts. 
  \return Number of contacts.
  */
  public uint getNumContacts() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumContacts(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the highest linear speed of any rigid body
  \return The highest registred value Realized value
  */
  public RealStatisticsListenerData getMaxLinearSpeed() {
    // Each call returns a new wrapper that owns its native data (true), so the caller should
    // dispose it. It is a snapshot of the data, not a live view.
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxLinearSpeed(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the highest angular speed of any rigid body
  */
  public RealStatisticsListenerData getMaxAngularSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxAngularSpeed(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the highest normal speed between any contact points in the model
  */
  public RealStatisticsListenerData getMaxContactSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxContactSpeed(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the highest penetration depth between any contact points in the model
  */
  public RealStatisticsListenerData getMaxPenetrationDepth() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxPenetrationDepth(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the highest Constraint Violation value that has occurred during the simulation
  @return Highest contraint violation
  */
  public RealStatisticsListenerData getMaxConstraintViolation() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxConstraintViolation(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the minimum feature size of the contact points (the area nearby the contact point believed to encompass
  the actual contact surface).
  */
  public RealStatisticsListenerData getMinFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMinFeature(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the minimum feature size of the contact points (the area nearby the contact point believed to encompass
  the actual contact surface), only for enabled constraints and no adhesion, see protected.
  */
  public RealStatisticsListenerData getMinContactFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMinContactFeature(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the highest value of the contact normal velocity divided by the contact point feature size for all contacts.
  This value can be seen as a lower bound for time step length and high rates can be causes for fidelity concerns.
  */
  public RealStatisticsListenerData getMaxContactSpeedFeatureRatio() {
    // The value is contact normal speed divided by feature size. For example, 0.2 m/s over 0.01 m
    // gives 20 per second. That suggests a time step no longer than about 1/20 s.
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxContactSpeedFeatureRatio(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the maximum feature size of the contact points (the area nearby the contact point believed to encompass
  the actual contact surface).
  */
  public RealStatisticsListenerData getMaxFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxFeature(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the maximum feature speed of the contact points (the velocity of the area nearby the contact point believe to encompass
  the actual contact surface). This speed is used in the expression for the adhesive forces.
  */
  public RealStatisticsListenerData getMaxFeatureSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxFeatureSpeed(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the number of total contacts since last reset.
  If multiple stepForward calls has been done since last reset, this method
  returns the total number of contacts of all those steps, except if one of them
  have been omitted due to that the number of contacts equals zero.
  \return Sum of contacts.
  */
  public uint getTotalNumContacts() {
    // Steps with zero contacts are left out of this total, according to the comment above. Compare
    // getMaxNumContactsPerTimeStep, which gives the peak instead of the sum.
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getTotalNumContacts(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the number of triangles defined as collide geometries.
  \return number of triangles.
  */
  public uint getNumTriangles() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumTriangles(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Get the number of collide geometries.
  \return number of collide geometries.
  */
  public uint getNumShapes() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumShapes(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   Reset the listener. Usually called after the beginning of each step.
   */
  public void reset() {
    // Values gathered since the previous reset are cleared. If reset is called every step, the max
    // and total getters describe only the last step.
    agxSDKSWIGPINVOKE.SimulationStatisticsListener_reset(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getReport() {
    // The report comes back as UTF-8 bytes and is decoded into a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getReport(swigCPtr));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
