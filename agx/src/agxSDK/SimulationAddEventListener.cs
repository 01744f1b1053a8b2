/*
 * Wraps a native step-event listener that counts created and active Nss and particles, holds caps
 * on how many may be active or emitted, and reports when those caps are reached. Every member
 * forwards the native handle swigCPtr through agxSDKSWIGPINVOKE, then rethrows any exception the
 * native side left pending. Whether the wrapper owns the native object is fixed at construction by
 * cMemoryOwn, and Dispose reads that ownership to decide whether to release the native listener.
 */
namespace agxSDK {
  using System;
  using System.Runtime.InteropServices;

  public class SimulationAddEventListener : StepEventListener {
    /// <summary>
    /// Native pointer typed as this class. The base class keeps its own upcast copy, so the two
    /// must always change together.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer while this class keeps the raw one. cMemoryOwn true
    /// means Dispose will release the native object.
    /// </summary>
    public SimulationAddEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationAddEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of C#
    /// throwing NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(SimulationAddEventListener obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates the derived pointer and the base's upcast pointer in one step, so both keep
    /// referring to the same native object.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationAddEventListener_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// The lock keeps a finalizer and an explicit Dispose from releasing the same native object
    /// twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          // swigCMemOwn is cleared before unreference runs, so a second Dispose skips the release
          // even if the first one was interrupted.
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) { /* swallow this exception; not much we can do in the GC finalizer */ }
          }
        } else {
          // Objects that are not reference-counted cannot be freed from C#. The flag is cleared
          // first, so only the first Dispose throws, and that throw leaves before the handle is
          // zeroed and before base.Dispose runs.
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        // Zeroing the handle means any later call through this wrapper passes a null pointer to
        // native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native listener that this wrapper owns.
    /// </summary>
    public SimulationAddEventListener() : this(agxSDKSWIGPINVOKE.new_SimulationAddEventListener(), true) {
      // Native code cannot throw across the boundary, so it records the error. The check after
      // each call turns that record into a C# exception.
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each getter below returns the native value unchanged. No count or limit is cached on the C#
    /// side.
    /// </summary>
    public uint getNumberOfCreatedNss() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getNumberOfCreatedNss(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumberOfCreatedParticles() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getNumberOfCreatedParticles(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumberOfActiveNss() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getNumberOfActiveNss(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumberOfActiveParticles() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getNumberOfActiveParticles(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableParticleCreation() {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getEnableParticleCreation(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableNss() {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getEnableNss(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The limit checks are decided natively against the caps set by the setMaxNumber methods
    /// below.
    /// </summary>
    public bool hasReachedActiveNssLimit() {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_hasReachedActiveNssLimit(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasReachedEmittedNssLimit() {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_hasReachedEmittedNssLimit(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasReachedActiveParticlesLimit() {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_hasReachedActiveParticlesLimit(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasReachedEmittedParticlesLimit() {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_hasReachedEmittedParticlesLimit(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isGranularBlocked() {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_isGranularBlocked(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getMaxNumberOfActiveParticles() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getMaxNumberOfActiveParticles(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getMaxNumberOfEmittedParticles() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getMaxNumberOfEmittedParticles(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getMaxNumberOfActiveNss() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getMaxNumberOfActiveNss(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getMaxNumberOfEmittedNss() {
      uint ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_getMaxNumberOfEmittedNss(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The uint parameter rules out negative caps. Zero and other values are passed through without
    /// checks on this side.
    /// </summary>
    public void setMaxNumberOfActiveParticles(uint max) {
      agxSDKSWIGPINVOKE.SimulationAddEventListener_setMaxNumberOfActiveParticles(swigCPtr, max);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMaxNumberOfEmittedParticles(uint max) {
      agxSDKSWIGPINVOKE.SimulationAddEventListener_setMaxNumberOfEmittedParticles(swigCPtr, max);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMaxNumberOfActiveNss(uint max) {
      agxSDKSWIGPINVOKE.SimulationAddEventListener_setMaxNumberOfActiveNss(swigCPtr, max);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMaxNumberOfEmittedNss(uint max) {
      agxSDKSWIGPINVOKE.SimulationAddEventListener_setMaxNumberOfEmittedNss(swigCPtr, max);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the native implementation directly and does not run the C# base version.
    /// </summary>
    public override void addNotification() {
      agxSDKSWIGPINVOKE.SimulationAddEventListener_addNotification(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void removeNotification() {
      agxSDKSWIGPINVOKE.SimulationAddEventListener_removeNotification(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns null when the native lookup finds no listener. Otherwise the wrapper does not own
    /// the native object, so disposing it leaves the simulation's listener alive.
    /// </summary>
    public static SimulationAddEventListener getListener(Simulation simulation) {
      // A null simulation is turned into a zero handle by Simulation.getCPtr, and the native
      // lookup receives a null pointer.
      IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationAddEventListener_getListener(Simulation.getCPtr(simulation));
      // The wrapper is built before the pending-exception check, so a native error still throws
      // and this object is discarded.
      SimulationAddEventListener ret = (cPtr == IntPtr.Zero) ? null : new SimulationAddEventListener(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and needs no listener instance. The simulation handle alone is passed to the native
    /// check.
    /// </summary>
    public static bool validateAndWarnGranularLicenseLimits(Simulation simulation) {
      bool ret = agxSDKSWIGPINVOKE.SimulationAddEventListener_validateAndWarnGranularLicenseLimits(Simulation.getCPtr(simulation));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void journalAttachedCallback(Simulation simulation, agx.Journal journal) {
      // Passes three native handles. A null simulation or journal becomes a zero handle via the
      // respective getCPtr.
      agxSDKSWIGPINVOKE.SimulationAddEventListener_journalAttachedCallback(swigCPtr, Simulation.getCPtr(simulation), agx.Journal.getCPtr(journal));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
