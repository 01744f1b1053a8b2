/*
 * Wraps a native named object that sits in a tree of contexts. Each object has a name, an id and a
 * context, and can report its full name and path, its next sibling and its root context. Strings
 * cross the boundary as UTF-8 bytes in both directions, and every call rethrows any exception the
 * native side left pending. Navigation methods return new non-owning wrappers, so disposing them
 * never releases the native object. Static members handle rebinding and name generation without an
 * instance, and the nested Event class wraps a separate native referenced object.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class agxObject : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the original pointer here and hands the base class a pointer converted to its type.
  /// cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public agxObject(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.agxObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(agxObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.agxObject_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper so two disposals cannot both pass the ownership check.
  /// Clearing the flag first makes the release happen only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException ) {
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
  /// This method is static and takes no instance pointer, so it changes a setting that is not tied
  /// to any one object. getEnableRebind reads the setting back.
  /// </summary>
  public static void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.agxObject_setEnableRebind(flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.agxObject_getEnableRebind();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path goes in as UTF-8 bytes and the result is decoded from UTF-8, the same conversion that
  /// getName and setName use.
  /// </summary>
  public static string generateName(string bindPath) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.agxObject_generateName(agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both constructors create an owning wrapper, so disposing it releases its reference to the
  /// native object.
  /// </summary>
  public agxObject(string name) : this(agxSWIGPINVOKE.new_agxObject__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxObject() : this(agxSWIGPINVOKE.new_agxObject__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.agxObject_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.agxObject_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.agxObject_getImplementationName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.agxObject_fullName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fullPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.agxObject_fullPath__SWIG_0(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null root is passed as a zero pointer, because getCPtr maps null to an empty handle.
  /// </summary>
  public string fullPath(agxObject root) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.agxObject_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.agxObject_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer means there is no context, and the method returns null. Otherwise it makes a
  /// fresh wrapper on each call, so two calls return different managed objects even for the same
  /// native context.
  /// </summary>
  public agxObject getContext() {
    IntPtr cPtr = agxSWIGPINVOKE.agxObject_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = agxSWIGPINVOKE.agxObject_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The node is passed by pointer, so a null node reaches the native check as a zero pointer.
  /// </summary>
  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.agxObject_hasParent(swigCPtr, agxObject.getCPtr(node));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. The wrapper it returns does not own
  /// the sibling.
  /// </summary>
  public agxObject getNextSibling() {
    IntPtr cPtr = agxSWIGPINVOKE.agxObject_getNextSibling__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.agxObject_isUnique(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void printSubtree() {
    agxSWIGPINVOKE.agxObject_printSubtree(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null context is sent as a zero pointer through getCPtr. printSubtree, setContext and rebind
  /// are virtual, so subclasses can replace them.
  /// </summary>
  public virtual void setContext(agxObject context) {
    agxSWIGPINVOKE.agxObject_setContext(swigCPtr, agxObject.getCPtr(context));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void rebind() {
    agxSWIGPINVOKE.agxObject_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.agxObject_setId(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps its own native referenced object, with the same ownership and disposal rules as the
  /// outer class. It holds no pointer to any agxObject.
  /// </summary>
  public class Event : Referenced {
    private HandleRef swigCPtr;

    public Event(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.agxObject_Event_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(agxObject.Event obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.agxObject_Event_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException ) {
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
    /// Creates an owning wrapper, so its Dispose releases the reference taken here.
    /// </summary>
    public Event() : this(agxSWIGPINVOKE.new_agxObject_Event(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
