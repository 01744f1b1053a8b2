/*
 * Lets managed subclasses act as native event listeners. A subclass is built through a protected
 * constructor, which allocates a native listener the wrapper owns and then connects director
 * callbacks. Connecting uses reflection to find which virtual methods the runtime type overrides,
 * and hands native code one delegate per overridden method, with null for the rest. Native code
 * then calls back through private forwarding methods that wrap raw pointers as non-owning
 * agx.agxObject instances and dispatch to the overrides. The remaining members read or write
 * native listener state such as mask, enable flag, type and priority, rethrowing any pending
 * native exception after each call.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class EventListener : agx.Component {
  /// <summary>
  /// Native pointer of this listener; the base class holds the pointer converted by
  /// EventListener_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless its matching method is overridden. Keeping them as
  /// fields keeps the delegates handed to native code reachable for the garbage collector while
  /// native code may still call them.
  /// </summary>
  private SwigDelegateEventListener_0 swigDelegate0;
  private SwigDelegateEventListener_1 swigDelegate1;
  private SwigDelegateEventListener_2 swigDelegate2;
  private SwigDelegateEventListener_3 swigDelegate3;
  private SwigDelegateEventListener_4 swigDelegate4;
  private SwigDelegateEventListener_5 swigDelegate5;
  private SwigDelegateEventListener_6 swigDelegate6;
  private SwigDelegateEventListener_7 swigDelegate7;
  private SwigDelegateEventListener_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer; unlike the protected constructors, it does not connect
  /// director callbacks.
  /// </summary>
  public EventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.EventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.EventListener_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clears ownership before unreference, so a repeated Dispose releases only once. The throwing
  /// branch fires only while ownership is still set, so a second call completes and clears the
  /// handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Ignore access violation occurring when unreferencing in a invalid namespace.
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Values 0 to 3 in declaration order; getType and m_type convert to and from int by these
  /// positions.
  /// </summary>
  public enum EventType {
    UNDEFINED_TYPE,
    STEP_EVENT_LISTENER,
    CONTACT_EVENT_LISTENER,
    GUI_EVENT_LISTENER
  }

  /// <summary>
  /// Callback signatures, one per swigMethodTypes entry with the same index: 3 and 4 are the two
  /// addObject overloads, and 6 carries the mask argument.
  /// </summary>
  public delegate void SwigDelegateEventListener_0();
  public delegate void SwigDelegateEventListener_1(IntPtr context);
  public delegate void SwigDelegateEventListener_2();
  public delegate void SwigDelegateEventListener_3(IntPtr object_, bool assignContext);
  public delegate void SwigDelegateEventListener_4(IntPtr object_);
  public delegate void SwigDelegateEventListener_5(IntPtr object_);
  public delegate void SwigDelegateEventListener_6(int f);
  public delegate void SwigDelegateEventListener_7();
  public delegate void SwigDelegateEventListener_8();

  public virtual void setMask(int f) {
    // Uses the explicit native entry when a subclass overrides setMask, and the plain one
    // otherwise; addNotification and removeNotification make the same choice.
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) agxSDKSWIGPINVOKE.EventListener_setMaskSwigExplicitEventListener(swigCPtr, f); else agxSDKSWIGPINVOKE.EventListener_setMask(swigCPtr, f);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getMask() {
    int ret = agxSDKSWIGPINVOKE.EventListener_getMask(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSDKSWIGPINVOKE.EventListener_setEnable(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled() {
    bool ret = agxSDKSWIGPINVOKE.EventListener_isEnabled(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventListener_getSimulation__SWIG_0(swigCPtr);
    // A new non-owning wrapper is built on each call, so two calls return distinct objects for the
    // same native simulation; a zero pointer gives null.
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addNotification() {
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7)) agxSDKSWIGPINVOKE.EventListener_addNotificationSwigExplicitEventListener(swigCPtr); else agxSDKSWIGPINVOKE.EventListener_addNotification(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNotification() {
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8)) agxSDKSWIGPINVOKE.EventListener_removeNotificationSwigExplicitEventListener(swigCPtr); else agxSDKSWIGPINVOKE.EventListener_removeNotification(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventListener.EventType getType() {
    int ret = agxSDKSWIGPINVOKE.EventListener_getType(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast directly; a value outside 0 to 3 gives an unnamed enum value rather
    // than an exception.
    return (EventListener.EventType)ret;
  }

  public uint getPriority() {
    uint ret = agxSDKSWIGPINVOKE.EventListener_getPriority(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr is set and ownership is true before the
  /// pending-exception check and SwigDirectorConnect, which needs that handle. For example,
  /// STEP_EVENT_LISTENER is passed to native code as 1.
  /// </summary>
  protected EventListener(EventType type) : this(agxSDKSWIGPINVOKE.new_EventListener__SWIG_0((int)type), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  protected EventListener() : this(agxSDKSWIGPINVOKE.new_EventListener__SWIG_1(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null simulation is passed as a zero pointer through Simulation.getCPtr.
  /// </summary>
  protected void setSimulation(Simulation simulation) {
    agxSDKSWIGPINVOKE.EventListener_setSimulation(swigCPtr, Simulation.getCPtr(simulation));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each access reads or writes the native field; no managed copy is cached, so changes made on
  /// the native side show up on the next read.
  /// </summary>
  protected EventListener.EventType m_type {
    set {
      agxSDKSWIGPINVOKE.EventListener_m_type_set(swigCPtr, (int)value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = agxSDKSWIGPINVOKE.EventListener_m_type_get(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return (EventListener.EventType)ret;
    } 
  }

  /// <summary>
  /// Setting this writes the native field directly, bypassing setMask and any override of it.
  /// </summary>
  protected int m_mask {
    set {
      agxSDKSWIGPINVOKE.EventListener_m_mask_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = agxSDKSWIGPINVOKE.EventListener_m_mask_get(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  protected bool m_enabled {
    set {
      agxSDKSWIGPINVOKE.EventListener_m_enabled_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxSDKSWIGPINVOKE.EventListener_m_enabled_get(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  protected uint m_priority {
    set {
      agxSDKSWIGPINVOKE.EventListener_m_priority_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxSDKSWIGPINVOKE.EventListener_m_priority_get(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Checks the overridable methods in index order 0 to 8 and builds a delegate only for overrides.
  /// All nine delegates, null or not, are passed by position to EventListener_director_connect, so
  /// that argument order must match the delegate and swigMethodTypes indices.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateEventListener_0(SwigDirectorprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateEventListener_1(SwigDirectorsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateEventListener_2(SwigDirectorrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateEventListener_3(SwigDirectoraddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateEventListener_4(SwigDirectoraddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateEventListener_5(SwigDirectorremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateEventListener_6(SwigDirectorsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateEventListener_7(SwigDirectoraddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateEventListener_8(SwigDirectorremoveNotification);
    agxSDKSWIGPINVOKE.EventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Looks up an instance method on the runtime type with exactly these parameter types, public or
  /// not. It is true only when the declaration found lives in a subclass, because IsSubclassOf is
  /// false for EventListener itself. For example, a subclass overriding setMask(int) resolves to
  /// that subclass and returns true. The lookup is expected to find a method for every name and
  /// signature passed in.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(EventListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorprintSubtree() {
    printSubtree();
  }

  private void SwigDirectorsetContext(IntPtr context) {
    // Zero becomes null; any other pointer is wrapped with ownership false, so the wrapper does
    // not take over the native object. The addObject and removeObject forwarders below follow the
    // same rule.
    setContext((context == IntPtr.Zero) ? null : new agx.agxObject(context, false));
  }

  private void SwigDirectorrebind() {
    rebind();
  }

  /// <summary>
  /// The two addObject overloads are told apart by callback slots 3 and 4, each with its own
  /// parameter list.
  /// </summary>
  private void SwigDirectoraddObject__SWIG_0(IntPtr object_, bool assignContext) {
    addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false), assignContext);
  }

  private void SwigDirectoraddObject__SWIG_1(IntPtr object_) {
    addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorremoveObject__SWIG_0(IntPtr object_) {
    removeObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorsetMask(int f) {
    // Forwarders call the virtual method, so dispatch reaches the subclass override whose presence
    // caused the delegate to be created.
    setMask(f);
  }

  private void SwigDirectoraddNotification() {
    addNotification();
  }

  private void SwigDirectorremoveNotification() {
    removeNotification();
  }

  /// <summary>
  /// Parameter lists used to select the exact overload during reflection; entry n pairs with
  /// delegate type n and field swigDelegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(agx.agxObject), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
}

}
