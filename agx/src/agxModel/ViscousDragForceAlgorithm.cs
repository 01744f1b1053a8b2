/*
 * Wraps a native algorithm that computes viscous drag for objects handled through
 * WindAndWaterController. updateInteraction hands it an object's data and a triangle data
 * container. calculate takes one TriangleData with the object data and returns force and torque
 * through its ref arguments. Equality and hashing follow the native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class ViscousDragForceAlgorithm : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether disposing this wrapper must release the native algorithm.
  /// </summary>
  protected bool swigCMemOwn;

  public ViscousDragForceAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ViscousDragForceAlgorithm obj) {
    // A null algorithm maps to a zero handle rather than throwing.
    if (obj != (ViscousDragForceAlgorithm)null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Identity is the native address, so wrappers over the same algorithm are equal.
    ViscousDragForceAlgorithm swigObj = rhs as ViscousDragForceAlgorithm;
    if (swigObj != null)
      return swigCPtr.Handle == swigObj.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator==(ViscousDragForceAlgorithm o1, ViscousDragForceAlgorithm o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(ViscousDragForceAlgorithm o1, ViscousDragForceAlgorithm o2) {
    return !(o1 == o2);
  }

  ~ViscousDragForceAlgorithm() {
    // The finalizer passes false; release then depends only on swigCMemOwn and the pointer being
    // non-zero.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // For reference-counted instances the native reference is dropped, with access violations
        // ignored.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing swigCMemOwn before throwing means a later finalizer run finds nothing to
          // release and does not throw again.
          swigCMemOwn = false;
          // The native destructor cannot be called from here, so an owning, non-reference-counted
          // instance cannot be disposed.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Constructed with ownership, so unless isReferencedClass reports true, disposing this instance
  /// reaches the throw above.
  /// </summary>
  public ViscousDragForceAlgorithm() : this(agxModelSWIGPINVOKE.new_ViscousDragForceAlgorithm(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can change how per-object interaction data is prepared. Null arguments
  /// go to native code as zero pointers.
  /// </summary>
  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData, SWIGTYPE_p_GlobalTriangleData__Container container) {
    agxModelSWIGPINVOKE.ViscousDragForceAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(container));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// force and torque are passed by reference to the native call, and that is how the results come
  /// back to the caller.
  /// </summary>
  public void calculate(TriangleData tData, WindAndWaterController.ObjectData objectData, ref agx.Vec3 force, ref agx.Vec3 torque) {
    agxModelSWIGPINVOKE.ViscousDragForceAlgorithm_calculate(swigCPtr, TriangleData.getCPtr(tData), WindAndWaterController.ObjectData.getCPtr(objectData), ref force, ref torque);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
