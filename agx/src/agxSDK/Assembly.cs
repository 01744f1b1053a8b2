/*
 * Wraps a native assembly object (a container of bodies, constraints, geometries, listeners,
 * nested assemblies and other simulation items, with its own frame and transform) behind managed
 * methods that forward each call through agxSDKSWIGPINVOKE. The native pointer lives in swigCPtr
 * and is passed as the first argument of every instance call. After each native call, a pending
 * native exception is rethrown as a managed one before any result is returned. Lookups turn a zero
 * pointer into null. Otherwise they wrap the pointer either by taking an item from a type's object
 * pool or by constructing a fresh non-owning wrapper. Dispose releases the native reference only
 * when this wrapper owns it, and then zeroes swigCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/// <summary>
/// Derives from agx.Referenced, so the native object's lifetime is governed by reference counting,
/// which Dispose uses through isReferencedClass and unreference.
/// </summary>
public class Assembly : agx.Referenced {
  /// <summary>
  /// Native address of this assembly, paired with the wrapper so the wrapper stays reachable for
  /// the length of each platform invoke call that receives it. The base class keeps its own
  /// converted copy of the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later gives up the native reference. Lookups in this class
  /// pass false, so disposing a looked-up wrapper leaves the native object alone. The base receives
  /// the pointer after Assembly_SWIGUpcast, so each level holds the form it hands to its own native
  /// calls.
  /// </summary>
  public Assembly(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.Assembly_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so add(null) or remove(null) hands
  /// the native side a null pointer instead of failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(Assembly obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces both the derived pointer and the base pointer together; updating only one would leave
  /// the two levels addressing different native objects. The new modifier hides the base method, so
  /// callers holding an agx.Referenced reference reach the base version instead.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.Assembly_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls on the same wrapper run one after another. Clearing
  /// swigCMemOwn before releasing means a second Dispose finds nothing to release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted objects, releasing means dropping one reference with unreference; an
      // AccessViolationException thrown during that call is swallowed so disposal continues.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) { }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // A zero handle marks the wrapper as released, so getCPtr and later native calls see a null
      // pointer rather than the old address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native assembly and takes ownership of it (true), so disposing this wrapper
  /// drops the reference it holds.
  /// </summary>
  public Assembly() : this(agxSDKSWIGPINVOKE.new_Assembly(), true) {
    // Native failures are recorded in a pending slot instead of unwinding across the native
    // boundary. The check must follow the call, and Retrieve throws the stored exception, so a
    // failed construction never yields a usable object.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged. The exception check sits between the call and the return,
  /// so a failed native call throws instead of returning a value.
  /// </summary>
  public bool add(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_0(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors add(agx.Constraint) through a separate native entry point, again returning the native
  /// boolean.
  /// </summary>
  public bool remove(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_0(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern as the constraint overload, applied to an interaction pointer.
  /// </summary>
  public bool add(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_1(swigCPtr, agx.Interaction.getCPtr(interaction));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_1(swigCPtr, agx.Interaction.getCPtr(interaction));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Listeners go through their own native overload. getEventListeners reads back what this adds.
  /// </summary>
  public bool add(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a rigid body. The matching removal comes in two forms, with and without an explicit
  /// geometry flag.
  /// </summary>
  public bool add(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// removeAssociatedGeometries is passed straight through to native code, which decides what
  /// happens to geometries attached to the body.
  /// </summary>
  public bool remove(agx.RigidBody body, bool removeAssociatedGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), removeAssociatedGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches a different native overload than the two-argument remove. The treatment of associated
  /// geometries is whatever that native overload applies, since no flag is passed from here.
  /// </summary>
  public bool remove(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_4(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nests another assembly. getParent on the nested one and getAssemblies on this one read the
  /// relation back through native code.
  /// </summary>
  public bool add(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_6(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Contact materials are added and removed through their own pair of native overloads.
  /// </summary>
  public bool add(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_6(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_7(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Emitters are added here and listed by getEmitters.
  /// </summary>
  public bool add(agx.Emitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_7(swigCPtr, agx.Emitter.getCPtr(emitter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Emitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_8(swigCPtr, agx.Emitter.getCPtr(emitter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Observer frames added here are found later by getObserverFrame or listed by getObserverFrames.
  /// </summary>
  public bool add(agx.ObserverFrame observerFrame) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_8(swigCPtr, agx.ObserverFrame.getCPtr(observerFrame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ObserverFrame observerFrame) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_9(swigCPtr, agx.ObserverFrame.getCPtr(observerFrame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Merged bodies added here are found later by getMergedBody or listed by getMergedBodies.
  /// </summary>
  public bool add(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_9(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_10(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any serializable object and leaves sorting it to native code. No remove overload for
  /// agx.Serializable exists in this class.
  /// </summary>
  public bool add(agx.Serializable object_) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_10(swigCPtr, agx.Serializable.getCPtr(object_));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing to native code. recursive is forwarded as
  /// given. A zero result becomes null.
  /// </summary>
  public agx.RigidBody getRigidBody(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    // The exception check runs before this branch, so a failed call never takes an item from the
    // pool. A found body is bound to a pooled wrapper with ownership false, so disposing it does
    // not release the native body.
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits the recursive flag and uses a separate native overload, so the search depth is whatever
  /// that overload applies.
  /// </summary>
  public agx.RigidBody getRigidBody(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled-wrapper path as the name lookup, keyed by the Uuid's native pointer instead of a
  /// string.
  /// </summary>
  public agx.RigidBody getRigidBody(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid lookup without the recursive flag, through its own native overload.
  /// </summary>
  public agx.RigidBody getRigidBody(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Constraints found by Uuid are wrapped from the constraint pool, non-owning, with null for a
  /// zero pointer.
  /// </summary>
  public agx.Constraint getConstraint(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Name-based constraint lookup. The name travels as UTF-8 bytes, as in getRigidBody.
  /// </summary>
  public agx.Constraint getConstraint(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_4(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_5(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike the pooled lookups, this builds a new non-owning Assembly on every call, so two lookups
  /// of the same native assembly return distinct wrapper objects. The wrapper is built before the
  /// exception check, so it is simply dropped if the call failed.
  /// </summary>
  public Assembly getAssembly(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant of the assembly lookup, with the same fresh-wrapper behaviour.
  /// </summary>
  public Assembly getAssembly(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometries use the agxCollide.Geometry pool, with the same order: exception check first, then
  /// the pool item, bound with ownership false.
  /// </summary>
  public agxCollide.Geometry getGeometry(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid-based geometry lookup following the same pooled path.
  /// </summary>
  public agxCollide.Geometry getGeometry(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.Geometry getGeometry(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Observer frames are wrapped with new non-owning objects rather than pooled ones, so repeated
  /// lookups yield distinct wrappers.
  /// </summary>
  public agx.ObserverFrame getObserverFrame(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Merged bodies can be looked up only by Uuid here; no name-based overload exists in this class.
  /// </summary>
  public agx.MergedBody getMergedBody(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getMergedBody__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getMergedBody__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a derived class can change how traversal starts. The visitor is passed by native
  /// pointer, and a null visitor becomes a zero pointer through its getCPtr.
  /// </summary>
  public virtual void traverse(AssemblyVisitor visitor) {
    agxSDKSWIGPINVOKE.Assembly_traverse__SWIG_0(swigCPtr, AssemblyVisitor.getCPtr(visitor));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native container with ownership false, so disposing this vector wrapper
  /// does not free the container. Each call builds a new wrapper.
  /// </summary>
  public agx.RigidBodyRefSetVector getRigidBodies() {
    agx.RigidBodyRefSetVector ret = new agx.RigidBodyRefSetVector(agxSDKSWIGPINVOKE.Assembly_getRigidBodies(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning container wrapper, here for the geometries held by this assembly.
  /// </summary>
  public agxCollide.GeometryRefSetVector getGeometries() {
    agxCollide.GeometryRefSetVector ret = new agxCollide.GeometryRefSetVector(agxSDKSWIGPINVOKE.Assembly_getGeometries(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back listeners registered through add(EventListener).
  /// </summary>
  public EventListenerRefSetVector getEventListeners() {
    EventListenerRefSetVector ret = new EventListenerRefSetVector(agxSDKSWIGPINVOKE.Assembly_getEventListeners(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists the nested assemblies registered through add(Assembly).
  /// </summary>
  public AssemblyRefSetVector getAssemblies() {
    AssemblyRefSetVector ret = new AssemblyRefSetVector(agxSDKSWIGPINVOKE.Assembly_getAssemblies(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Particle systems can be read here although no add overload takes a particle system directly;
  /// they arrive by other paths in native code.
  /// </summary>
  public agx.ParticleSystemRefSetVector getParticleSystems() {
    agx.ParticleSystemRefSetVector ret = new agx.ParticleSystemRefSetVector(agxSDKSWIGPINVOKE.Assembly_getParticleSystems(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.EmitterRefSetVector getEmitters() {
    agx.EmitterRefSetVector ret = new agx.EmitterRefSetVector(agxSDKSWIGPINVOKE.Assembly_getEmitters(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists constraints registered through add(agx.Constraint).
  /// </summary>
  public agx.ConstraintRefSetVector getConstraints() {
    agx.ConstraintRefSetVector ret = new agx.ConstraintRefSetVector(agxSDKSWIGPINVOKE.Assembly_getConstraints(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.InteractionRefSetVector getInteractions() {
    agx.InteractionRefSetVector ret = new agx.InteractionRefSetVector(agxSDKSWIGPINVOKE.Assembly_getInteractions(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrameRefSetVector getObserverFrames() {
    agx.ObserverFrameRefSetVector ret = new agx.ObserverFrameRefSetVector(agxSDKSWIGPINVOKE.Assembly_getObserverFrames(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBodyRefSetVector getMergedBodies() {
    agx.MergedBodyRefSetVector ret = new agx.MergedBodyRefSetVector(agxSDKSWIGPINVOKE.Assembly_getMergedBodies(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual accessor for the frame that carries this assembly's transform. A zero pointer becomes
  /// null.
  /// </summary>
  public virtual agx.Frame getFrame() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code reports no parent, such as for an assembly never added to
  /// another one.
  /// </summary>
  public Assembly getParent() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getParent__SWIG_0(swigCPtr);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed directly as a value, unlike OrthoMatrix3x3 in setRotation, which goes
  /// through getCPtr.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxSDKSWIGPINVOKE.Assembly_setTransform(swigCPtr, matrix);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Local values are relative to the parent frame, while getTransform returns the native
  /// world-level transform; both come from native code.
  /// </summary>
  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxSDKSWIGPINVOKE.Assembly_getLocalTransform(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxSDKSWIGPINVOKE.Assembly_setLocalTransform(swigCPtr, matrix);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.Assembly_getLocalPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector form of the local position setter. The three-double overload below reaches a separate
  /// native entry point.
  /// </summary>
  public void setLocalPosition(agx.Vec3 p) {
    agxSDKSWIGPINVOKE.Assembly_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxSDKSWIGPINVOKE.Assembly_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three rotation setters take a quaternion, Euler angles, or an orthogonal matrix. Only the
  /// matrix form crosses as a handle rather than a value.
  /// </summary>
  public void setRotation(agx.Quat q) {
    agxSDKSWIGPINVOKE.Assembly_setRotation__SWIG_0(swigCPtr, q);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.EulerAngles e) {
    agxSDKSWIGPINVOKE.Assembly_setRotation__SWIG_1(swigCPtr, e);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxSDKSWIGPINVOKE.Assembly_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Quat getLocalRotation() {
    agx.Quat ret = agxSDKSWIGPINVOKE.Assembly_getLocalRotation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets rotation in the parent's frame, as opposed to setRotation above.
  /// </summary>
  public void setLocalRotation(agx.Quat q) {
    agxSDKSWIGPINVOKE.Assembly_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxSDKSWIGPINVOKE.Assembly_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code reports no parent frame.
  /// </summary>
  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. A null frame is sent as a zero pointer through
  /// agx.Frame.getCPtr.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the position through native code, in contrast to setLocalPosition, which works relative
  /// to the parent frame.
  /// </summary>
  public void setPosition(agx.Vec3 p) {
    agxSDKSWIGPINVOKE.Assembly_setPosition__SWIG_0(swigCPtr, p);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    agxSDKSWIGPINVOKE.Assembly_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The world-level counterparts of the local getters, computed on the native side.
  /// </summary>
  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxSDKSWIGPINVOKE.Assembly_getTransform(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.Assembly_getPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = agxSDKSWIGPINVOKE.Assembly_getRotation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual hooks that forward to native code when this assembly is attached to or detached from a
  /// simulation or another assembly.
  /// </summary>
  public virtual void addNotification(Simulation arg0) {
    agxSDKSWIGPINVOKE.Assembly_addNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNotification(Simulation arg0) {
    agxSDKSWIGPINVOKE.Assembly_removeNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addNotification(Assembly arg0) {
    agxSDKSWIGPINVOKE.Assembly_addNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNotification(Assembly arg0) {
    agxSDKSWIGPINVOKE.Assembly_removeNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side reports no owning simulation. Otherwise a new non-owning
  /// wrapper is built on each call.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getSimulation__SWIG_0(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual. The linear velocity vector is passed by value to native code, which decides how it
  /// applies to the contents.
  /// </summary>
  public virtual void setVelocity(agx.Vec3 velocity) {
    agxSDKSWIGPINVOKE.Assembly_setVelocity(swigCPtr, velocity);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAngularVelocity(agx.Vec3 velocity) {
    agxSDKSWIGPINVOKE.Assembly_setAngularVelocity(swigCPtr, velocity);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ASSEMBLY and COLLECTION take the implicit values 0 and 1.
  /// </summary>
  public enum Type {
    ASSEMBLY,
    COLLECTION
  }

  public Assembly.Type getType() {
    // The native integer is cast without validation, so a native value of 2 would come back as an
    // unnamed Type value instead of raising an error.
    Assembly.Type ret = (Assembly.Type)agxSDKSWIGPINVOKE.Assembly_getType(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes, and getName decodes it back with Utf8BytesToString, so
  /// non-ASCII names round-trip through the same encoding.
  /// </summary>
  public void setName(string name) {
    agxSDKSWIGPINVOKE.Assembly_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.Assembly_getName(swigCPtr));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed lookup that returns a new non-owning Constraint1DOF wrapper rather than a pooled one, or
  /// null when nothing matches.
  /// </summary>
  public agx.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint1DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint1DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as getConstraint1DOF for Constraint2DOF, with a fresh wrapper per call.
  /// </summary>
  public agx.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint2DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint2DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static conversion that asks native code whether the serializable object is an assembly. A zero
  /// result, meaning no match, becomes null.
  /// </summary>
  public static Assembly asAssembly(agx.Serializable obj) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_asAssembly(agx.Serializable.getCPtr(obj));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Second static conversion through its own native entry point, with the same null-on-zero
  /// handling.
  /// </summary>
  public static Assembly fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_fromSerializable(agx.Serializable.getCPtr(obj));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning view of this object as agx.Serializable.
  /// </summary>
  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike every other pooled lookup here, the Uuid wrapper is configured with ownership true, so
  /// disposing it releases the native Uuid it holds.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getUuid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Returns the native index unchanged as an unsigned value.
  /// </summary>
  public uint getIndex() {
    uint ret = agxSDKSWIGPINVOKE.Assembly_getIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned string is used as the native layer marshals it, without the Utf8BytesToString
  /// step that getName applies.
  /// </summary>
  public string getClassName() {
    string ret = agxSDKSWIGPINVOKE.Assembly_getClassName(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only stores the flag on the native object. getEnableSerialization reads the same flag back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSDKSWIGPINVOKE.Assembly_setEnableSerialization(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the Uuid by native pointer. A null argument becomes a zero pointer through
  /// agx.Uuid.getCPtr.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxSDKSWIGPINVOKE.Assembly_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSDKSWIGPINVOKE.Assembly_getEnableSerialization(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
