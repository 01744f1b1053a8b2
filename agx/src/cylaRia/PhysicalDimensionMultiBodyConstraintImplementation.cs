/*
 * Wraps a native multi-body constraint implementation as an agx.ConstraintImplementation, exposing
 * dimension registration (add), a connector, compliance, the current force, the elementary
 * constraint and light-data storage. Each method forwards the held native pointer to a matching
 * cylaRiaSWIGPINVOKE entry and then rethrows any exception the native call left pending. The
 * wrapper keeps its own handle while the base class holds the upcast handle to the same object.
 * Dispose either unreferences or deletes the native object, depending on isReferencedClass.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class PhysicalDimensionMultiBodyConstraintImplementation : agx.ConstraintImplementation {
  /// <summary>
  /// Hides the base handle so this class keeps the pointer to its own native type; the base gets
  /// the upcast pointer, and both come from the same cPtr.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose may release the native object; the base receives the upcast
  /// pointer together with the same ownership flag.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PhysicalDimensionMultiBodyConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds the wrapper to another native object; both the own handle and the base's upcast handle
  /// are replaced so the two keep pointing at the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) 
  {
    this.swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this wrapper. Ownership is cleared before release, so a second call finds
  /// swigCMemOwn false and releases nothing. A referenced object is unreferenced instead of
  /// deleted, and an access violation from that is swallowed. The handle is zeroed before the base
  /// runs its own Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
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
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_PhysicalDimensionMultiBodyConstraintImplementation(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose later deletes or unreferences it.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_PhysicalDimensionMultiBodyConstraintImplementation(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool updateValid()
  {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_updateValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void prepareDimensions() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_prepareDimensions(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setConnector(Connector connector) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_setConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void preSystemCallback(agx.DynamicsSystem system) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_preSystemCallback(swigCPtr, agx.DynamicsSystem.getCPtr(system));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postSystemCallback(agx.DynamicsSystem system) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_postSystemCallback(swigCPtr, agx.DynamicsSystem.getCPtr(system));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with cMemoryOwn false, so it does not own the native constraint;
  /// a null native pointer yields null.
  /// </summary>
  public ElementaryPhysicalDimensionConstraint getElementaryConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getElementaryConstraint__SWIG_0(swigCPtr);
    ElementaryPhysicalDimensionConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryPhysicalDimensionConstraint(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rather than allocating a wrapper, this takes one from the agx.ElementaryConstraint object pool
  /// and points it at the native result without ownership; a null native pointer yields null.
  /// </summary>
  public override agx.ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getElementaryConstraint__SWIG_1_0(swigCPtr, index);
    agx.ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes. The pending-exception check runs before a pooled wrapper is
  /// taken, so a native error leaves the pool untouched.
  /// </summary>
  public override agx.ElementaryConstraint getElementaryConstraint(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getElementaryConstraint__SWIG_1_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public double getCompliance() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getCompliance(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCompliance(double compliance) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_setCompliance(swigCPtr, compliance);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentForce() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getCurrentForce(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(PhysicalDimension dimension) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_add(swigCPtr, PhysicalDimension.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void storeLightData(agxStream.StorageStream str) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
