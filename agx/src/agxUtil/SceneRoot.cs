/*
 * Wraps a native scene-root singleton whose createVisual overloads report, as a bool from the
 * native side, the result of building a visual for a rigid body or a collision geometry. The
 * wrapper keeps its own pointer and hands an upcast pointer to the agx.Singleton base. Both copies
 * must be replaced together, and disposal clears this level before the base.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class SceneRoot : agx.Singleton {
  /// <summary>
  /// Pointer at this class's level; the base class holds the upcast form of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer together with the ownership flag, which Dispose here
  /// reads as swigCMemOwn.
  /// </summary>
  public SceneRoot(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.SceneRoot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SceneRoot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    // The base pointer is updated as well, so both levels keep referring to the same native
    // object.
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.SceneRoot_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
          unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned instance of a non-referenced class cannot be deleted from managed code, so
          // Dispose throws here instead of releasing it.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base releases its own state only after this level has cleared its handle.
      base.Dispose(disposing);
    }
  }

  public virtual bool createVisual(agx.RigidBody arg0, float arg1) {
    bool ret = agxUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(arg0), arg1);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool createVisual(agx.RigidBody arg0) {
    bool ret = agxUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(arg0));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool createVisual(agxCollide.Geometry arg0, float arg1) {
    bool ret = agxUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(arg0), arg1);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool createVisual(agxCollide.Geometry arg0) {
    bool ret = agxUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(arg0));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Sets the native singleton instance; passing null sends a zero handle.
 /// </summary>
 public static void setInstance(SceneRoot baseInstance)
 {
   agxUtilSWIGPINVOKE.SceneRoot_setInstance(SceneRoot.getCPtr(baseInstance));
   if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

}

}
