/*
 * Wraps a native eye node, a WireNode variant attached to a rigid body. The public constructors
 * create the native node and own it, and every method forwards to evmeTorSWIGPINVOKE followed by
 * the same pending-exception rethrow. The construction overloads differ in how the offset on the
 * body is given (a Vec3, three doubles, or none), in an optional extra eye vector and in an
 * optional radius, and each reaches its own native constructor. Neighbouring eye nodes come back
 * as new non-owning wrappers, and reverse() overrides the WireNode version.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireEyeNode : WireNode {
  /// <summary>
  /// Holds the pointer typed as WireEyeNode, while WireNode keeps the upcast view of the same
  /// object.
  /// </summary>
  internal new HandleRef swigCPtr;

  public WireEyeNode(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireEyeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(WireEyeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireEyeNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Follows the same release rule as WireController: it unreferences only when this wrapper owns a
  /// nonzero handle, and throws for an owned class that is not reference counted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }  /*@SWIG:C:\swigdotnet\4.0.1\Lib\csharp\csharpdisposed.swg,7,"C++ destructor is protected, disowning memory to prevent crash"@*/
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
  /// Passes true, so this wrapper owns the new native node. The pending-exception check runs only
  /// after this(...) has already built the wrapper.
  /// </summary>
  public WireEyeNode(agx.RigidBody rb, double radius) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_0(agx.RigidBody.getCPtr(rb), radius), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius is left out here, so the value comes from the native constructor behind _SWIG_1.
  /// </summary>
  public WireEyeNode(agx.RigidBody rb) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_1(agx.RigidBody.getCPtr(rb)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The offset on the body is given as a Vec3; the overload at 328 is the same without a radius.
  /// </summary>
  public WireEyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, double radius) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_2(agx.RigidBody.getCPtr(rb), relativeTranslate, radius), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireEyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_3(agx.RigidBody.getCPtr(rb), relativeTranslate), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds an extra eye vector after the offset; 336 omits the radius.
  /// </summary>
  public WireEyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 extraEyeVector, double radius) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_4(agx.RigidBody.getCPtr(rb), relativeTranslate, extraEyeVector, radius), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireEyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 extraEyeVector) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_5(agx.RigidBody.getCPtr(rb), relativeTranslate, extraEyeVector), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The offset is given as three separate components instead of a Vec3; 344 and 348 drop the
  /// radius and then the extra eye vector.
  /// </summary>
  public WireEyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, agx.Vec3 extraEyeVector, double radius) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_6(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, extraEyeVector, radius), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireEyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, agx.Vec3 extraEyeVector) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_7(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, extraEyeVector), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireEyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(evmeTorSWIGPINVOKE.new_WireEyeNode__SWIG_8(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    evmeTorSWIGPINVOKE.WireEyeNode_setRadius(swigCPtr, radius);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius() {
    double ret = evmeTorSWIGPINVOKE.WireEyeNode_getRadius(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableReverseAddOfNormalNode(bool reverseAdd) {
    evmeTorSWIGPINVOKE.WireEyeNode_setEnableReverseAddOfNormalNode(swigCPtr, reverseAdd);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setReverseAdd(bool reverseAdd) {
    evmeTorSWIGPINVOKE.WireEyeNode_setReverseAdd(swigCPtr, reverseAdd);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getReverseAdd() {
    bool ret = evmeTorSWIGPINVOKE.WireEyeNode_getReverseAdd(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so disposing it leaves the native node alive. A
  /// zero pointer yields null, and getParentNode follows the same rule.
  /// </summary>
  public WireEyeNode getChildNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireEyeNode_getChildNode__SWIG_0(swigCPtr);
    WireEyeNode ret = (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireEyeNode getParentNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireEyeNode_getParentNode(swigCPtr);
    WireEyeNode ret = (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDistanceToChild() {
    double ret = evmeTorSWIGPINVOKE.WireEyeNode_getDistanceToChild(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 crosses the interop boundary by value in both the getter and setVectorToChild.
  /// </summary>
  public agx.Vec3 getVectorToChild() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireEyeNode_getVectorToChild(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVectorToChild(agx.Vec3 vec) {
    evmeTorSWIGPINVOKE.WireEyeNode_setVectorToChild(swigCPtr, vec);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void reverse() {
    evmeTorSWIGPINVOKE.WireEyeNode_reverse(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFixFrictionDirection(bool fixFrictionDirection, bool goForward) {
    evmeTorSWIGPINVOKE.WireEyeNode_setFixFrictionDirection(swigCPtr, fixFrictionDirection, goForward);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getFixFrictionDirection() {
    bool ret = evmeTorSWIGPINVOKE.WireEyeNode_getFixFrictionDirection(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null wire reaches the native side as a zero handle through Wire.getCPtr.
  /// </summary>
  public double findSpeedAlongWire(Wire wire) {
    double ret = evmeTorSWIGPINVOKE.WireEyeNode_findSpeedAlongWire(swigCPtr, Wire.getCPtr(wire));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
