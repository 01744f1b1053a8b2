/*
 * Wraps a native GUI event listener so managed code can both call it and subclass it. Each wrapper
 * holds a handle to the native object. The constructors create that object and then give the
 * native side callback delegates, one for each overridable method that the runtime type actually
 * overrides, found by reflection. Native code calls back through those delegates into the managed
 * overrides. The public virtual methods call into native code, picking a separate explicit entry
 * point when a subclass overrides the method. After every native call, a check rethrows any
 * exception recorded during that call as a managed exception.
 */
namespace agxSDK
{
using System;
using System.Runtime.InteropServices;

public class GuiEventListener : EventListener {
  /// <summary>
  /// Handle to the native object viewed as this type; the base class keeps its own upcast pointer,
  /// and both must change together (see ReconfigureSwigPointer).
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code in SwigDirectorConnect; each stays null unless a
  /// subclass overrides the matching method. Holding them in fields keeps them reachable, so the
  /// garbage collector cannot reclaim a delegate while native code still holds its function
  /// pointer.
  /// </summary>
  private SwigDelegateGuiEventListener_0 swigDelegate0;
  private SwigDelegateGuiEventListener_1 swigDelegate1;
  private SwigDelegateGuiEventListener_2 swigDelegate2;
  private SwigDelegateGuiEventListener_3 swigDelegate3;
  private SwigDelegateGuiEventListener_4 swigDelegate4;
  private SwigDelegateGuiEventListener_5 swigDelegate5;
  private SwigDelegateGuiEventListener_6 swigDelegate6;
  private SwigDelegateGuiEventListener_7 swigDelegate7;
  private SwigDelegateGuiEventListener_8 swigDelegate8;
  private SwigDelegateGuiEventListener_9 swigDelegate9;
  private SwigDelegateGuiEventListener_10 swigDelegate10;
  private SwigDelegateGuiEventListener_11 swigDelegate11;
  private SwigDelegateGuiEventListener_12 swigDelegate12;
  private SwigDelegateGuiEventListener_13 swigDelegate13;
  private SwigDelegateGuiEventListener_14 swigDelegate14;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose releases it. The base
  /// receives the pointer converted to its EventListener view, which need not equal cPtr.
  /// </summary>
  public GuiEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.GuiEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing with a managed exception.
  /// </summary>
  public static HandleRef getCPtr(GuiEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native object, updating both this type's handle and the base
  /// class's upcast handle so they keep referring to the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.GuiEventListener_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this wrapper. Ownership is cleared before anything is released, so a
  /// second Dispose finds swigCMemOwn false and releases nothing again. Reference-counted objects
  /// are released with unreference, and access violations raised there are swallowed. For other
  /// objects this wrapper owns, the method throws MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, getCPtr on this wrapper yields a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes mask to native code as an int, for example MOUSE_BUTTON | KEYBOARD gives 1 | 8 = 9. The
  /// director connection must come after the native object exists, because it registers the
  /// callbacks on swigCPtr.
  /// </summary>
  public GuiEventListener(GuiEventListener.ActivationMask mask) : this(agxSDKSWIGPINVOKE.new_GuiEventListener__SWIG_0((int)mask), true) {
    // Native errors are recorded rather than thrown across the boundary; this rethrows them before
    // the new wrapper is used.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the mask constructor, but passes no mask argument to native code.
  /// </summary>
  public GuiEventListener() : this(agxSDKSWIGPINVOKE.new_GuiEventListener__SWIG_1(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Dispatch rule shared by the overridable methods here. When a subclass overrides the method,
  /// the explicit entry point is called, so a base call from inside that override reaches the
  /// native implementation instead of coming back through the director callback into the override.
  /// Otherwise the ordinary native entry point is used.
  /// </summary>
  public override void setMask(int f) {
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) agxSDKSWIGPINVOKE.GuiEventListener_setMaskSwigExplicitGuiEventListener(swigCPtr, f); else agxSDKSWIGPINVOKE.GuiEventListener_setMask(swigCPtr, f);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The button mask crosses to native code as an int, and the bool result comes from native code
  /// unless a subclass override returns its own.
  /// </summary>
  public virtual bool mouseDragged(SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask buttonMask, float x, float y) {
    bool ret = SwigDerivedClassHasMethod("mouseDragged", swigMethodTypes9) ? agxSDKSWIGPINVOKE.GuiEventListener_mouseDraggedSwigExplicitGuiEventListener(swigCPtr, (int)buttonMask, x, y) : agxSDKSWIGPINVOKE.GuiEventListener_mouseDragged(swigCPtr, (int)buttonMask, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool mouseMoved(float x, float y) {
    bool ret = SwigDerivedClassHasMethod("mouseMoved", swigMethodTypes10) ? agxSDKSWIGPINVOKE.GuiEventListener_mouseMovedSwigExplicitGuiEventListener(swigCPtr, x, y) : agxSDKSWIGPINVOKE.GuiEventListener_mouseMoved(swigCPtr, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both enum arguments are passed as ints; SwigDirectorMethodmouse casts them back to enums on
  /// the way into an override.
  /// </summary>
  public virtual bool mouse(SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask button, GuiEventListener.MouseState state, float x, float y) {
    bool ret = SwigDerivedClassHasMethod("mouse", swigMethodTypes11) ? agxSDKSWIGPINVOKE.GuiEventListener_mouseSwigExplicitGuiEventListener(swigCPtr, (int)button, (int)state, x, y) : agxSDKSWIGPINVOKE.GuiEventListener_mouse(swigCPtr, (int)button, (int)state, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool keyboard(int key, uint modKeyMask, float x, float y, bool keydown) {
    bool ret = SwigDerivedClassHasMethod("keyboard", swigMethodTypes12) ? agxSDKSWIGPINVOKE.GuiEventListener_keyboardSwigExplicitGuiEventListener(swigCPtr, key, modKeyMask, x, y, keydown) : agxSDKSWIGPINVOKE.GuiEventListener_keyboard(swigCPtr, key, modKeyMask, x, y, keydown);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void update(float x, float y) {
    if (SwigDerivedClassHasMethod("update", swigMethodTypes13)) agxSDKSWIGPINVOKE.GuiEventListener_updateSwigExplicitGuiEventListener(swigCPtr, x, y); else agxSDKSWIGPINVOKE.GuiEventListener_update(swigCPtr, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The PickResult is created as owner of its native memory (second argument true), so disposing
  /// it releases the native result.
  /// </summary>
  public PickResult intersect(agx.Vec3 start, agx.Vec3 end, bool onlyDynamics) {
    PickResult ret = new PickResult(agxSDKSWIGPINVOKE.GuiEventListener_intersect(swigCPtr, start, end, onlyDynamics), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setInverseTransform(agx.AffineMatrix4x4 inverseTransform) {
    if (SwigDerivedClassHasMethod("setInverseTransform", swigMethodTypes14)) agxSDKSWIGPINVOKE.GuiEventListener_setInverseTransformSwigExplicitGuiEventListener(swigCPtr, inverseTransform); else agxSDKSWIGPINVOKE.GuiEventListener_setInverseTransform(swigCPtr, inverseTransform);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The contact vector is passed by its native pointer, so a null vector arrives as a zero
  /// pointer; the index is computed entirely in native code.
  /// </summary>
  protected uint findIntersectGeometryIndex(agxCollide.LocalGeometryContactVector geometryContacts, bool onlyDynamic) {
    uint ret = agxSDKSWIGPINVOKE.GuiEventListener_findIntersectGeometryIndex(swigCPtr, agxCollide.LocalGeometryContactVector.getCPtr(geometryContacts), onlyDynamic);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These underscore variants each call their own native entry point directly, with no reflection
  /// check for a subclass override.
  /// </summary>
  protected bool _mouseDragged(SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask buttonMask, float x, float y) {
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener__mouseDragged(swigCPtr, (int)buttonMask, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected bool _mouseMoved(float x, float y) {
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener__mouseMoved(swigCPtr, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected bool _mouse(SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask buttonMask, GuiEventListener.MouseState state, float x, float y) {
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener__mouse(swigCPtr, (int)buttonMask, (int)state, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected bool _keyboard(int key, uint modKeyMask, float x, float y, bool keydown) {
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener__keyboard(swigCPtr, key, modKeyMask, x, y, keydown);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected void _update(float x, float y) {
    agxSDKSWIGPINVOKE.GuiEventListener__update(swigCPtr, x, y);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every access reads or writes the native field. The setter checks for a pending native
  /// exception, but the getter does not.
  /// </summary>
  protected agx.AffineMatrix4x4 m_directTransform {
    set {
      agxSDKSWIGPINVOKE.GuiEventListener_m_directTransform_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.AffineMatrix4x4 ret = agxSDKSWIGPINVOKE.GuiEventListener_m_directTransform_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Backed by a native field in the same way as m_directTransform, including the getter skipping
  /// the pending-exception check.
  /// </summary>
  protected agx.AffineMatrix4x4 m_inverseTransform {
    set {
      agxSDKSWIGPINVOKE.GuiEventListener_m_inverseTransform_set(swigCPtr, value);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.AffineMatrix4x4 ret = agxSDKSWIGPINVOKE.GuiEventListener_m_inverseTransform_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Runs once per construction. It tests each of the fifteen overridable signatures against the
  /// runtime type and builds a delegate only for those it overrides. The rest stay null, so native
  /// code gets no callback for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateGuiEventListener_0(SwigDirectorMethodprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateGuiEventListener_1(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateGuiEventListener_2(SwigDirectorMethodrebind);
    // The two addObject overloads are told apart only by their parameter arrays, swigMethodTypes3
    // and swigMethodTypes4.
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateGuiEventListener_3(SwigDirectorMethodaddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateGuiEventListener_4(SwigDirectorMethodaddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateGuiEventListener_5(SwigDirectorMethodremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateGuiEventListener_6(SwigDirectorMethodsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateGuiEventListener_7(SwigDirectorMethodaddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateGuiEventListener_8(SwigDirectorMethodremoveNotification);
    if (SwigDerivedClassHasMethod("mouseDragged", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateGuiEventListener_9(SwigDirectorMethodmouseDragged);
    if (SwigDerivedClassHasMethod("mouseMoved", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateGuiEventListener_10(SwigDirectorMethodmouseMoved);
    if (SwigDerivedClassHasMethod("mouse", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateGuiEventListener_11(SwigDirectorMethodmouse);
    if (SwigDerivedClassHasMethod("keyboard", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateGuiEventListener_12(SwigDirectorMethodkeyboard);
    if (SwigDerivedClassHasMethod("update", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateGuiEventListener_13(SwigDirectorMethodupdate);
    if (SwigDerivedClassHasMethod("setInverseTransform", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateGuiEventListener_14(SwigDirectorMethodsetInverseTransform);
    // All fifteen delegates are passed in a fixed order that the native signature expects.
    // Delegate index, swigMethodTypes index and field number line up.
    agxSDKSWIGPINVOKE.GuiEventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Returns true when the method with this name and exact parameter types is declared in a class
  /// derived from GuiEventListener. For example, a subclass that overrides mouseMoved(float, float)
  /// makes GetMethod return that subclass's method, whose DeclaringType is a subclass, so the
  /// result is true. For a plain GuiEventListener the declaring type is GuiEventListener or a base,
  /// and IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(GuiEventListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director targets: native code calls these through the delegates. Each one forwards to the
  /// virtual member, and virtual dispatch sends the call to the subclass override.
  /// </summary>
  private void SwigDirectorMethodprintSubtree() {
    printSubtree();
  }

  private void SwigDirectorMethodsetContext(IntPtr context) {
    // Native pointers are wrapped without ownership (false), so disposing the temporary wrapper
    // never releases the native object. A zero pointer becomes null.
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

  private bool SwigDirectorMethodmouseDragged(int buttonMask, float x, float y) {
    // The int from native code is cast back to the mouse-button type before the override sees it.
    return mouseDragged((SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask)buttonMask, x, y);
  }

  private bool SwigDirectorMethodmouseMoved(float x, float y) {
    return mouseMoved(x, y);
  }

  private bool SwigDirectorMethodmouse(int button, int state, float x, float y) {
    // Both ints are restored to their enum types, mirroring the casts in mouse.
    return mouse((SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask)button, (GuiEventListener.MouseState)state, x, y);
  }

  private bool SwigDirectorMethodkeyboard(int key, uint modKeyMask, float x, float y, bool keydown) {
    return keyboard(key, modKeyMask, x, y, keydown);
  }

  private void SwigDirectorMethodupdate(float x, float y) {
    update(x, y);
  }

  private void SwigDirectorMethodsetInverseTransform(agx.AffineMatrix4x4 inverseTransform) {
    setInverseTransform(inverseTransform);
  }

  /// <summary>
  /// Parameter type lists for the GetMethod lookups. Each must match its overridable signature
  /// exactly, or the lookup will not select the intended overload. Empty arrays select
  /// parameterless methods.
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
  private static Type[] swigMethodTypes9 = new Type[] { typeof(SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(float), typeof(float) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask), typeof(GuiEventListener.MouseState), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(int), typeof(uint), typeof(float), typeof(float), typeof(bool) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(float), typeof(float) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(agx.AffineMatrix4x4) };

  /// <summary>
  /// Bit flags: DEFAULT is 1 | 8 | 16 = 25 and ALL is 31. NONE adds nothing to ALL because it is
  /// zero.
  /// </summary>
  public enum ActivationMask {
    NONE = 0,
    MOUSE_BUTTON = 1 << 0,
    MOUSE_MOTION = 1 << 1,
    MOUSE_PASSIVE_MOTION = 1 << 2,
    KEYBOARD = 1 << 3,
    UPDATE = 1 << 4,
    DEFAULT = MOUSE_BUTTON | KEYBOARD | UPDATE,
    ALL = NONE | MOUSE_BUTTON | MOUSE_MOTION | MOUSE_PASSIVE_MOTION | KEYBOARD | UPDATE
  }
  /// <summary>
  /// One bit per side of each modifier, and the combined values cover both sides. For example
  /// MODKEY_CTRL is 4 | 8 = 12, so (mask &amp; MODKEY_CTRL) != 0 holds for left or right Control.
  /// </summary>
  public enum ModKeyMask {
    MODKEY_LEFT_SHIFT = 1 << 0,
    MODKEY_RIGHT_SHIFT = 1 << 1,
    MODKEY_LEFT_CTRL = 1 << 2,
    MODKEY_RIGHT_CTRL = 1 << 3,
    MODKEY_LEFT_ALT = 1 << 4,
    MODKEY_RIGHT_ALT = 1 << 5,
    MODKEY_LEFT_META = 1 << 6,
    MODKEY_RIGHT_META = 1 << 7,
    MODKEY_LEFT_SUPER = 1 << 8,
    MODKEY_RIGHT_SUPER = 1 << 9,
    MODKEY_LEFT_HYPER = 1 << 10,
    MODKEY_RIGHT_HYPER = 1 << 11,
    MODKEY_NUM_LOCK = 1 << 12,
    MODKEY_CAPS_LOCK = 1 << 13,
    MODKEY_CTRL = MODKEY_LEFT_CTRL | MODKEY_RIGHT_CTRL,
    MODKEY_SHIFT = MODKEY_LEFT_SHIFT | MODKEY_RIGHT_SHIFT,
    MODKEY_ALT = MODKEY_LEFT_ALT | MODKEY_RIGHT_ALT,
    MODKEY_META = MODKEY_LEFT_META | MODKEY_RIGHT_META,
    MODKEY_SUPER = MODKEY_LEFT_SUPER | MODKEY_RIGHT_SUPER,
    MODKEY_HYPER = MODKEY_LEFT_HYPER| MODKEY_RIGHT_HYPER
  }
  /// <summary>
  /// Flag values 1, 2 and 4 can be combined; zero means no state.
  /// </summary>
  public enum MouseState {
    NO_MOUSE_STATE = 0,
    MOUSE_DOWN = 1 << 0,
    MOUSE_UP = 1 << 1,
    DOUBLECLICK = 1 << 2
  }
  public enum MouseYOrientation {
    Y_INCREASING_UPWARDS,
    Y_INCREASING_DOWNWARDS,
  }
  public enum ScrollingMotion {
    SCROLL_NONE,
    SCROLL_LEFT,
    SCROLL_RIGHT,
    SCROLL_UP,
    SCROLL_DOWN,
    SCROLL_2D
  }
  /// <summary>
  /// Several names share one value (KEY_Prior and KEY_Page_Up, KEY_Next and KEY_Page_Down,
  /// KEY_Mode_switch and KEY_Script_switch, and the keypad pairs). Converting such a value back to
  /// a name yields only one of them.
  /// </summary>
  public enum KeySymbol {
    KEY_Space = 0x020,
    KEY_BackSpace = 0xFF08,
    KEY_Tab = 0xFF09,
    KEY_Linefeed = 0xFF0A,
    KEY_Clear = 0xFF0B,
    KEY_Return = 0xFF0D,
    KEY_Pause = 0xFF13,
    KEY_Scroll_Lock = 0xFF14,
    KEY_Sys_Req = 0xFF15,
    KEY_Escape = 0xFF1B,
    KEY_Delete = 0xFFFF,
    KEY_Home = 0xFF50,
    KEY_Left = 0xFF51,
    KEY_Up = 0xFF52,
    KEY_Right = 0xFF53,
    KEY_Down = 0xFF54,
    KEY_Prior = 0xFF55,
    KEY_Page_Up = 0xFF55,
    KEY_Next = 0xFF56,
    KEY_Page_Down = 0xFF56,
    KEY_End = 0xFF57,
    KEY_Begin = 0xFF58,
    KEY_Select = 0xFF60,
    KEY_Print = 0xFF61,
    KEY_Execute = 0xFF62,
    KEY_Insert = 0xFF63,
    KEY_Undo = 0xFF65,
    KEY_Redo = 0xFF66,
    KEY_Menu = 0xFF67,
    KEY_Find = 0xFF68,
    KEY_Cancel = 0xFF69,
    KEY_Help = 0xFF6A,
    KEY_Break = 0xFF6B,
    KEY_Mode_switch = 0xFF7E,
    KEY_Script_switch = 0xFF7E,
    KEY_Num_Lock = 0xFF7F,
    KEY_KP_Space = 0xFF80,
    KEY_KP_Tab = 0xFF89,
    KEY_KP_Enter = 0xFF8D,
    KEY_KP_F1 = 0xFF91,
    KEY_KP_F2 = 0xFF92,
    KEY_KP_F3 = 0xFF93,
    KEY_KP_F4 = 0xFF94,
    KEY_KP_Home = 0xFF95,
    KEY_KP_Left = 0xFF96,
    KEY_KP_Up = 0xFF97,
    KEY_KP_Right = 0xFF98,
    KEY_KP_Down = 0xFF99,
    KEY_KP_Prior = 0xFF9A,
    KEY_KP_Page_Up = 0xFF9A,
    KEY_KP_Next = 0xFF9B,
    KEY_KP_Page_Down = 0xFF9B,
    KEY_KP_End = 0xFF9C,
    KEY_KP_Begin = 0xFF9D,
    KEY_KP_Insert = 0xFF9E,
    KEY_KP_Delete = 0xFF9F,
    KEY_KP_Equal = 0xFFBD,
    KEY_KP_Multiply = 0xFFAA,
    KEY_KP_Add = 0xFFAB,
    KEY_KP_Separator = 0xFFAC,
    KEY_KP_Subtract = 0xFFAD,
    KEY_KP_Decimal = 0xFFAE,
    KEY_KP_Divide = 0xFFAF,
    KEY_KP_0 = 0xFFB0,
    KEY_KP_1 = 0xFFB1,
    KEY_KP_2 = 0xFFB2,
    KEY_KP_3 = 0xFFB3,
    KEY_KP_4 = 0xFFB4,
    KEY_KP_5 = 0xFFB5,
    KEY_KP_6 = 0xFFB6,
    KEY_KP_7 = 0xFFB7,
    KEY_KP_8 = 0xFFB8,
    KEY_KP_9 = 0xFFB9,
    KEY_F1 = 0xFFBE,
    KEY_F2 = 0xFFBF,
    KEY_F3 = 0xFFC0,
    KEY_F4 = 0xFFC1,
    KEY_F5 = 0xFFC2,
    KEY_F6 = 0xFFC3,
    KEY_F7 = 0xFFC4,
    KEY_F8 = 0xFFC5,
    KEY_F9 = 0xFFC6,
    KEY_F10 = 0xFFC7,
    KEY_F11 = 0xFFC8,
    KEY_F12 = 0xFFC9,
    KEY_F13 = 0xFFCA,
    KEY_F14 = 0xFFCB,
    KEY_F15 = 0xFFCC,
    KEY_F16 = 0xFFCD,
    KEY_F17 = 0xFFCE,
    KEY_F18 = 0xFFCF,
    KEY_F19 = 0xFFD0,
    KEY_F20 = 0xFFD1,
    KEY_F21 = 0xFFD2,
    KEY_F22 = 0xFFD3,
    KEY_F23 = 0xFFD4,
    KEY_F24 = 0xFFD5,
    KEY_F25 = 0xFFD6,
    KEY_F26 = 0xFFD7,
    KEY_F27 = 0xFFD8,
    KEY_F28 = 0xFFD9,
    KEY_F29 = 0xFFDA,
    KEY_F30 = 0xFFDB,
    KEY_F31 = 0xFFDC,
    KEY_F32 = 0xFFDD,
    KEY_F33 = 0xFFDE,
    KEY_F34 = 0xFFDF,
    KEY_F35 = 0xFFE0,
    KEY_Shift_L = 0xFFE1,
    KEY_Shift_R = 0xFFE2,
    KEY_Control_L = 0xFFE3,
    KEY_Control_R = 0xFFE4,
    KEY_Caps_Lock = 0xFFE5,
    KEY_Shift_Lock = 0xFFE6,
    KEY_Meta_L = 0xFFE7,
    KEY_Meta_R = 0xFFE8,
    KEY_Alt_L = 0xFFE9,
    KEY_Alt_R = 0xFFEA,
    KEY_Super_L = 0xFFEB,
    KEY_Super_R = 0xFFEC,
    KEY_Hyper_L = 0xFFED,
    KEY_Hyper_R = 0xFFEE
  }

  /// <summary>
  /// Callback signatures given to native code: object arguments arrive as raw pointers and enums as
  /// ints, matching the SwigDirectorMethod targets.
  /// </summary>
  public delegate void SwigDelegateGuiEventListener_0();
  public delegate void SwigDelegateGuiEventListener_1(IntPtr context);
  public delegate void SwigDelegateGuiEventListener_2();
  public delegate void SwigDelegateGuiEventListener_3(IntPtr object_, bool assignContext);
  public delegate void SwigDelegateGuiEventListener_4(IntPtr object_);
  public delegate void SwigDelegateGuiEventListener_5(IntPtr object_);
  public delegate void SwigDelegateGuiEventListener_6(int f);
  public delegate void SwigDelegateGuiEventListener_7();
  public delegate void SwigDelegateGuiEventListener_8();
  public delegate bool SwigDelegateGuiEventListener_9(int buttonMask, float x, float y);
  public delegate bool SwigDelegateGuiEventListener_10(float x, float y);
  public delegate bool SwigDelegateGuiEventListener_11(int button, int state, float x, float y);
  public delegate bool SwigDelegateGuiEventListener_12(int key, uint modKeyMask, float x, float y, bool keydown);
  public delegate void SwigDelegateGuiEventListener_13(float x, float y);
  public delegate void SwigDelegateGuiEventListener_14(agx.AffineMatrix4x4 inverseTransform);
}
}
