/*
 * Wraps a native added-mass algorithm object behind a handle. Each method forwards through
 * agxModelSWIGPINVOKE and rethrows any pending native exception. Identity follows the native
 * pointer rather than the managed reference, so hashing, Equals and == all compare handles. An
 * ownership flag decides whether Dispose releases the native object.
 */
namespace agxModel
{

using System;
using System.Runtime.InteropServices;

public class AddedMassAlgorithm : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn records whether this wrapper is responsible for releasing the native object when
  /// disposed.
  /// </summary>
  public AddedMassAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AddedMassAlgorithm obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    AddedMassAlgorithm o = rhs as AddedMassAlgorithm;
    if (o == null)
      return base.Equals(rhs);
    // Two distinct managed wrappers around the same native pointer compare equal.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(AddedMassAlgorithm o1, AddedMassAlgorithm o2) {
    if (ReferenceEquals(o1, o2)) return true;
    // The casts to object stop the null checks from recursing back into this operator.
    if (((object)o1 == null) || ((object)o2 == null)) return false;
    return o1.Equals(o2);
  }

  public static bool operator !=(AddedMassAlgorithm o1, AddedMassAlgorithm o2) {
    return !(o1 == o2);
  }

  ~AddedMassAlgorithm() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The flag is cleared before unreference, so a second Dispose or the finalizer cannot
        // release the same reference twice.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // This path throws before the handle below is zeroed, so the wrapper keeps its pointer
          // but no longer owns it.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a fresh native instance and takes ownership of it.
  /// </summary>
  public AddedMassAlgorithm() : this(agxModelSWIGPINVOKE.new_AddedMassAlgorithm(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData, SWIGTYPE_p_GlobalTriangleData__Container container) {
	  agxModelSWIGPINVOKE.AddedMassAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(container));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
