/*
 * Wraps a native convex shape as a Trimesh whose wrappers can be recycled through an object pool.
 * ClearObjectForPool drops this wrapper's reference and zeroes its handle. ReconfigurePooledObject
 * then re-arms the wrapper with an ownership flag and a pointer for both this level and the upcast
 * base. Copies and clones take their wrappers from a pool instead of constructing them, and mark
 * them as not owning the native object.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class Convex : Trimesh, agx.IPoolable {
  private HandleRef swigCPtr;

  public Convex(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Convex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Convex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Convex_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // When the object is not reference-counted, this path throws instead of deleting, before
          // the handle is zeroed and before base.Dispose runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<Convex> GetObjectPool() {
    return agx.ObjectPool<Convex>.Instance;
  }

  public bool ClearObjectForPool() {
      bool clearedObj = false;
      lock (this) {
          // A zero handle means the wrapper is already cleared, so a second call returns false and
          // ReturnToPool does not add the same wrapper twice.
          if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                  swigCMemOwn = false;
                  this.unreference();
              }
              clearedObj = true;
              swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
      }
      return clearedObj;
  }

  public void ReturnToPool() {
      // The wrapper goes back to the pool only when this call did the clearing.
      if (ClearObjectForPool())
          GetObjectPool().ReturnToPool(this);
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
      // Sets the ownership flag for the incoming pointer, then updates this level's handle and,
      // through ReconfigureSwigPointer, the base with the upcast pointer.
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);
  }


  /// <summary>
  /// The new native object is owned by this wrapper. optionsMask is passed through unchanged; the
  /// overload below omits it and calls a separate native constructor.
  /// </summary>
  public Convex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, uint optionsMask) : this(agxCollideSWIGPINVOKE.new_Convex__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName, optionsMask), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Convex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName) : this(agxCollideSWIGPINVOKE.new_Convex__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Convex_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Convex_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Convex shallowCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Convex_shallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      // A null native result gives null. Otherwise a pooled wrapper is reused with owner false, so
      // clearing or disposing it does not release the native object.
      Convex ret = null; if (cPtr != IntPtr.Zero) { ret = Convex.GetObjectPool().GetItem() ; ret.ReconfigurePooledObject(cPtr, false); } return ret;
  }

  public Convex deepCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Convex_deepCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      Convex ret = null; if (cPtr != IntPtr.Zero) { ret = Convex.GetObjectPool().GetItem() ; ret.ReconfigurePooledObject(cPtr, false); } return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Convex_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      // Uses the Shape pool and Shape.ReconfigurePooledObject, so the result is a Shape wrapper
      // rather than a Convex one, even though the source is a Convex.
      Shape ret = null; if (cPtr != IntPtr.Zero) { ret = Shape.GetObjectPool().GetItem() ; ret.ReconfigurePooledObject(cPtr, false); } return ret;
  }

}

}
