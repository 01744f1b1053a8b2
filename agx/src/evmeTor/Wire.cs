/*
 * Wraps a native wire object in a managed class. Each instance method passes the stored native
 * handle to a matching evmeTorSWIGPINVOKE entry point, then checks
 * evmeTorSWIGPINVOKE.SWIGPendingException and rethrows any exception recorded during the call.
 * Native pointers that come back become managed wrappers in one of three ways: fresh non-owning
 * wrappers, owning wrappers for results returned by value, or pooled wrappers (Wire,
 * RenderIterator, Uuid) taken from an object pool and re-pointed with ReconfigurePooledObject.
 * Ownership lives in swigCMemOwn, which is shared with the base class. Dispose and
 * ClearObjectForPool each give up ownership while holding a lock on the instance, and a pooled
 * wrapper returns to its pool only through ReturnToPool, after its handle has been cleared.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

/// <summary>
/// Implementing agx.IPoolable lets wrappers be recycled through agx.ObjectPool&lt;Wire&gt; instead
/// of being allocated for every native pointer a lookup returns. The pooling path is GetObjectPool,
/// then ReconfigurePooledObject when a wrapper is handed out, and ClearObjectForPool with
/// ReturnToPool when it comes back.
/// </summary>
public class Wire : WireSimulationProxy, agx.IPoolable {
  /// <summary>
  /// Native pointer for the Wire view of the object. The base class holds the upcast address
  /// separately. HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected
  /// while a native call that received it is still running. It is reset to a zero handle once the
  /// wrapper is disposed or cleared for the pool.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the address converted by Wire_SWIGUpcast, while this class stores the
  /// unconverted cPtr. Both must refer to the same native object. When cMemoryOwn is true, this
  /// wrapper is responsible for releasing the native object in Dispose.
  /// </summary>
  public Wire(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.Wire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing in managed code. For example,
  /// clone(null) or merge(null) simply passes a null pointer on to the native call.
  /// </summary>
  public static HandleRef getCPtr(Wire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps the two pointers in step when a wrapper is re-pointed: this class stores the raw pointer
  /// and the base class gets the upcast one. Updating only one of them would make base-class
  /// methods act on a different object than Wire methods.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.Wire_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock on the instance keeps this from interleaving with ClearObjectForPool on the same
  /// wrapper. Only an owning wrapper with a nonzero handle releases anything. Non-owning wrappers,
  /// such as those from getWire, find or cut, just drop their handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Objects for which isReferencedClass is true are released through unreference rather than
      // through a destructor.
      if (this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a second Dispose on the same wrapper does
          // not call unreference again.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and discarded, so the handle
            // reset and base.Dispose below still run.
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        // For other objects this class has no release path. An owning wrapper throws
        // MethodAccessException, which skips the handle reset and base.Dispose on that call. Since
        // swigCMemOwn is set to false first, a repeated Dispose passes this branch and reaches the
        // reset.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      // Reset before base.Dispose, so this wrapper no longer refers to the native object whatever
      // the base class then does.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// All Wire pooling in this class goes through this one shared pool instance, both when wrappers
  /// are drawn and when they are returned.
  /// </summary>
  public static agx.ObjectPool<Wire> GetObjectPool() {
    return global::agx.ObjectPool<Wire>.Instance;
  }

  /// <summary>
  /// Returns true only when the wrapper still held a nonzero handle, so a wrapper that was already
  /// cleared or disposed returns false. If the wrapper owned the object, it gives up ownership and
  /// calls unreference before dropping the handle. This means a wrapper never goes into the pool
  /// still owning a native object.
  /// </summary>
  public bool ClearObjectForPool() {
    bool ret = false;
    lock(this) {
      // The check and the reset happen under the same lock, so two concurrent calls cannot both
      // see a live handle and both report true.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        ret = true;
        // Only this class's handle is reset here; the base-class pointer is replaced later, when
        // ReconfigurePooledObject re-points the wrapper.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    return ret;
  }

  /// <summary>
  /// Prevents pooling the same wrapper twice. The first call clears the handle and returns the
  /// wrapper to the pool. A second call sees a zero handle, ClearObjectForPool returns false, and
  /// nothing is added. After this call the wrapper must not be used, because the pool may hand it
  /// out again pointing at another object.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// The ownership flag is set before the pointers are replaced. Every method in this class that
  /// returns a pooled Wire passes owner as false, so disposing such a wrapper never releases the
  /// native wire itself.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    this.swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }


  public double getContactNodeMomentum() {
    // Plain value getter. The native result is read first, and the pending-exception check that
    // follows decides whether it is returned or discarded.
    double ret = evmeTorSWIGPINVOKE.Wire_getContactNodeMomentum(swigCPtr);
    // Every call in this class follows this step. A failure recorded by the native side during the
    // call is rethrown here as a managed exception, so a value produced by a failed call is never
    // returned.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: the question is asked of the rigid body alone, without any Wire instance.
  /// </summary>
  public static bool isLumpedNode(agx.RigidBody rb) {
    bool ret = evmeTorSWIGPINVOKE.Wire_isLumpedNode(agx.RigidBody.getCPtr(rb));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WireBodyFixedNode getLumpedNode(agx.RigidBody rb) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getLumpedNode__SWIG_0(agx.RigidBody.getCPtr(rb));
    // Here the wrapper is built before the exception check, so if an exception is pending the new
    // wrapper is simply dropped. The wrapper does not own the node, and a zero pointer yields
    // null.
    WireBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up, from a rigid body alone, the wire that is returned.
  /// </summary>
  public static Wire getWire(agx.RigidBody rb) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getWire__SWIG_0(agx.RigidBody.getCPtr(rb));
    // In the pooled paths the exception check comes before any item is taken from the pool, so a
    // failed call does not draw a wrapper. A zero pointer returns null without touching the pool.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // The pooled wrapper is re-pointed at the found wire as non-owning. When the caller is done,
      // it can hand the wrapper back with ReturnToPool to recycle it.
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning result as the rigid-body overload, but the lookup starts from a
  /// geometry.
  /// </summary>
  public static Wire getWire(agxCollide.Geometry geometry) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getWire__SWIG_2(agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes from agx.agxSWIG.StringToUtf8Bytes. A zero native pointer
  /// gives null rather than an empty wrapper.
  /// </summary>
  public static Wire find(agxSDK.Simulation simulation, string name) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Looks the wire up by agx.Uuid handle instead of by name. The result has the same
  /// null-or-pooled shape as the name overload.
  /// </summary>
  public static Wire find(agxSDK.Simulation simulation, agx.Uuid uuid) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_find__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static evmeTor.WirePtrVector findAll(agxSDK.Simulation simulation) {
    // Unlike the single-wire lookups, the result vector is wrapped as owning (true), so the
    // returned WirePtrVector wrapper is responsible for the native vector.
    evmeTor.WirePtrVector ret = new evmeTor.WirePtrVector(evmeTorSWIGPINVOKE.Wire_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation)), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static evmeTor.WirePtrVector findAll(agxSDK.Simulation simulation, string name) {
    // Same owning vector result, restricted by a name passed as UTF-8 bytes.
    evmeTor.WirePtrVector ret = new evmeTor.WirePtrVector(evmeTorSWIGPINVOKE.Wire_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native wire allocated here is owned by the new wrapper, because the chained constructor
  /// receives true. The exception check runs after the wrapper already exists, so on failure the
  /// exception propagates out of the constructor.
  /// </summary>
  public Wire(double radius, double resolutionPerUnitLength, bool enableCollisions) : this(evmeTorSWIGPINVOKE.new_Wire__SWIG_0(radius, resolutionPerUnitLength, enableCollisions), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same owning allocation through a separate native entry point that takes no enableCollisions
  /// argument.
  /// </summary>
  public Wire(double radius, double resolutionPerUnitLength) : this(evmeTorSWIGPINVOKE.new_Wire__SWIG_1(radius, resolutionPerUnitLength), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned copy comes back as a pooled, non-owning wrapper even though this call produced
  /// it, so disposing that wrapper does not release the copy. Passing null for newWire sends a zero
  /// handle.
  /// </summary>
  public virtual Wire clone(Wire newWire) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_clone__SWIG_0(swigCPtr, Wire.getCPtr(newWire));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Clones without a target wire, through a separate native entry point. The returned wrapper is
  /// pooled and non-owning like the other overload.
  /// </summary>
  public virtual Wire clone() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_clone__SWIG_1(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Each add overload returns the native bool result unchanged; no argument checks are made on the
  /// managed side.
  /// </summary>
  public virtual bool add(WireNode node) {
    bool ret = evmeTorSWIGPINVOKE.Wire_add__SWIG_0(swigCPtr, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool add(WireWinchController winchController) {
    bool ret = evmeTorSWIGPINVOKE.Wire_add__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pulledInLength is passed through as given; the overload without it calls a different native
  /// entry point rather than supplying a default here.
  /// </summary>
  public virtual bool add(WireWinchController winchController, double pulledInLength) {
    bool ret = evmeTorSWIGPINVOKE.Wire_add__SWIG_2(swigCPtr, WireWinchController.getCPtr(winchController), pulledInLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// updateConnectionType is forwarded as given. The one-argument overload below calls its own
  /// native entry point.
  /// </summary>
  public virtual bool add(Link link, bool updateConnectionType) {
    bool ret = evmeTorSWIGPINVOKE.Wire_add__SWIG_3(swigCPtr, Link.getCPtr(link), updateConnectionType);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool add(Link link) {
    bool ret = evmeTorSWIGPINVOKE.Wire_add__SWIG_4(swigCPtr, Link.getCPtr(link));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The agx.Vec3 offset is handed straight to the native call along with the link handle.
  /// </summary>
  public virtual bool add(Link link, agx.Vec3 relativeTranslate) {
    bool ret = evmeTorSWIGPINVOKE.Wire_add__SWIG_5(swigCPtr, Link.getCPtr(link), relativeTranslate);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal, like add, reports the native bool result directly, and a null node is sent as a zero
  /// handle.
  /// </summary>
  public virtual bool remove(WireNode node) {
    bool ret = evmeTorSWIGPINVOKE.Wire_remove__SWIG_0(swigCPtr, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool remove(WireWinchController winchController) {
    bool ret = evmeTorSWIGPINVOKE.Wire_remove__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three insert overloads choose between a position given as distance from the start, with or
  /// without includeWinchPulledInLength, and a position given as a world point.
  /// </summary>
  public bool insert(WireNode node, double distanceFromStart, bool includeWinchPulledInLength) {
    bool ret = evmeTorSWIGPINVOKE.Wire_insert__SWIG_0(swigCPtr, WireNode.getCPtr(node), distanceFromStart, includeWinchPulledInLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool insert(WireNode node, double distanceFromStart) {
    bool ret = evmeTorSWIGPINVOKE.Wire_insert__SWIG_1(swigCPtr, WireNode.getCPtr(node), distanceFromStart);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool insert(WireNode node, agx.Vec3 worldPoint) {
    bool ret = evmeTorSWIGPINVOKE.Wire_insert__SWIG_2(swigCPtr, WireNode.getCPtr(node), worldPoint);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool result of reversing the wire in place; no wrapper or handle on the
  /// managed side changes.
  /// </summary>
  public bool reverse() {
    bool ret = evmeTorSWIGPINVOKE.Wire_reverse(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is passed through Wire.getCPtr, so null becomes a zero handle. The other wrapper keeps
  /// its own handle and ownership afterwards.
  /// </summary>
  public bool merge(Wire other) {
    bool ret = evmeTorSWIGPINVOKE.Wire_merge(swigCPtr, Wire.getCPtr(other));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The part returned by a cut comes back as a pooled, non-owning wrapper, or null when the native
  /// call returns a zero pointer. minimumResolution is unsigned, so negative values cannot be
  /// passed.
  /// </summary>
  public Wire cut(double distanceAlongWire, uint minimumResolution, bool includeWinchPulledInLength) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_cut__SWIG_0(swigCPtr, distanceAlongWire, minimumResolution, includeWinchPulledInLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same cut at a distance along the wire, through a native entry point without the winch flag.
  /// </summary>
  public Wire cut(double distanceAlongWire, uint minimumResolution) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_cut__SWIG_1(swigCPtr, distanceAlongWire, minimumResolution);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Cuts at a world point instead of a distance; the result is handled like the other cut
  /// overloads.
  /// </summary>
  public Wire cut(agx.Vec3 worldPoint, uint minimumResolution) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_cut__SWIG_2(swigCPtr, worldPoint, minimumResolution);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// begin selects which end of the wire the node is attached to.
  /// </summary>
  public virtual bool attach(WireNode node, bool begin) {
    bool ret = evmeTorSWIGPINVOKE.Wire_attach__SWIG_0(swigCPtr, WireNode.getCPtr(node), begin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same end selection as the node overload, with a winch controller attached instead.
  /// </summary>
  public virtual bool attach(WireWinchController winchController, bool begin) {
    bool ret = evmeTorSWIGPINVOKE.Wire_attach__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController), begin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// begin selects which end is detached; the bool result comes straight from the native call.
  /// </summary>
  public virtual bool detach(bool begin) {
    bool ret = evmeTorSWIGPINVOKE.Wire_detach(swigCPtr, begin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Attachment controllers are wrapped fresh and non-owning on each call, and null is returned
  /// when the native side gives a zero pointer.
  /// </summary>
  public WireAttachmentController getBeginAttachment() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getBeginAttachment(swigCPtr);
    WireAttachmentController ret = (cPtr == IntPtr.Zero) ? null : new WireAttachmentController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireAttachmentController getEndAttachment() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getEndAttachment(swigCPtr);
    WireAttachmentController ret = (cPtr == IntPtr.Zero) ? null : new WireAttachmentController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialized() {
    bool ret = evmeTorSWIGPINVOKE.Wire_initialized(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new non-owning wrapper is made on each call, so two calls return distinct managed objects.
  /// </summary>
  public WireParameterController getParameterController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getParameterController(swigCPtr);
    WireParameterController ret = (cPtr == IntPtr.Zero) ? null : new WireParameterController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireGeometryController getGeometryController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getGeometryController(swigCPtr);
    WireGeometryController ret = (cPtr == IntPtr.Zero) ? null : new WireGeometryController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The controller is exposed only as an opaque wrapper type with no members shown here. The
  /// wrapper is non-owning.
  /// </summary>
  public SWIGTYPE_p_evmeTor__WireContactController getActiveContactController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getActiveContactController(swigCPtr);
    SWIGTYPE_p_evmeTor__WireContactController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireContactController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three rest-length overloads: one with a winch flag, one without, and one measured between two
  /// nodes. Each goes to its own native entry point.
  /// </summary>
  public virtual double getRestLength(bool includeWinches) {
    double ret = evmeTorSWIGPINVOKE.Wire_getRestLength__SWIG_0(swigCPtr, includeWinches);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRestLength() {
    double ret = evmeTorSWIGPINVOKE.Wire_getRestLength__SWIG_1(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRestLength(WireNode node1, WireNode node2) {
    double ret = evmeTorSWIGPINVOKE.Wire_getRestLength__SWIG_2(swigCPtr, WireNode.getCPtr(node1), WireNode.getCPtr(node2));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// findRestLength uses native entry points separate from getRestLength; the flag is passed
  /// through unchanged.
  /// </summary>
  public double findRestLength(bool includeWinches) {
    double ret = evmeTorSWIGPINVOKE.Wire_findRestLength__SWIG_0(swigCPtr, includeWinches);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double findRestLength() {
    double ret = evmeTorSWIGPINVOKE.Wire_findRestLength__SWIG_1(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The current-length overloads mirror the rest-length ones: with a winch flag, without it, or
  /// between two nodes.
  /// </summary>
  public double getCurrentLength(bool includeWinches) {
    double ret = evmeTorSWIGPINVOKE.Wire_getCurrentLength__SWIG_0(swigCPtr, includeWinches);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentLength() {
    double ret = evmeTorSWIGPINVOKE.Wire_getCurrentLength__SWIG_1(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentLength(WireNode node1, WireNode node2) {
    double ret = evmeTorSWIGPINVOKE.Wire_getCurrentLength__SWIG_2(swigCPtr, WireNode.getCPtr(node1), WireNode.getCPtr(node2));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a length near the given node; the result is whatever the native call computes.
  /// </summary>
  public double scaleToRestlength(double currentLength, WireNode node) {
    double ret = evmeTorSWIGPINVOKE.Wire_scaleToRestlength(swigCPtr, currentLength, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native scaling factor for the given node. A null node is sent as a zero handle.
  /// </summary>
  public double getRestLengthScaler(WireNode node) {
    double ret = evmeTorSWIGPINVOKE.Wire_getRestLengthScaler(swigCPtr, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reverse conversion of scaleToRestlength, also taken near the given node.
  /// </summary>
  public double scaleToCurrentlength(double restLength, WireNode node) {
    double ret = evmeTorSWIGPINVOKE.Wire_scaleToCurrentlength(swigCPtr, restLength, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentLengthScaler(WireNode node) {
    double ret = evmeTorSWIGPINVOKE.Wire_getCurrentLengthScaler(swigCPtr, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// i is an unsigned index forwarded as is. A zero native pointer gives null, and otherwise the
  /// controller wrapper is fresh and non-owning.
  /// </summary>
  public WireWinchController getWinchController(uint i) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getWinchController(swigCPtr, i);
    WireWinchController ret = (cPtr == IntPtr.Zero) ? null : new WireWinchController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = evmeTorSWIGPINVOKE.Wire_getMass(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iterator wrappers come from RenderIterator's pool and are marked as owners (true), unlike the
  /// pooled Wire results. The wrapper, not the wire, is responsible for the native iterator.
  /// </summary>
  public RenderIterator getRenderBeginIterator() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getRenderBeginIterator(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    RenderIterator ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = RenderIterator.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// End iterator with the same owning, pooled handling as the begin iterator.
  /// </summary>
  public RenderIterator getRenderEndIterator() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getRenderEndIterator(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    RenderIterator ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = RenderIterator.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Reports whether the render list holds no entries, straight from the native call.
  /// </summary>
  public bool getRenderListEmpty() {
    bool ret = evmeTorSWIGPINVOKE.Wire_getRenderListEmpty(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives a distance from the start for a world point; the flag is forwarded to the native call.
  /// </summary>
  public double findRestLengthFromStart(agx.Vec3 point, bool includeWinchesPulledInLength) {
    double ret = evmeTorSWIGPINVOKE.Wire_findRestLengthFromStart__SWIG_0(swigCPtr, point, includeWinchesPulledInLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double findRestLengthFromStart(agx.Vec3 point) {
    double ret = evmeTorSWIGPINVOKE.Wire_findRestLengthFromStart__SWIG_1(swigCPtr, point);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three findPoint overloads: a distance from the start, a distance with a winch flag, or a world
  /// point. Each returns a Vec3 from its own native entry point.
  /// </summary>
  public agx.Vec3 findPoint(double distanceFromStart) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.Wire_findPoint__SWIG_0(swigCPtr, distanceFromStart);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 findPoint(double distanceFromStart, bool includesWinchesPulledInLength) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.Wire_findPoint__SWIG_1(swigCPtr, distanceFromStart, includesWinchesPulledInLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 findPoint(agx.Vec3 point) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.Wire_findPoint__SWIG_2(swigCPtr, point);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every getTension call builds a new owning wrapper around a freshly returned result, so each
  /// returned object is independent of the wire.
  /// </summary>
  public WireSegmentTensionData getTension(agx.Vec3 point) {
    WireSegmentTensionData ret = new WireSegmentTensionData(evmeTorSWIGPINVOKE.Wire_getTension__SWIG_0(swigCPtr, point), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireSegmentTensionData getTension(double distanceFromStart) {
    WireSegmentTensionData ret = new WireSegmentTensionData(evmeTorSWIGPINVOKE.Wire_getTension__SWIG_1(swigCPtr, distanceFromStart), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-node tension data, returned as an owning wrapper like the segment overloads.
  /// </summary>
  public WireNodeTensionData getTension(WireNode node) {
    WireNodeTensionData ret = new WireNodeTensionData(evmeTorSWIGPINVOKE.Wire_getTension__SWIG_2(swigCPtr, WireNode.getCPtr(node)), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The material wrapper is non-owning, so disposing it leaves the wire's material alone.
  /// </summary>
  public agx.Material getMaterial() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getMaterial(swigCPtr);
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The material handle is forwarded; null becomes a zero handle only if agx.Material.getCPtr maps
  /// it that way.
  /// </summary>
  public virtual void setMaterial(agx.Material material) {
    evmeTorSWIGPINVOKE.Wire_setMaterial(swigCPtr, agx.Material.getCPtr(material));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is forwarded as given to the native setter.
  /// </summary>
  public void setIsBendResistent(bool isBendResistant) {
    evmeTorSWIGPINVOKE.Wire_setIsBendResistent(swigCPtr, isBendResistant);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPropertyContainer(agx.PropertyContainer propertyContainer) {
    evmeTorSWIGPINVOKE.Wire_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(propertyContainer));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The container wrapper is non-owning; hasPropertyContainer answers the same question without
  /// creating a wrapper.
  /// </summary>
  public agx.PropertyContainer getPropertyContainer() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getPropertyContainer__SWIG_0(swigCPtr);
    agx.PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new agx.PropertyContainer(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = evmeTorSWIGPINVOKE.Wire_hasPropertyContainer(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRadius() {
    double ret = evmeTorSWIGPINVOKE.Wire_getRadius(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native value directly; no arithmetic is done on the managed side.
  /// </summary>
  public double getRadiusIncludingContactNodeOffsetDistanceMultiplier() {
    double ret = evmeTorSWIGPINVOKE.Wire_getRadiusIncludingContactNodeOffsetDistanceMultiplier(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRadius(double radius) {
    evmeTorSWIGPINVOKE.Wire_setRadius(swigCPtr, radius);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is forwarded as given; getResolutionPerUnitLength reads it back through a separate
  /// native call.
  /// </summary>
  public void setResolutionPerUnitLength(double resolutionPerUnitLength) {
    evmeTorSWIGPINVOKE.Wire_setResolutionPerUnitLength(swigCPtr, resolutionPerUnitLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getResolutionPerUnitLength() {
    double ret = evmeTorSWIGPINVOKE.Wire_getResolutionPerUnitLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three setEnableCollisions overloads: per geometry, per rigid body, or for the whole wire.
  /// </summary>
  public void setEnableCollisions(agxCollide.Geometry geometry, bool enable) {
    evmeTorSWIGPINVOKE.Wire_setEnableCollisions__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableCollisions(agx.RigidBody rb, bool enable) {
    evmeTorSWIGPINVOKE.Wire_setEnableCollisions__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableCollisions(bool enable) {
    evmeTorSWIGPINVOKE.Wire_setEnableCollisions__SWIG_2(swigCPtr, enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The contact controller type is passed only as an opaque pointer handle.
  /// </summary>
  public void setActiveContactControllerType(SWIGTYPE_p_WireContactControllerType type) {
    evmeTorSWIGPINVOKE.Wire_setActiveContactControllerType(swigCPtr, SWIGTYPE_p_WireContactControllerType.getCPtr(type));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_WireContactControllerType getActiveContactControllerType() {
    // The getter wraps the returned type as owning (true), unlike the controller getters, which
    // return non-owning wrappers.
    SWIGTYPE_p_WireContactControllerType ret = new SWIGTYPE_p_WireContactControllerType(evmeTorSWIGPINVOKE.Wire_getActiveContactControllerType(swigCPtr), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three getEnableCollisions overloads, matching the setters: for the whole wire, per geometry,
  /// or per rigid body.
  /// </summary>
  public bool getEnableCollisions() {
    bool ret = evmeTorSWIGPINVOKE.Wire_getEnableCollisions__SWIG_0(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = evmeTorSWIGPINVOKE.Wire_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableCollisions(agx.RigidBody rb) {
    bool ret = evmeTorSWIGPINVOKE.Wire_getEnableCollisions__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: acts on a collision space and an unsigned group id, not on any Wire instance.
  /// </summary>
  public static void setEnableGroupWireCollision(agxCollide.Space space, uint group, bool enable) {
    evmeTorSWIGPINVOKE.Wire_setEnableGroupWireCollision(agxCollide.Space.getCPtr(space), group, enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The splitting flag goes to the native setter, and getEnableSplitting reads it back.
  /// </summary>
  public void setEnableSplitting(bool splitting) {
    evmeTorSWIGPINVOKE.Wire_setEnableSplitting(swigCPtr, splitting);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSplitting() {
    bool ret = evmeTorSWIGPINVOKE.Wire_getEnableSplitting(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Groups can be given by unsigned id or by name; names are converted to UTF-8 bytes before the
  /// native call.
  /// </summary>
  public void addGroup(uint id) {
    evmeTorSWIGPINVOKE.Wire_addGroup__SWIG_0(swigCPtr, id);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(string name) {
    evmeTorSWIGPINVOKE.Wire_addGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks membership by id; the name overload below checks by name in UTF-8.
  /// </summary>
  public bool hasGroup(uint id) {
    bool ret = evmeTorSWIGPINVOKE.Wire_hasGroup__SWIG_0(swigCPtr, id);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(string name) {
    bool ret = evmeTorSWIGPINVOKE.Wire_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a group by id or, in the next overload, by name; no managed-side result is returned.
  /// </summary>
  public void removeGroup(uint id) {
    evmeTorSWIGPINVOKE.Wire_removeGroup__SWIG_0(swigCPtr, id);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string name) {
    evmeTorSWIGPINVOKE.Wire_removeGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the geometry belongs to this wire; the native bool result is returned unchanged.
  /// </summary>
  public bool hasGeometry(agxCollide.Geometry geometry) {
    bool ret = evmeTorSWIGPINVOKE.Wire_hasGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasNode(WireNode node) {
    bool ret = evmeTorSWIGPINVOKE.Wire_hasNode(swigCPtr, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First and last nodes are wrapped fresh and non-owning, and null is returned for a zero native
  /// pointer.
  /// </summary>
  public WireNode getFirstNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getFirstNode(swigCPtr);
    WireNode ret = (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireNode getLastNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getLastNode(swigCPtr);
    WireNode ret = (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's GeometryPtrVector instead of returning a new one, so the caller owns the
  /// container that receives the geometries.
  /// </summary>
  public void getGeometries(agxCollide.GeometryPtrVector geoms) {
    evmeTorSWIGPINVOKE.Wire_getGeometries(swigCPtr, agxCollide.GeometryPtrVector.getCPtr(geoms));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native call with no result, so the caller cannot tell from here whether any
  /// geometry was removed.
  /// </summary>
  public void removeGeometries() {
    evmeTorSWIGPINVOKE.Wire_removeGeometries(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native update with no arguments and no result.
  /// </summary>
  public void updateNodeTransforms() {
    evmeTorSWIGPINVOKE.Wire_updateNodeTransforms(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The frame wrapper is non-owning; setFrame passes a frame handle back in.
  /// </summary>
  public agx.Frame getFrame() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrame(agx.Frame frame) {
    evmeTorSWIGPINVOKE.Wire_setFrame(swigCPtr, agx.Frame.getCPtr(frame));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Damping value is forwarded as given, and getLinearVelocityDamping reads it back.
  /// </summary>
  public void setLinearVelocityDamping(double linearVelocityDamping) {
    evmeTorSWIGPINVOKE.Wire_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLinearVelocityDamping() {
    double ret = evmeTorSWIGPINVOKE.Wire_getLinearVelocityDamping(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Contact-node checks exist for a rigid body or for a geometry, each through its own native
  /// entry point.
  /// </summary>
  public bool hasContactNodesOn(agx.RigidBody rb) {
    bool ret = evmeTorSWIGPINVOKE.Wire_hasContactNodesOn__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasContactNodesOn(agxCollide.Geometry geometry) {
    bool ret = evmeTorSWIGPINVOKE.Wire_hasContactNodesOn__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry overload adds a geometry handle to the body swap; both overloads return the
  /// native bool result.
  /// </summary>
  public bool replaceBodyInNodes(agx.RigidBody currentBody, agx.RigidBody newBody, agxCollide.Geometry geometry) {
    bool ret = evmeTorSWIGPINVOKE.Wire_replaceBodyInNodes__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(currentBody), agx.RigidBody.getCPtr(newBody), agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceBodyInNodes(agx.RigidBody currentBody, agx.RigidBody newBody) {
    bool ret = evmeTorSWIGPINVOKE.Wire_replaceBodyInNodes__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(currentBody), agx.RigidBody.getCPtr(newBody));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the body of one given node, unlike replaceBodyInNodes, which works from a current
  /// body.
  /// </summary>
  public bool changeRigidBody(WireNode node, agx.RigidBody newRigidBody) {
    bool ret = evmeTorSWIGPINVOKE.Wire_changeRigidBody(swigCPtr, WireNode.getCPtr(node), agx.RigidBody.getCPtr(newRigidBody));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded as given; no managed-side check is made.
  /// </summary>
  public void setSmoothedTension(double newSmoothedTension) {
    evmeTorSWIGPINVOKE.Wire_setSmoothedTension(swigCPtr, newSmoothedTension);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides a base-class hook and forwards the time value to the native Wire entry point.
  /// </summary>
  public override void preCollide(double arg0) {
    evmeTorSWIGPINVOKE.Wire_preCollide(swigCPtr, arg0);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same forwarding for the pre hook, with the time argument passed through.
  /// </summary>
  public override void pre(double t) {
    evmeTorSWIGPINVOKE.Wire_pre(swigCPtr, t);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same forwarding for the post hook.
  /// </summary>
  public override void post(double t) {
    evmeTorSWIGPINVOKE.Wire_post(swigCPtr, t);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Simplifies relative to a given parent frame, or without one in the next overload; both return
  /// the native bool.
  /// </summary>
  public bool simplify(agx.Frame parentFrame) {
    bool ret = evmeTorSWIGPINVOKE.Wire_simplify__SWIG_0(swigCPtr, agx.Frame.getCPtr(parentFrame));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool simplify() {
    bool ret = evmeTorSWIGPINVOKE.Wire_simplify__SWIG_1(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart to simplify; isSimplified reports the current state from the native side.
  /// </summary>
  public bool unsimplify() {
    bool ret = evmeTorSWIGPINVOKE.Wire_unsimplify(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSimplified() {
    bool ret = evmeTorSWIGPINVOKE.Wire_isSimplified(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSolveType(agx.Constraint.SolveType solveType) {
    // The enum crosses the native boundary as its int value.
    evmeTorSWIGPINVOKE.Wire_setSolveType(swigCPtr, (int)solveType);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// fromBegin selects the end the wire is shortened from, toward toNode.
  /// </summary>
  public bool shorten(WireNode toNode, bool fromBegin) {
    bool ret = evmeTorSWIGPINVOKE.Wire_shorten(swigCPtr, WireNode.getCPtr(toNode), fromBegin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native operation on the wire with no arguments and no result.
  /// </summary>
  public void replaceContactNodesWithShapeContacts() {
    evmeTorSWIGPINVOKE.Wire_replaceContactNodesWithShapeContacts(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void uninitializeConstraint() {
    evmeTorSWIGPINVOKE.Wire_uninitializeConstraint(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStatic() {
    bool ret = evmeTorSWIGPINVOKE.Wire_isStatic(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// begin selects which end's winch controller is replaced, using connectingNode.
  /// </summary>
  public bool explicitReplaceWinchController(WireConnectingNode connectingNode, bool begin) {
    bool ret = evmeTorSWIGPINVOKE.Wire_explicitReplaceWinchController(swigCPtr, WireConnectingNode.getCPtr(connectingNode), begin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void onCreateMergeSplitProperties() {
    evmeTorSWIGPINVOKE.Wire_onCreateMergeSplitProperties(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Opaque, non-owning wrapper, created fresh on each call.
  /// </summary>
  public SWIGTYPE_p_evmeTor__WirePropertyController getPropertyController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getPropertyController(swigCPtr);
    SWIGTYPE_p_evmeTor__WirePropertyController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WirePropertyController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static conversion from an agx.Serializable. It returns null when the native call gives a zero
  /// pointer, and otherwise a pooled, non-owning Wire wrapper.
  /// </summary>
  public static Wire fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_fromSerializable(agx.Serializable.getCPtr(obj));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Serializable asSerializable() {
    // The result is wrapped fresh as non-owning; disposing it does not release the wire.
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Uuid wrapper comes from agx.Uuid's pool and is marked as owning (true), so it is
  /// responsible for the native Uuid returned here.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.Wire_getUuid(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    global::agx.Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = global::agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    // The unsigned index is returned as the native call gives it.
    uint ret = evmeTorSWIGPINVOKE.Wire_getIndex(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The string is returned straight from the marshaled native call.
    string ret = evmeTorSWIGPINVOKE.Wire_getClassName(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    evmeTorSWIGPINVOKE.Wire_setEnableSerialization(swigCPtr, flag);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Uuid is passed by handle. getUuid returns a separate owning wrapper rather than this
  /// argument.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    evmeTorSWIGPINVOKE.Wire_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = evmeTorSWIGPINVOKE.Wire_getEnableSerialization(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
