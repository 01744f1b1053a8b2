/*
 * Wraps a native drum-style winch controller: it is built from a radius and length (optionally a
 * contact-node cap and an upside-down flag), attached to a rigid body through a frame, and then
 * positioned through its transform setters. The controller keeps its own native pointer beside the
 * base class's upcast pointer, and the two have to change together. The body, geometry, hinge and
 * constraint getters take wrappers from object pools and rebind them, without ownership, to the
 * native pointers. Dispose drops a reference for reference-counted objects and throws for owned
 * ones that are not reference-counted. It then zeroes its handle and hands off to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

/**
  <summary>WireSimpleDrumController is an implementation of the winch controller providing the behaviour
similar to a real drum.
  </summary>
*/
public class WireSimpleDrumController : WireWinchController {
  /// <summary>
  /// Hides the base field: this holds the derived-type pointer, while WireWinchController keeps its
  /// own copy converted to the base type.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted to the base-class address before it reaches the base constructor,
  /// because the base subobject may sit at a different native address.
  /// </summary>
  public WireSimpleDrumController(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireSimpleDrumController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimpleDrumController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the derived pointer and the base pointer, so that calls through either type reach
  /// the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireSimpleDrumController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        // Reference-counted controllers that this wrapper owns drop their reference and are not
        // deleted here.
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
        // For an owned object that is not reference-counted, ownership is cleared before the
        // throw, so a later Dispose call goes past this branch instead of throwing again.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base class then disposes its own upcast handle under its own ownership flag.
      base.Dispose(disposing);
    }
  }

	/// <summary>
	/// The shorter overloads below differ only in leaving out the trailing arguments, which are
	/// then not passed to the native constructor.
	/// </summary>
	public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes, bool upsideDown) : this(evmeTorSWIGPINVOKE.new_WireSimpleDrumController__SWIG_0(radius, length, maxNumActiveContactNodes, upsideDown), true) {
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes) : this(evmeTorSWIGPINVOKE.new_WireSimpleDrumController__SWIG_1(radius, length, maxNumActiveContactNodes), true) {
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public WireSimpleDrumController(double radius, double length) : this(evmeTorSWIGPINVOKE.new_WireSimpleDrumController__SWIG_2(radius, length), true) {
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Binds the drum to rb at attachmentFrame and returns the native success flag; a null rb or
	/// null frame reaches native code as a null pointer.
	/// </summary>
	public bool attach(agx.RigidBody rb, agx.Frame attachmentFrame) {
		bool ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_attach(swigCPtr, agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(attachmentFrame));
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// These three overrides replace the winch controller readings with the drum's native speed,
	/// force and brake force.
	/// </summary>
	public override double getCurrentSpeed() {
		double ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_getCurrentSpeed(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public override double getCurrentForce() {
		double ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_getCurrentForce(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public override double getCurrentBrakeForce() {
		double ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_getCurrentBrakeForce(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public agx.RigidBody getRigidBody() {
		IntPtr cPtr = evmeTorSWIGPINVOKE.WireSimpleDrumController_getRigidBody(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		// A zero pointer yields null; otherwise a pooled RigidBody wrapper is rebound non-owning,
		// so returning it to the pool or disposing it leaves the drum's body intact.
		agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
		if(ret != null) ret.ReconfigurePooledObject(cPtr, false);
		return ret;
	}

	public agxCollide.Geometry getGeometry() {
		IntPtr cPtr = evmeTorSWIGPINVOKE.WireSimpleDrumController_getGeometry(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		// The geometry, hinge and constraint getters below use the same pooled, non-owning pattern
		// as getRigidBody.
		agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
		if(ret != null) ret.ReconfigurePooledObject(cPtr, false);
		return ret;
	}

	public agx.Hinge getHinge() {
		IntPtr cPtr = evmeTorSWIGPINVOKE.WireSimpleDrumController_getHinge(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		agx.Hinge ret = (cPtr == IntPtr.Zero) ? null : agx.Hinge.GetObjectPool().GetItem();
		if(ret != null) ret.ReconfigurePooledObject(cPtr, false);
		return ret;
	}

	public agx.Constraint getConstraint() {
		IntPtr cPtr = evmeTorSWIGPINVOKE.WireSimpleDrumController_getConstraint(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
		if(ret != null) ret.ReconfigurePooledObject(cPtr, false);
		return ret;
	}

	/// <summary>
	/// The Euler-angle and quaternion rotation overloads pass their value to the native call as it
	/// is, while the OrthoMatrix3x3 overload further down passes the matrix's native handle.
	/// </summary>
	public void setRotation(agx.EulerAngles e) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_0(swigCPtr, e);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void setRotation(agx.Quat q) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_1(swigCPtr, q);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// setTransform and setLocalTransform are separate native entry points; getLocalTransform
	/// returns a value of the matrix type rather than a wrapper.
	/// </summary>
	public void setTransform(agx.AffineMatrix4x4 matrix) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setTransform(swigCPtr, matrix);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public agx.AffineMatrix4x4 getLocalTransform() {
		agx.AffineMatrix4x4 ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_getLocalTransform(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setLocalTransform(swigCPtr, matrix);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The position setters take either three components or a Vec3, with separate native entry
	/// points for world and local placement.
	/// </summary>
	public void setPosition(double x, double y, double z) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setPosition__SWIG_0(swigCPtr, x, y, z);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void setPosition(agx.Vec3 p) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setPosition__SWIG_1(swigCPtr, p);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public agx.Vec3 getLocalPosition() {
		agx.Vec3 ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_getLocalPosition(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void setLocalPosition(agx.Vec3 p) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_0(swigCPtr, p);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void setLocalPosition(double x, double y, double z) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public agx.Quat getLocalRotation() {
		agx.Quat ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_getLocalRotation(swigCPtr);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void setLocalRotation(agx.Quat q) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_0(swigCPtr, q);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void setLocalRotation(agx.EulerAngles e) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_1(swigCPtr, e);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void setRotation(agx.OrthoMatrix3x3 m) {
		evmeTorSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public agx.Frame getParentFrame() {
		IntPtr cPtr = evmeTorSWIGPINVOKE.WireSimpleDrumController_getParentFrame__SWIG_0(swigCPtr);
		// Unlike the pooled getters, this one allocates a fresh non-owning Frame wrapper and
		// returns null when there is no parent frame.
		agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public bool setParentFrame(agx.Frame frame) {
		// Returns the native result of the reparenting; passing null sends a zero handle.
		bool ret = evmeTorSWIGPINVOKE.WireSimpleDrumController_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}
}

}
