/*
 * Bridges a native track-node initialization callback to .NET, so a subclass can override
 * onInitialize and have native code call it. The default constructor creates the native object and
 * then connects a director delegate, which is set only if the runtime type overrides onInitialize.
 * Native calls then arrive through SwigDirectorMethodonInitialize, which wraps the node and
 * invokes the override. The native pointer is stored twice, as this class's own handle and,
 * upcast, in the agx.Referenced base, and Dispose clears both.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;

public class TrackNodeOnInitializeCallback : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast, while swigCPtr keeps the
  /// original, so each layer addresses the same object through its own type.
  /// </summary>
  public TrackNodeOnInitializeCallback(IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.TrackNodeOnInitializeCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNodeOnInitializeCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.TrackNodeOnInitializeCallback_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under the lock, this layer releases its owned pointer, clears swigCPtr and then lets the base
  /// dispose its upcast pointer. swigCMemOwn is cleared first, so the release happens once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException){}
        }
      } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxVehicleSWIGPINVOKE.delete_TrackNodeOnInitializeCallback(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual void onInitialize(TrackNode node) {
    // When a subclass overrides this method, its call to base.onInitialize must run the native
    // base implementation explicitly. The ordinary native call would dispatch back through the
    // director into the override and recurse.
    if (SwigDerivedClassHasMethod("onInitialize", swigMethodTypes0)) agxVehicleSWIGPINVOKE.TrackNodeOnInitializeCallback_onInitializeSwigExplicitTrackNodeOnInitializeCallback(swigCPtr, TrackNode.getCPtr(node)); else agxVehicleSWIGPINVOKE.TrackNodeOnInitializeCallback_onInitialize(swigCPtr, TrackNode.getCPtr(node));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeOnInitializeCallback() : this(agxVehicleSWIGPINVOKE.new_TrackNodeOnInitializeCallback(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    // This must come after the native object exists, because connecting passes swigCPtr to native
    // code.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onInitialize", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTrackNodeOnInitializeCallback_0(SwigDirectorMethodonInitialize);
    // swigDelegate0 stays null when no override exists, so native code keeps its own default
    // behaviour.
    agxVehicleSWIGPINVOKE.TrackNodeOnInitializeCallback_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Finds onInitialize with the given parameter types on the runtime type and reports whether its
  /// declaring type is a subclass of this class, which is the case only for an override.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TrackNodeOnInitializeCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodonInitialize(IntPtr node) {
    // The node wrapper does not own the native node, so disposing it inside the callback releases
    // nothing.
    onInitialize(new TrackNode(node, false));
  }

  /// <summary>
  /// Held in a field so the delegate stays reachable as long as this object, since native code
  /// holds only a function pointer to it.
  /// </summary>
  private SwigDelegateTrackNodeOnInitializeCallback_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(TrackNode) };
  public delegate void SwigDelegateTrackNodeOnInitializeCallback_0(IntPtr node);

}

}
