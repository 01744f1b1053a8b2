/*
 * Wraps a native stop node, a kind of eye node placed on a rigid body at a relative translation.
 * It adds get and set access to a normal vector and a reference distance. As with the other wire
 * wrappers, it keeps its own pointer beside the base's upcast pointer. Dispose unreferences
 * reference-counted objects, throws for owned ones that are not reference-counted, then clears its
 * handle and chains to WireEyeNode.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

/**
  <summary>WireStopNode is an eye node on a rigid body with a normal and a reference distance.
  </summary>
*/
public class WireStopNode : WireEyeNode {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted to its WireEyeNode form before the base stores it, and the derived
  /// form is stored here.
  /// </summary>
  public WireStopNode(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireStopNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireStopNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireStopNode_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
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
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }


	/// <summary>
	/// Creates a stop node on rb offset by relativeTranslate and owns it; a null rb reaches native
	/// code as a zero pointer.
	/// </summary>
	public WireStopNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(evmeTorSWIGPINVOKE.new_WireStopNode(agx.RigidBody.getCPtr(rb), relativeTranslate), true) {
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The normal is passed as it is; no normalization or zero-length check happens on this side.
	/// </summary>
	public void setNormal(agx.Vec3 normal) {
		evmeTorSWIGPINVOKE.WireStopNode_setNormal(swigCPtr, normal);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public agx.Vec3 getNormal() {
		agx.Vec3 ret = evmeTorSWIGPINVOKE.WireStopNode_getNormal(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The reference distance is a plain native double with no range check in this wrapper.
	/// </summary>
	public double getReferenceDistance() {
		double ret = evmeTorSWIGPINVOKE.WireStopNode_getReferenceDistance(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void setReferenceDistance(double referenceDistance) {
		evmeTorSWIGPINVOKE.WireStopNode_setReferenceDistance(swigCPtr, referenceDistance);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}
}

}
