/*
 * Wraps a native event listener that also produces DataGenerator.Result values. Ten inherited or
 * declared methods can be overridden in managed code and reached from native callers. The
 * constructor creates the native object and then calls SwigDirectorConnect. That method checks
 * each method by name and parameter types through reflection and passes one delegate per slot,
 * null for any slot the subclass leaves alone. Native calls arrive in the private SwigDirector
 * methods, which turn raw pointers into non-owning wrappers and call the virtual managed method.
 * Releasing follows the same reference-dropping pattern as DataGenerator.
 */
namespace weldaVia {

using global::System;
using global::System.Runtime.InteropServices;

public class DataListener : agxSDK.EventListener {
  /// <summary>
  /// Pointer to the native listener; the base EventListener holds the upcast pointer.
  /// </summary>
  internal new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer; cMemoryOwn decides whether Dispose releases a
  /// reference.
  /// </summary>
  public DataListener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.DataListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(DataListener obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates the derived and base handles together so they stay on the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.DataListener_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The ownership flag is cleared before releasing, so repeated calls release at most once. When
  /// the object is not reference-counted, an owned handle makes this throw instead of deleting.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (!isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native object first so swigCPtr is valid when SwigDirectorConnect passes it.
  /// </summary>
  public DataListener() : this(weldaViaSWIGPINVOKE.new_DataListener(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual DataGenerator.Result getValue() {
    // When a subclass declares getValue, the explicit native entry point runs the native base
    // implementation. This avoids bouncing back through the director into the managed override and
    // recursing. Otherwise the normal native call is used. The returned Result owns its memory.
    DataGenerator.Result ret = new DataGenerator.Result(SwigDerivedClassHasMethod("getValue", swigMethodTypes9) ? weldaViaSWIGPINVOKE.DataListener_getValueSwigExplicitDataListener(swigCPtr) : weldaViaSWIGPINVOKE.DataListener_getValue(swigCPtr), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per overridable method; the index matches swigMethodTypes and the argument
  /// order of DataListener_director_connect.
  /// </summary>
  public delegate void SwigDelegateDataListener_0();
  public delegate void SwigDelegateDataListener_1(global::System.IntPtr context);
  public delegate void SwigDelegateDataListener_2();
  public delegate void SwigDelegateDataListener_3(global::System.IntPtr object_, bool assignContext);
  public delegate void SwigDelegateDataListener_4(global::System.IntPtr object_);
  public delegate void SwigDelegateDataListener_5(global::System.IntPtr object_);
  public delegate void SwigDelegateDataListener_6(int f);
  public delegate void SwigDelegateDataListener_7();
  public delegate void SwigDelegateDataListener_8();
  public delegate global::System.IntPtr SwigDelegateDataListener_9();
  /// <summary>
  /// Fields keep each delegate reachable while native code may still call it.
  /// </summary>
  private SwigDelegateDataListener_0 swigDelegate0;
  private SwigDelegateDataListener_1 swigDelegate1;
  private SwigDelegateDataListener_2 swigDelegate2;
  private SwigDelegateDataListener_3 swigDelegate3;
  private SwigDelegateDataListener_4 swigDelegate4;
  private SwigDelegateDataListener_5 swigDelegate5;
  private SwigDelegateDataListener_6 swigDelegate6;
  private SwigDelegateDataListener_7 swigDelegate7;
  private SwigDelegateDataListener_8 swigDelegate8;
  private SwigDelegateDataListener_9 swigDelegate9;
  /// <summary>
  /// Parameter type lists let reflection tell overloads apart: indices 3 and 4 are the two
  /// addObject overloads, one with (agxObject, bool) and one with (agxObject).
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(agx.agxObject) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(agx.agxObject), typeof(bool) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(agx.agxObject) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(agx.agxObject) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };

  /// <summary>
  /// Each slot gets a delegate only when the runtime type declares that method. A class that
  /// overrides only setMask passes nine nulls and one delegate in position 6.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDataListener_0(SwigDirectorprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDataListener_1(SwigDirectorsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDataListener_2(SwigDirectorrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDataListener_3(SwigDirectoraddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDataListener_4(SwigDirectoraddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDataListener_5(SwigDirectorremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDataListener_6(SwigDirectorsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDataListener_7(SwigDirectoraddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDataListener_8(SwigDirectorremoveNotification);
    if (SwigDerivedClassHasMethod("getValue", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDataListener_9(SwigDirectorgetValue);
    // The ten arguments are positional, so their order must match the native connect signature
    // exactly.
    weldaViaSWIGPINVOKE.DataListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Reflection on the runtime type; true only when a class derived from DataListener declares
    // the method, not DataListener itself.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(DataListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorprintSubtree() {
    printSubtree();
  }

  private void SwigDirectorsetContext(global::System.IntPtr context) {
    // A zero pointer becomes null. Otherwise the agxObject wrapper is built without ownership, so
    // disposing it does not release the native object the caller passed in.
    setContext((context == global::System.IntPtr.Zero) ? null : new agx.agxObject(context, false));
  }

  private void SwigDirectorrebind() {
    rebind();
  }

  private void SwigDirectoraddObject__SWIG_0(global::System.IntPtr object_, bool assignContext) {
    // Forwards assignContext unchanged; the object pointer gets the same null-or-non-owning
    // conversion.
    addObject((object_ == global::System.IntPtr.Zero) ? null : new agx.agxObject(object_, false), assignContext);
  }

  private void SwigDirectoraddObject__SWIG_1(global::System.IntPtr object_) {
    addObject((object_ == global::System.IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorremoveObject__SWIG_0(global::System.IntPtr object_) {
    removeObject((object_ == global::System.IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorsetMask(int f) {
    // The int mask is passed through as is.
    setMask(f);
  }

  private void SwigDirectoraddNotification() {
    addNotification();
  }

  private void SwigDirectorremoveNotification() {
    removeNotification();
  }

  private global::System.IntPtr SwigDirectorgetValue() {
    // Returns the raw pointer of the override's Result, or zero if the override returns null.
    return DataGenerator.Result.getCPtr(getValue()).Handle;
  }

}

}
