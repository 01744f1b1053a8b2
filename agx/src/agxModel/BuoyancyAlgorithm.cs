/*
 * Wraps a native buoyancy algorithm object behind a managed handle. Each call goes to
 * agxModelSWIGPINVOKE, and any exception the native side left pending is rethrown. Identity
 * follows the native address: equality and hashing compare swigCPtr.Handle, not the managed
 * instance. Ownership is tracked by swigCMemOwn. Dispose, or the finalizer when Dispose was not
 * called, releases the native object at most once and then zeroes the handle.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class BuoyancyAlgorithm : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive until each native call that receives the handle has
  /// returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; it is cleared before the release, so a
  /// repeated Dispose skips that step.
  /// </summary>
  protected bool swigCMemOwn;
  
  public BuoyancyAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BuoyancyAlgorithm obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) => swigCPtr = new HandleRef(this, cPtr);

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
		BuoyancyAlgorithm p = rhs as BuoyancyAlgorithm;
		if (p != null) {
		  // Two distinct wrappers around one native address compare equal; arguments of other
		  // types go to base.Equals.
		  return (this.swigCPtr.Handle == p.swigCPtr.Handle);
		}
		return base.Equals(rhs);
	}
	
	public static bool operator ==(BuoyancyAlgorithm o1, BuoyancyAlgorithm o2) {
		// ReferenceEquals keeps the null test from recursing into this operator; two nulls are
		// equal, and a null and a non-null wrapper are not.
		if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
	}

	public static bool operator !=(BuoyancyAlgorithm o1, BuoyancyAlgorithm o2) {
		return !(o1 == o2);
	}
	
  ~BuoyancyAlgorithm() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer is suppressed, so Dispose(false) does not run again
    // later on the finalizer thread.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released through unreference rather than deleted
      // directly.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
            // some languages does not allow us to throw exceptions from the finalizer!
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes any later call pass a null pointer to the native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  
  /// <summary>
  /// Creates a new native object with cMemoryOwn true, so this wrapper is responsible for releasing
  /// it.
  /// </summary>
  public BuoyancyAlgorithm() : this(agxModelSWIGPINVOKE.new_BuoyancyAlgorithm(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData, SWIGTYPE_p_GlobalTriangleData__Container container) {
    agxModelSWIGPINVOKE.BuoyancyAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(container));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// force and torque are passed by ref, so the native calculation writes its results back into the
  /// caller's variables.
  /// </summary>
  public void calculate(TriangleData tData, WindAndWaterController.ObjectData objectData, ref agx.Vec3 force, ref agx.Vec3 torque) {
    agxModelSWIGPINVOKE.BuoyancyAlgorithm_calculate(swigCPtr, TriangleData.getCPtr(tData), WindAndWaterController.ObjectData.getCPtr(objectData), ref force, ref torque);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pre(WindAndWaterController arg0) {
    agxModelSWIGPINVOKE.BuoyancyAlgorithm_pre(swigCPtr, WindAndWaterController.getCPtr(arg0));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
