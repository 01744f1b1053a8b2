/*
 * Wraps a native water flow generator derived from WindAndWaterController.WaterFlowGenerator,
 * exposing a velocity given at construction or through setVelocity. It keeps its own handle and
 * gives the base an upcast handle, and ReconfigureSwigPointer resets both together. Dispose
 * releases the object at this level before base disposal runs. Calls go to agxModelSWIGPINVOKE and
 * rethrow any pending native exception.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class ConstantWaterFlowGenerator : WindAndWaterController.WaterFlowGenerator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, which may differ from the derived address; this class keeps
  /// the original.
  /// </summary>
  public ConstantWaterFlowGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.ConstantWaterFlowGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstantWaterFlowGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.ConstantWaterFlowGenerator_SWIGUpcast(cPtr));
  }

	protected override void Dispose(bool disposing) {
		lock(this) {
			// Reference-counted objects drop a reference; otherwise an owned object raises
			// MethodAccessException, because its native destructor is not public.
			if(isReferencedClass()) {
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					try {
						unreference();
					} catch (AccessViolationException e) {
						// some languages does not allow us to throw exceptions from finalization!
					}
				}
			} else {
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					throw new MethodAccessException("C++ destructor does not have public access");
				}
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			// Base disposal runs after swigCMemOwn has been cleared here, so the base does not
			// release the object again.
			base.Dispose(disposing);
		}
	}

  /// <summary>
  /// The new native generator is owned by this wrapper.
  /// </summary>
  public ConstantWaterFlowGenerator(agx.Vec3 velocity) : this(agxModelSWIGPINVOKE.new_ConstantWaterFlowGenerator(velocity), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxModelSWIGPINVOKE.ConstantWaterFlowGenerator_setVelocity(swigCPtr, velocity);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.ConstantWaterFlowGenerator_getVelocity__SWIG_0(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base generator's virtual getVelocity(Vec3), so code holding the base type
  /// reaches this native implementation.
  /// </summary>
  public override agx.Vec3 getVelocity(agx.Vec3 arg0) {
    agx.Vec3 ret = agxModelSWIGPINVOKE.ConstantWaterFlowGenerator_getVelocity__SWIG_1(swigCPtr, arg0);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
