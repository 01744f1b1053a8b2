/*
 * Wraps a native bulk-property object that stores material values (Young's modulus, Poisson's
 * ratio, yield point, break point and damping) per Direction, and forwards every call to it
 * through agxModelSWIGPINVOKE. Each method passes the wrapper's handle and its arguments, then
 * checks for a pending native exception and rethrows it before returning, so a native error
 * surfaces on the call that caused it. isDirty and clearDirtyFlag read and reset a flag kept by
 * the native object. The updateBulkProperties overloads hand this object to native code together
 * with a Deformable1D, a node, or two nodes and a constraint. Lifetime follows agx.Referenced
 * reference counting through Dispose.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DBulkProperties : agx.Referenced {
  /// <summary>
  /// Handle to this class's view of the native object; the base class keeps its own upcast pointer,
  /// so the two must always be replaced together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches agx.Referenced, while the unconverted pointer is kept
  /// here for this class's calls; cMemoryOwn decides whether Dispose may release a reference.
  /// </summary>
  public Deformable1DBulkProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DBulkProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer instead of the
  /// wrapper dereferencing null.
  /// </summary>
  public static HandleRef getCPtr(Deformable1DBulkProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new so that re-pointing the wrapper updates this handle and, after
  /// upcasting, the base handle in one step.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DBulkProperties_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two threads disposing at once from both releasing the reference.
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              // Ownership is cleared before unreference, so a second Dispose finds swigCMemOwn
              // false and skips the release; an access violation raised during the release is
              // swallowed.
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {}
          }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // For an object that isn't reference counted, ownership is dropped and an exception
        // thrown, so no native delete happens from this wrapper.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // The handle is zeroed before base.Dispose, so any later call through this wrapper passes a
      // null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The getters and setters cast these members to int, so native code receives 0 to 6; reordering
  /// or renumbering members changes which native slot each call addresses.
  /// </summary>
  public enum Direction {
    SHEAR_X = 0,
    SHEAR_Y = 1,
    TENSILE = 2,
    LATERAL = 3,
    VERTICAL = 4,
    TORSIONAL = 5,
    ALL_DIRECTIONS = 6
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then rethrows any error the native constructor
  /// left pending.
  /// </summary>
  public Deformable1DBulkProperties() : this(agxModelSWIGPINVOKE.new_Deformable1DBulkProperties(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each setter and getter pair addresses one value per Direction; for example
  /// setYoungsModulus(2e9, Direction.TENSILE) sends 2e9 with direction index 2.
  /// </summary>
  public void setYoungsModulus(double youngsModulus, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setYoungsModulus(swigCPtr, youngsModulus, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYoungsModulus(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getYoungsModulus(swigCPtr, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoissonsRatio(double poissonsRatio, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setPoissonsRatio(swigCPtr, poissonsRatio, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPoissonsRatio(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getPoissonsRatio(swigCPtr, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setYieldPoint(double yieldPoint, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setYieldPoint(swigCPtr, yieldPoint, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYieldPoint(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getYieldPoint(swigCPtr, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBreakPoint(double breakPoint, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setBreakPoint(swigCPtr, breakPoint, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBreakPoint(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getBreakPoint(swigCPtr, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setDamping(swigCPtr, damping, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getDamping(swigCPtr, (int)direction);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag lives on the native object; this wrapper holds no copy, so each call reads its
  /// current state.
  /// </summary>
  public bool isDirty() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_isDirty(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearDirtyFlag() {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_clearDirtyFlag(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads are virtual but each calls its own native entry point; any null argument
  /// reaches native code as a null pointer through getCPtr.
  /// </summary>
  public virtual void updateBulkProperties(Deformable1D d1d) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_0(swigCPtr, Deformable1D.getCPtr(d1d));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void updateBulkProperties(Deformable1DNode node, Deformable1D d1d) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_1(swigCPtr, Deformable1DNode.getCPtr(node), Deformable1D.getCPtr(d1d));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes two nodes, a constraint and the Deformable1D as native handles, in that order.
  /// </summary>
  public virtual void updateBulkProperties(Deformable1DNode prev, agx.Constraint constraint, Deformable1DNode curr, Deformable1D d1d) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_2(swigCPtr, Deformable1DNode.getCPtr(prev), agx.Constraint.getCPtr(constraint), Deformable1DNode.getCPtr(curr), Deformable1D.getCPtr(d1d));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes this object's values to the stream's native object; restoreLightData reads them back
  /// through the same kind of stream.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
