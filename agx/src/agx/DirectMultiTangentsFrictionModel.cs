/*
 * Wraps a native friction model derived from ScaleBoxFrictionModel and exposes its tangent count
 * and contact-matching hook through agxSWIGPINVOKE. The class keeps its own pointer to the derived
 * native object, while the base class keeps the upcast pointer. Both pointers must therefore be
 * replaced together when the wrapper is re-pointed, and both are cleared on disposal. Every native
 * call is followed by a check that rethrows an exception pending from native code.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class DirectMultiTangentsFrictionModel : ScaleBoxFrictionModel {
  /// <summary>
  /// Pointer to the derived native type; the base class stores the address produced by
  /// DirectMultiTangentsFrictionModel_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  public DirectMultiTangentsFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.DirectMultiTangentsFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DirectMultiTangentsFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method so that re-pointing updates this field and, through the upcast, the base
  /// field in one step.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.DirectMultiTangentsFrictionModel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted object gives up one reference, and access violations from that call
      // are swallowed.
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        // An owned object that is not reference-counted cannot be destroyed from here, so this
        // throws after clearing ownership, and the two lines below are then skipped.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }

      }

      // A non-owned or already released object just has its handle zeroed before the base class
      // disposes its own view.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper, and numTangents is passed unchanged to the
  /// native constructor.
  /// </summary>
  public DirectMultiTangentsFrictionModel(ulong numTangents) : this(agxSWIGPINVOKE.new_DirectMultiTangentsFrictionModel(numTangents), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNumTangents(ulong numTangents) {
    agxSWIGPINVOKE.DirectMultiTangentsFrictionModel_setNumTangents(swigCPtr, numTangents);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getNumTangents() {
    ulong ret = agxSWIGPINVOKE.DirectMultiTangentsFrictionModel_getNumTangents(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the contact and the simulation to native code; null arguments become zero pointers
  /// through getCPtr.
  /// </summary>
  public override void matchForCustomContactImplementation(agxCollide.GeometryContact geometryContact, agxSDK.Simulation simulation) {
    agxSWIGPINVOKE.DirectMultiTangentsFrictionModel_matchForCustomContactImplementation(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact), agxSDK.Simulation.getCPtr(simulation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
