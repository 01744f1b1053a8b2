/*
 * Hooks a native impact data writer for a GranularBodySystem into the simulation step cycle as a
 * StepEventListener. Its pre, post, addNotification and removeNotification overrides only forward
 * to native code, so the listener work happens there. Two constructors bind it to a system, one of
 * them also passing recordThreshold. The nested ImpactDataSimulationWriter is a separate
 * reference-counted wrapper built for a system. It is attached and detached with an explicit
 * Simulation, takes particle-pair or particle-geometry contact information, and reports a count
 * for each impact kind.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularImpactDataWriter : agxSDK.StepEventListener {
  /// <summary>
  /// Hides the StepEventListener handle; this one keeps the pointer as this type for the calls
  /// below.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, so inherited listener calls reach the same native
  /// object.
  /// </summary>
  public GranularImpactDataWriter(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularImpactDataWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularImpactDataWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularImpactDataWriter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rules as GranularBodySystem: unreference for a reference-counted object, or
  /// MethodAccessException for an owning wrapper of one that is not. The handle is zeroed and the
  /// base disposed only when nothing was thrown.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference();
          } catch(AccessViolationException ) {}
        }
      }
      else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	  swigCMemOwn = false;
	  throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// recordThreshold is forwarded unchanged, and the wrapper owns the new native object.
  /// </summary>
  public GranularImpactDataWriter(GranularBodySystem system, double recordThreshold) : this(agxSWIGPINVOKE.new_GranularImpactDataWriter__SWIG_0(GranularBodySystem.getCPtr(system), recordThreshold), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without a threshold a separate native constructor is called, which leaves the threshold to
  /// that constructor.
  /// </summary>
  public GranularImpactDataWriter(GranularBodySystem system) : this(agxSWIGPINVOKE.new_GranularImpactDataWriter__SWIG_1(GranularBodySystem.getCPtr(system)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The time argument is forwarded unchanged. Because the override goes straight to native code, a
  /// step event reaches the native listener, and any native exception is rethrown to the managed
  /// caller.
  /// </summary>
  public override void pre(double arg0) {
    agxSWIGPINVOKE.GranularImpactDataWriter_pre(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void post(double arg0) {
    agxSWIGPINVOKE.GranularImpactDataWriter_post(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the nested writer's methods, these overrides take no Simulation argument.
  /// </summary>
  public override void addNotification() {
    agxSWIGPINVOKE.GranularImpactDataWriter_addNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification() {
    agxSWIGPINVOKE.GranularImpactDataWriter_removeNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nested wrapper with its own handle and lifetime, separate from the enclosing listener.
  /// </summary>
  public class ImpactDataSimulationWriter : Referenced {
    internal new HandleRef swigCPtr;

    /// <summary>
    /// As in the outer class, the base gets the upcast pointer and this field keeps the original.
    /// </summary>
    public ImpactDataSimulationWriter(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GranularImpactDataWriter.ImpactDataSimulationWriter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer (IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Follows the outer class's release rules. An owning wrapper of an object that is not
    /// reference counted throws before its handle is zeroed.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference();
          } catch(AccessViolationException ) {}
          }
        }
        else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	    swigCMemOwn = false;
	    throw new MethodAccessException("C++ destructor does not have public access");
	}
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Built for one system and owned by this wrapper; a null system is passed as a zero pointer.
    /// </summary>
    public ImpactDataSimulationWriter(GranularBodySystem system) : this(agxSWIGPINVOKE.new_GranularImpactDataWriter_ImpactDataSimulationWriter(GranularBodySystem.getCPtr(system)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the Simulation explicitly, unlike the outer listener's parameterless addNotification.
    /// </summary>
    public void addNotification(agxSDK.Simulation simulation) {
      agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeNotification(agxSDK.Simulation simulation) {
      agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_removeNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The overload is chosen at compile time by contact type, and pair contacts and
    /// particle-geometry contacts go to separate native functions.
    /// </summary>
    public void writeContactInformation(ParticlePairContactInformation contact) {
      agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_writeContactInformation__SWIG_0(swigCPtr, ParticlePairContactInformation.getCPtr(contact));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void writeContactInformation(ParticleGeometryContactInformation contact) {
      agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_writeContactInformation__SWIG_1(swigCPtr, ParticleGeometryContactInformation.getCPtr(contact));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counts come from native code as uint, one for each contact kind, matching the two
    /// writeContactInformation overloads.
    /// </summary>
    public uint getNumParticlePairImpacts() {
      uint ret = agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_getNumParticlePairImpacts(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumParticleGeometryImpacts() {
      uint ret = agxSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_getNumParticleGeometryImpacts(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}

}
