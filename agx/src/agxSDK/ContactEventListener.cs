/*
 * Wraps a native contact event listener behind a HandleRef so that managed subclasses can receive
 * impact, contact, separation and post callbacks. Each public constructor creates the native
 * object, rethrows any pending native exception, and then calls SwigDirectorConnect.
 * SwigDirectorConnect uses reflection to find which overridable methods the runtime subclass
 * overrides, and hands native code a delegate for each of those only. When native code calls back,
 * a private SwigDirectorMethod trampoline wraps the raw pointers in non-owning managed wrappers
 * and invokes the virtual method. Every native call is followed by a check of
 * agxSDKSWIGPINVOKE.SWIGPendingException, so native errors surface as managed exceptions.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class ContactEventListener : EventListener {
  /// <summary>
  /// Pointer to the native object at this class's own type; the base class is given the upcast
  /// pointer instead, and ReconfigureSwigPointer keeps the two in step.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field keeps the callback handed to native code reachable for as long as this
  /// object lives. Fields for methods the subclass does not override stay null.
  /// </summary>
  private SwigDelegateContactEventListener_0 swigDelegate0;
  private SwigDelegateContactEventListener_1 swigDelegate1;
  private SwigDelegateContactEventListener_2 swigDelegate2;
  private SwigDelegateContactEventListener_3 swigDelegate3;
  private SwigDelegateContactEventListener_4 swigDelegate4;
  private SwigDelegateContactEventListener_5 swigDelegate5;
  private SwigDelegateContactEventListener_6 swigDelegate6;
  private SwigDelegateContactEventListener_7 swigDelegate7;
  private SwigDelegateContactEventListener_8 swigDelegate8;
  private SwigDelegateContactEventListener_9 swigDelegate9;
  private SwigDelegateContactEventListener_10 swigDelegate10;
  private SwigDelegateContactEventListener_11 swigDelegate11;
  private SwigDelegateContactEventListener_12 swigDelegate12;

  /// <summary>
  /// Value returned by impact and contact; native code returns an int that is cast directly to this
  /// enum, so the implicit values 0, 1 and 2 must line up with the native ones.
  /// </summary>
  public enum KeepContactPolicy {
    KEEP_CONTACT,
    REMOVE_CONTACT,
    REMOVE_CONTACT_IMMEDIATELY
  }

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose later drops a native
  /// reference for it.
  /// </summary>
  public ContactEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.ContactEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactEventListener obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // managed exception being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method so that both this class's handle and the base's upcast handle are
  /// repointed together.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.ContactEventListener_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Serialised on this object. The ownership flag is cleared before any native release, so a
  /// second Dispose skips the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // For reference-counted classes, ownership is given up by dropping one native
            // reference; an AccessViolationException raised here is swallowed.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // For a class that is not reference-counted, an owned pointer ends in a
          // MethodAccessException, and the handle reset below is not reached.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is cleared before base disposal, so later calls on this wrapper pass a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Bit flags for the int mask taken by the constructors and setMask. DEFAULT 5 is IMPACT 1 plus
  /// SEPARATION 4, and ALL 15 is 1|2|4|8.
  /// </summary>
  public enum ActivationMask {IMPACT= 1,

    CONTACT= 2,

    SEPARATION= 4,

    POST= 8,

    DEFAULT= 5,

    ALL= 15};

  /// <summary>
  /// m is an ActivationMask combination cast to int, for example IMPACT|CONTACT gives 3.
  /// SwigDirectorConnect runs only after this(...) has set swigCPtr, because it passes that handle
  /// to native code.
  /// </summary>
  public ContactEventListener(int m, ExecuteFilter filter) : this(agxSDKSWIGPINVOKE.new_ContactEventListener__SWIG_0(m, ExecuteFilter.getCPtr(filter)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ContactEventListener(int m) : this(agxSDKSWIGPINVOKE.new_ContactEventListener__SWIG_1(m), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ContactEventListener() : this(agxSDKSWIGPINVOKE.new_ContactEventListener__SWIG_2(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public override void setMask(int f) {
    // If a subclass overrides setMask, the SwigExplicit entry point is used, so a base call made
    // from the override does not dispatch back into it through the director.
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) agxSDKSWIGPINVOKE.ContactEventListener_setMaskSwigExplicitContactEventListener(swigCPtr, f); else agxSDKSWIGPINVOKE.ContactEventListener_setMask(swigCPtr, f);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual KeepContactPolicy impact(double time, agxCollide.GeometryContact geometryContact) {
    // Uses the same explicit-or-virtual choice as setMask; the int result is then cast to
    // KeepContactPolicy.
    int ret = (SwigDerivedClassHasMethod("impact", swigMethodTypes9)) ? agxSDKSWIGPINVOKE.ContactEventListener_impactSwigExplicitContactEventListener(swigCPtr, time, agxCollide.GeometryContact.getCPtr(geometryContact)) : agxSDKSWIGPINVOKE.ContactEventListener_impact(swigCPtr, time, agxCollide.GeometryContact.getCPtr(geometryContact));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (KeepContactPolicy)ret;
  }

  public virtual KeepContactPolicy contact(double time, agxCollide.GeometryContact geometryContact) {
    int ret = (SwigDerivedClassHasMethod("contact", swigMethodTypes10)) ? agxSDKSWIGPINVOKE.ContactEventListener_contactSwigExplicitContactEventListener(swigCPtr, time, agxCollide.GeometryContact.getCPtr(geometryContact)) : agxSDKSWIGPINVOKE.ContactEventListener_contact(swigCPtr, time, agxCollide.GeometryContact.getCPtr(geometryContact));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (KeepContactPolicy)ret;
  }

  public virtual void separation(double time, agxCollide.GeometryPair geometryPair) {
    if (SwigDerivedClassHasMethod("separation", swigMethodTypes11)) agxSDKSWIGPINVOKE.ContactEventListener_separationSwigExplicitContactEventListener(swigCPtr, time, agxCollide.GeometryPair.getCPtr(geometryPair)); else agxSDKSWIGPINVOKE.ContactEventListener_separation(swigCPtr, time, agxCollide.GeometryPair.getCPtr(geometryPair));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void post(double time, agxCollide.GeometryContact geometryContact) {
    if (SwigDerivedClassHasMethod("post", swigMethodTypes12)) agxSDKSWIGPINVOKE.ContactEventListener_postSwigExplicitContactEventListener(swigCPtr, time, agxCollide.GeometryContact.getCPtr(geometryContact)); else agxSDKSWIGPINVOKE.ContactEventListener_post(swigCPtr, time, agxCollide.GeometryContact.getCPtr(geometryContact));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilter(ExecuteFilter filter) {
    agxSDKSWIGPINVOKE.ContactEventListener_setFilter(swigCPtr, ExecuteFilter.getCPtr(filter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ExecuteFilter getFilter() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.ContactEventListener_getFilter__SWIG_0(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper is created with cMemoryOwn false, so
    // disposing it does not release the native filter.
    ExecuteFilter ret = (cPtr == IntPtr.Zero) ? null : new ExecuteFilter(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exposes the native filter member through an opaque pointer type; the getter returns a
  /// non-owning wrapper, or null for a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_agx__ref_ptrT_agxSDK__ExecuteFilter_t m_executeFilter {
    set {
      agxSDKSWIGPINVOKE.ContactEventListener_m_executeFilter_set(swigCPtr, SWIGTYPE_p_agx__ref_ptrT_agxSDK__ExecuteFilter_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.ContactEventListener_m_executeFilter_get(swigCPtr);
      SWIGTYPE_p_agx__ref_ptrT_agxSDK__ExecuteFilter_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ref_ptrT_agxSDK__ExecuteFilter_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Checks all thirteen director methods in turn and passes every delegate, null or not, to native
  /// code in one call. The order must match the numbered delegate types and swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateContactEventListener_0(SwigDirectorMethodprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateContactEventListener_1(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateContactEventListener_2(SwigDirectorMethodrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateContactEventListener_3(SwigDirectorMethodaddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateContactEventListener_4(SwigDirectorMethodaddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateContactEventListener_5(SwigDirectorMethodremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateContactEventListener_6(SwigDirectorMethodsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateContactEventListener_7(SwigDirectorMethodaddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateContactEventListener_8(SwigDirectorMethodremoveNotification);
    if (SwigDerivedClassHasMethod("impact", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateContactEventListener_9(SwigDirectorMethodimpact);
    if (SwigDerivedClassHasMethod("contact", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateContactEventListener_10(SwigDirectorMethodcontact);
    if (SwigDerivedClassHasMethod("separation", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateContactEventListener_11(SwigDirectorMethodseparation);
    if (SwigDerivedClassHasMethod("post", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateContactEventListener_12(SwigDirectorMethodpost);
    agxSDKSWIGPINVOKE.ContactEventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the runtime type's instance method, public or not, whose parameter types exactly
    // match the given array.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for ContactEventListener itself, so the result is true only when a
    // derived class declares the method. For example, class Foo : ContactEventListener overriding
    // impact gives DeclaringType Foo, which yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ContactEventListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodprintSubtree() {
    printSubtree();
  }

  private void SwigDirectorMethodsetContext(IntPtr context) {
    // Native pointers are wrapped without ownership, and a zero pointer becomes null.
    setContext((context == IntPtr.Zero) ? null : new agx.agxObject(context, false));
  }

  private void SwigDirectorMethodrebind() {
    rebind();
  }

  private void SwigDirectorMethodaddObject__SWIG_0(IntPtr object_, bool assignContext) {
    addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false), assignContext);
  }

  private void SwigDirectorMethodaddObject__SWIG_1(IntPtr object_) {
    addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorMethodremoveObject__SWIG_0(IntPtr object_) {
    removeObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorMethodsetMask(int f) {
    setMask(f);
  }

  private void SwigDirectorMethodaddNotification() {
    addNotification();
  }

  private void SwigDirectorMethodremoveNotification() {
    removeNotification();
  }

  private int SwigDirectorMethodimpact(double time, IntPtr geometryContact) {
    // Takes a GeometryContact from the shared pool and repoints it at the native contact without
    // ownership, rather than allocating a new wrapper per callback; the policy is returned to
    // native code as an int.
    agxCollide.GeometryContact pooled = agxCollide.GeometryContact.GetObjectPool().GetItem();
    pooled.ReconfigurePooledObject(geometryContact, false);
    return (int)impact(time, pooled);
  }

  private int SwigDirectorMethodcontact(double time, IntPtr geometryContact) {
    agxCollide.GeometryContact pooled = agxCollide.GeometryContact.GetObjectPool().GetItem();
    pooled.ReconfigurePooledObject(geometryContact, false);
    return (int)contact(time, pooled);
  }

  private void SwigDirectorMethodseparation(double time, IntPtr geometryPair) {
    // Uses the same pooled, non-owning pattern as impact, here with a GeometryPair.
    agxCollide.GeometryPair pooled = agxCollide.GeometryPair.GetObjectPool().GetItem();
    pooled.ReconfigurePooledObject(geometryPair, false);
    separation(time, pooled);
  }

  private void SwigDirectorMethodpost(double time, IntPtr geometryContact) {
    agxCollide.GeometryContact pooled = agxCollide.GeometryContact.GetObjectPool().GetItem();
    pooled.ReconfigurePooledObject(geometryContact, false);
    post(time, pooled);
  }

  /// <summary>
  /// Callback signatures handed to native code; native objects travel as IntPtr and are wrapped by
  /// the trampolines above.
  /// </summary>
  public delegate void SwigDelegateContactEventListener_0();
  public delegate void SwigDelegateContactEventListener_1(IntPtr context);
  public delegate void SwigDelegateContactEventListener_2();
  public delegate void SwigDelegateContactEventListener_3(IntPtr object_, bool assignContext);
  public delegate void SwigDelegateContactEventListener_4(IntPtr object_);
  public delegate void SwigDelegateContactEventListener_5(IntPtr object_);
  public delegate void SwigDelegateContactEventListener_6(int f);
  public delegate void SwigDelegateContactEventListener_7();
  public delegate void SwigDelegateContactEventListener_8();
  public delegate int SwigDelegateContactEventListener_9(double time, IntPtr geometryContact);
  public delegate int SwigDelegateContactEventListener_10(double time, IntPtr geometryContact);
  public delegate void SwigDelegateContactEventListener_11(double time, IntPtr geometryPair);
  public delegate void SwigDelegateContactEventListener_12(double time, IntPtr geometryContact);

  /// <summary>
  /// Parameter type lists for the reflection lookups, indexed like the delegates. Entries 3 and 4
  /// tell apart the two addObject overloads.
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
  private static Type[] swigMethodTypes9 = new Type[] { typeof(double), typeof(agxCollide.GeometryContact) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(double), typeof(agxCollide.GeometryContact) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(double), typeof(agxCollide.GeometryPair) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(double), typeof(agxCollide.GeometryContact) };
}

}
