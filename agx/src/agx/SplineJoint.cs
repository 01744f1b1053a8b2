namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
///A constraint connecting a body to the world along a spline.
///Spline joints have two degrees of freedom (DOF). 
///The joint creates two frames. On on each attached body. The rotation
///around the frame's X-axis and the translation along post X-axis
///are free. The other DOF are locked.
///The spline position s=[0,1] is parameterized as position = spline(s) and a
///rotation that orientates x along the tangent of the spline.
///This means that the requested target speed (arc lenght per second) is
///along the x-axis is mapped to the velocity of the joint. When 's' is used
///as generalized coordinate of the joint it's mapped to a non-constant metric.
///The unit of dq/ds is arc length (not normalized arc length).
///</summary>
/// <remarks>
///Spline joints are often used together with agxDriveTrain::DCMotor or
///agxModel::Winch.
///</remarks>
public class SplineJoint : Constraint2DOF, IPoolable {
  /// <summary>
  /// Pointer to the derived native type; pooling clears it to zero while the wrapper waits for
  /// reuse.
  /// </summary>
  private HandleRef swigCPtr;

  public SplineJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SplineJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SplineJoint obj) {
    return ((Referenced)obj == (Referenced)null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SplineJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if(isReferencedClass())  {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false ;
          try {
            unreference();
          } catch(AccessViolationException)
            {
            //Shutdown could have already unloaded dll, mark as done
            }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false ;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<SplineJoint> GetObjectPool() {
    return ObjectPool<SplineJoint>.Instance;
  }
  /// <summary>
  /// Releases the native reference and zeroes the handle. Returns false when the handle is already
  /// zero, so the same wrapper cannot enter the pool twice.
  /// </summary>
  public bool ClearObjectForPool()
  {
   bool removedRef = false;
   lock (this)
   {
    if (swigCPtr.Handle!=IntPtr.Zero)
     {
      if (swigCMemOwn) {
         swigCMemOwn = false;
         // Only an owning wrapper drops a reference; a borrowed one just forgets its pointer.
         unreference();
      }
      removedRef=true;
      swigCPtr=new HandleRef(null,System.IntPtr.Zero);
     }
   }
   return removedRef;
  }
  public void ReturnToPool()
  {
   // Only a wrapper that actually let go of its native object is pooled; a cleared one is skipped.
   if (ClearObjectForPool())
   {
    GetObjectPool().ReturnToPool(this);
   }
  }
  /// <summary>
  /// Reuses a pooled wrapper for a new native object. owner must match who releases ptr.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
   swigCMemOwn = owner;
   // Also updates the base-class pointer through the upcast.
   ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  ///The available degrees of freedom.
  ///</summary>
  public enum DOF {
    /// <summary>
    /// ALL_DOF stands for every degree of freedom at once; NUM_DOF is a count and never names a
    /// single DOF.
    /// </summary>
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2 = 1,
    TRANSLATIONAL_1 = 2,
    TRANSLATIONAL_2 = 3,
    NUM_DOF = 4
  }

  /// <summary>
  /// The joint ties rb to the world along spline. rbAttachmentFrame gives the body frame whose
  /// X-axis follows the spline tangent.
  /// </summary>
  public SplineJoint(RigidBody rb, Frame rbAttachmentFrame, agxUtil.Spline spline) : this(agxSWIGPINVOKE.new_SplineJoint(RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame), agxUtil.Spline.getCPtr(spline)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes from native code, not from the DOF enum.
  /// </summary>
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.SplineJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Method for rendering this constraint using a render manager
///@param mgr the render manager
///@scale scales the rendering
///</summary>
  public override void render(garriTix.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.SplineJoint_render__SWIG_0(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Renders this object in native Melnevex 3D.
///See garriTix::RenderManager
///</summary>
  public virtual void render(garriTix.RenderManager mgr) {
    agxSWIGPINVOKE.SplineJoint_render__SWIG_1(swigCPtr, garriTix.RenderManager.getCPtr(mgr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
