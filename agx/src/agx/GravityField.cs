/*
 * Wraps a native gravity field as a Component, keeping its own pointer while handing Component the
 * upcast pointer, so inherited members address the base part. calculateGravity sends a position
 * and receives a Vec3, and the task factories return non-owning Task wrappers or null. Disposal
 * handles this class's pointer and then delegates to Component.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class GravityField : Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// GravityField_SWIGUpcast converts the pointer to its Component view; ownership is passed to the
  /// base constructor, so swigCMemOwn is the inherited field.
  /// </summary>
  public GravityField(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GravityField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GravityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are updated together, so this class and Component keep addressing the same
  /// native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.GravityField_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is inherited, so clearing it here also stops base.Dispose from releasing the
  /// object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Ignores reference count destructor failures.
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The native type cannot be deleted from here, so owning a non-referenced instance ends
          // in MethodAccessException; the flag is cleared first, so a repeated Dispose does not
          // throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroed before base.Dispose, so later calls through this class pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual agx.Vec3 calculateGravity(agx.Vec3 position) {
    agx.Vec3 ret = agxSWIGPINVOKE.GravityField_calculateGravity(swigCPtr, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Task createRigidBodyTask() {
    IntPtr cPtr = agxSWIGPINVOKE.GravityField_createRigidBodyTask(swigCPtr);
    agx.Task ret = (cPtr == IntPtr.Zero) ? null : new agx.Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Task createParticleSystemTask() {
    IntPtr cPtr = agxSWIGPINVOKE.GravityField_createParticleSystemTask(swigCPtr);
    agx.Task ret = (cPtr == IntPtr.Zero) ? null : new agx.Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
