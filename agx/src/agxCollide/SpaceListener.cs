/*
 * Wraps a native space listener so that managed subclasses can receive callbacks when spaces,
 * geometries and shapes are added or removed. The constructor creates the native object and then
 * connects directors. For each of the six virtual methods that the runtime type overrides, a
 * delegate is stored and handed to native code. Native code calls that delegate back with raw
 * pointers, and the matching director method wraps them before invoking the managed override. The
 * swigCPtr handle and the delegate fields are shared by all members, and directors must be
 * connected only after swigCPtr is set.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SpaceListener : agx.Referenced {
  /// <summary>
  /// Native pointer to this listener as its own type; the base class separately keeps the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, so the two views of
  /// the same native object can differ in address; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public SpaceListener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.SpaceListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(SpaceListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }



  /// <summary>
  /// Both handles must be rebound together; updating only one would leave this class and its base
  /// pointing at different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.SpaceListener_SWIGUpcast(cPtr));
  }
  

  /// <summary>
  /// Runs under a lock on this object. A referenced object drops one reference and ignores
  /// AccessViolationException; otherwise it throws MethodAccessException. Ownership is cleared
  /// before releasing, so a second call skips the release and only resets the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(global::System.AccessViolationException) {}
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper; the pending-exception check runs before
  /// directors are connected, so a failed construction never registers callbacks.
  /// </summary>
  public SpaceListener() : this(agxCollideSWIGPINVOKE.new_SpaceListener(), true) {
  if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();SwigDirectorConnect();
  }

  /// <summary>
  /// If the runtime type overrides this method, the call goes to the SwigExplicitSpaceListener
  /// entry point; otherwise it goes to the plain one. Per the usual director pattern, a base call
  /// made from inside an override then reaches the native base code instead of dispatching back
  /// into the override. The remove, geometry and shape variants below follow the same split.
  /// </summary>
  public virtual void addNotification(Space space) {
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes0)) agxCollideSWIGPINVOKE.SpaceListener_addNotificationSwigExplicitSpaceListener(swigCPtr, Space.getCPtr(space)); else agxCollideSWIGPINVOKE.SpaceListener_addNotification(swigCPtr, Space.getCPtr(space));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNotification(Space space) {
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes1)) agxCollideSWIGPINVOKE.SpaceListener_removeNotificationSwigExplicitSpaceListener(swigCPtr, Space.getCPtr(space)); else agxCollideSWIGPINVOKE.SpaceListener_removeNotification(swigCPtr, Space.getCPtr(space));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addGeometryNotification(Space space, Geometry geometry) {
    if (SwigDerivedClassHasMethod("addGeometryNotification", swigMethodTypes2)) agxCollideSWIGPINVOKE.SpaceListener_addGeometryNotificationSwigExplicitSpaceListener(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry)); else agxCollideSWIGPINVOKE.SpaceListener_addGeometryNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeGeometryNotification(Space space, Geometry geometry) {
    if (SwigDerivedClassHasMethod("removeGeometryNotification", swigMethodTypes3)) agxCollideSWIGPINVOKE.SpaceListener_removeGeometryNotificationSwigExplicitSpaceListener(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry)); else agxCollideSWIGPINVOKE.SpaceListener_removeGeometryNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addShapeNotification(Space space, Geometry geometry, Shape shape) {
    if (SwigDerivedClassHasMethod("addShapeNotification", swigMethodTypes4)) agxCollideSWIGPINVOKE.SpaceListener_addShapeNotificationSwigExplicitSpaceListener(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry), Shape.getCPtr(shape)); else agxCollideSWIGPINVOKE.SpaceListener_addShapeNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry), Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeShapeNotification(Space space, Geometry geometry, Shape shape) {
    if (SwigDerivedClassHasMethod("removeShapeNotification", swigMethodTypes5)) agxCollideSWIGPINVOKE.SpaceListener_removeShapeNotificationSwigExplicitSpaceListener(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry), Shape.getCPtr(shape)); else agxCollideSWIGPINVOKE.SpaceListener_removeShapeNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry), Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Only overridden methods get a delegate; the others stay null when passed to
  /// SpaceListener_director_connect. All six are passed in a fixed order that matches the delegate
  /// types 0 to 5.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateSpaceListener_0(SwigDirectorMethodaddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateSpaceListener_1(SwigDirectorMethodremoveNotification);
    if (SwigDerivedClassHasMethod("addGeometryNotification", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateSpaceListener_2(SwigDirectorMethodaddGeometryNotification);
    if (SwigDerivedClassHasMethod("removeGeometryNotification", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateSpaceListener_3(SwigDirectorMethodremoveGeometryNotification);
    if (SwigDerivedClassHasMethod("addShapeNotification", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateSpaceListener_4(SwigDirectorMethodaddShapeNotification);
    if (SwigDerivedClassHasMethod("removeShapeNotification", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateSpaceListener_5(SwigDirectorMethodremoveShapeNotification);
    agxCollideSWIGPINVOKE.SpaceListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks the method up on the runtime type by exact parameter types. Example: for a class
  /// MyListener that derives from SpaceListener and overrides addNotification(Space), DeclaringType
  /// is MyListener and the result is true. For a plain SpaceListener, DeclaringType is
  /// SpaceListener, and IsSubclassOf returns false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(SpaceListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A zero pointer becomes a null Space; a nonzero one is wrapped without ownership, so the
  /// wrapper never releases the native space.
  /// </summary>
  private void SwigDirectorMethodaddNotification(global::System.IntPtr space) {
    addNotification((space == global::System.IntPtr.Zero) ? null : new Space(space, false));
  }

  private void SwigDirectorMethodremoveNotification(global::System.IntPtr space) {
    removeNotification((space == global::System.IntPtr.Zero) ? null : new Space(space, false));
  }

  private void SwigDirectorMethodaddGeometryNotification(global::System.IntPtr space, global::System.IntPtr geometry) {
    // The geometry wrapper comes from a pool and is rebound to the incoming pointer without
    // ownership, instead of a new wrapper being allocated for each callback.
    Geometry tmpgeometry = Geometry.GetObjectPool().GetItem();
    tmpgeometry.ReconfigurePooledObject(geometry, false);
    addGeometryNotification((space == global::System.IntPtr.Zero) ? null : new Space(space, false), tmpgeometry);
  }

  private void SwigDirectorMethodremoveGeometryNotification(global::System.IntPtr space, global::System.IntPtr geometry) {
    Geometry tmpgeometry = Geometry.GetObjectPool().GetItem();
    tmpgeometry.ReconfigurePooledObject(geometry, false);
    removeGeometryNotification((space == global::System.IntPtr.Zero) ? null : new Space(space, false), tmpgeometry);
  }

  /// <summary>
  /// Both the geometry and the shape are pooled, non-owning wrappers bound to the incoming
  /// pointers; only the space pointer is checked for zero.
  /// </summary>
  private void SwigDirectorMethodaddShapeNotification(global::System.IntPtr space, global::System.IntPtr geometry, global::System.IntPtr shape) {
    Geometry tmpgeometry = Geometry.GetObjectPool().GetItem();
    tmpgeometry.ReconfigurePooledObject(geometry, false);
    Shape tmpshape = Shape.GetObjectPool().GetItem();
    tmpshape.ReconfigurePooledObject(shape, false);
    addShapeNotification((space == global::System.IntPtr.Zero) ? null : new Space(space, false), tmpgeometry, tmpshape);
  }

  private void SwigDirectorMethodremoveShapeNotification(global::System.IntPtr space, global::System.IntPtr geometry, global::System.IntPtr shape) {
    Geometry tmpgeometry = Geometry.GetObjectPool().GetItem();
    tmpgeometry.ReconfigurePooledObject(geometry, false);
    Shape tmpshape = Shape.GetObjectPool().GetItem();
    tmpshape.ReconfigurePooledObject(shape, false);
    removeShapeNotification((space == global::System.IntPtr.Zero) ? null : new Space(space, false), tmpgeometry, tmpshape);
  }

  /// <summary>
  /// The signatures mirror the virtual methods, but every argument is a raw native pointer that the
  /// director methods convert.
  /// </summary>
  public delegate void SwigDelegateSpaceListener_0(global::System.IntPtr space);
  public delegate void SwigDelegateSpaceListener_1(global::System.IntPtr space);
  public delegate void SwigDelegateSpaceListener_2(global::System.IntPtr space, global::System.IntPtr geometry);
  public delegate void SwigDelegateSpaceListener_3(global::System.IntPtr space, global::System.IntPtr geometry);
  public delegate void SwigDelegateSpaceListener_4(global::System.IntPtr space, global::System.IntPtr geometry, global::System.IntPtr shape);
  public delegate void SwigDelegateSpaceListener_5(global::System.IntPtr space, global::System.IntPtr geometry, global::System.IntPtr shape);

  /// <summary>
  /// Holding the delegates in fields keeps them alive while native code holds their function
  /// pointers; a delegate that is only a local could be garbage collected.
  /// </summary>
  private SwigDelegateSpaceListener_0 swigDelegate0;
  private SwigDelegateSpaceListener_1 swigDelegate1;
  private SwigDelegateSpaceListener_2 swigDelegate2;
  private SwigDelegateSpaceListener_3 swigDelegate3;
  private SwigDelegateSpaceListener_4 swigDelegate4;
  private SwigDelegateSpaceListener_5 swigDelegate5;

  /// <summary>
  /// Exact parameter-type arrays let GetMethod select the intended overload during the override
  /// check.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(Space) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(Space) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(Space), typeof(Geometry) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(Space), typeof(Geometry) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(Space), typeof(Geometry), typeof(Shape) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(Space), typeof(Geometry), typeof(Shape) };
}

}
