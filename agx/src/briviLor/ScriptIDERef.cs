/*
 * Wraps a native reference object that holds a ScriptIDE, exposing reference operations and
 * ScriptIDE calls such as source updates, autocomplete queries and interpreter setup on the
 * reference itself. Each constructor creates a native reference (empty, from a ScriptIDE or copied
 * from another reference) and owns it; Dispose or the finalizer releases it once. Methods that
 * return objects wrap the native pointers without ownership, and most of them map a zero pointer
 * to null. Equality and hashing use the address of the held ScriptIDE rather than the wrapper.
 * Strings cross the boundary as UTF-8 bytes.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptIDERef : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must release the native reference; wrappers returned by
  /// Assign are created with false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Makes no native call and adopts cPtr as is, owning it only when cMemoryOwn is true.
  /// </summary>
  public ScriptIDERef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptIDERef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Unlike ScriptIDEInterpreter, there is no upcast base pointer to keep in step here.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the held ScriptIDE's address so refs that are Equal hash alike. Each call crosses into
  /// native code and builds a temporary ScriptIDE wrapper.
  /// </summary>
  public override int GetHashCode() {
    return ScriptIDE.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Equality compares the addresses of the ScriptIDEs the native reference objects hold. Two
  /// wrappers of one reference are equal, and so are two references holding the same ScriptIDE.
  /// GetHashCode uses the same address, so hashing agrees with Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    ScriptIDERef t = rhs as ScriptIDERef;
    if (t != null)
      return ScriptIDE.getCPtr(get()).Handle == ScriptIDE.getCPtr(t.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Checks the left side for null first, so null == null is true and null == x is false without
  /// calling Equals on null. A non-null left with a null right goes through Equals, where the
  /// as-cast yields null and the base Equals decides.
  /// </summary>
  public static bool operator ==(ScriptIDERef o1, ScriptIDERef o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(ScriptIDERef o1, ScriptIDERef o2) {
    return !(o1 == o2);
  }

  ~ScriptIDERef() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit dispose the finalizer is suppressed, so Dispose(false) does not run later on
  /// another thread.
  /// </summary>
  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, clears ownership before the native call, so repeated disposal releases only
  /// once. The unreference() called here is this class's own method, which drops one count on the
  /// native reference; objects that are not reference-counted are deleted instead. Afterward the
  /// handle is zeroed, so later calls on this wrapper pass a null native pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
        if(isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              }
              catch (System.AccessViolationException) {
                // Ignore "System.AccessViolationException: Attempted to read or write protected memory." that is occasionally thrown on shutdown.
              }
          }
        } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          briviLorSWIGPINVOKE.delete_ScriptIDERef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// All three constructors own the native reference they create and rethrow any native error right
  /// after creation.
  /// </summary>
  public ScriptIDERef() : this(briviLorSWIGPINVOKE.new_ScriptIDERef__SWIG_0(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptIDERef(ScriptIDE ptr) : this(briviLorSWIGPINVOKE.new_ScriptIDERef__SWIG_1(ScriptIDE.getCPtr(ptr)), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a distinct native reference object, yet it is Equal to rp when both hold the same
  /// ScriptIDE.
  /// </summary>
  public ScriptIDERef(ScriptIDERef rp) : this(briviLorSWIGPINVOKE.new_ScriptIDERef__SWIG_2(ScriptIDERef.getCPtr(rp)), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this native reference in place and returns a non-owning wrapper around what the native
  /// call returns, so disposing that result frees nothing.
  /// </summary>
  public ScriptIDERef Assign(ScriptIDERef rp) {
    ScriptIDERef ret = new ScriptIDERef(briviLorSWIGPINVOKE.ScriptIDERef_Assign__SWIG_0(swigCPtr, ScriptIDERef.getCPtr(rp)), false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptIDERef Assign(ScriptIDE ptr) {
    ScriptIDERef ret = new ScriptIDERef(briviLorSWIGPINVOKE.ScriptIDERef_Assign__SWIG_1(swigCPtr, ScriptIDE.getCPtr(ptr)), false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native ordering, independent of the == operator and Equals.
  /// </summary>
  public bool LessThan(ScriptIDERef rp) {
    bool ret = briviLorSWIGPINVOKE.ScriptIDERef_LessThan(swigCPtr, ScriptIDERef.getCPtr(rp));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, __ref__ wraps the returned pointer even when it is zero instead of
  /// returning null.
  /// </summary>
  public ScriptIDE __ref__() {
    ScriptIDE ret = new ScriptIDE(briviLorSWIGPINVOKE.ScriptIDERef___ref__(swigCPtr), false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptIDE __deref__() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDERef___deref__(swigCPtr);
    ScriptIDE ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDE(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptIDE get() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDERef_get(swigCPtr);
    ScriptIDE ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDE(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = briviLorSWIGPINVOKE.ScriptIDERef_Not(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = briviLorSWIGPINVOKE.ScriptIDERef_isValid(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the ScriptIDE, so disposing it neither frees nor
  /// unreferences the object.
  /// </summary>
  public ScriptIDE release() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDERef_release(swigCPtr);
    ScriptIDE ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDE(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    briviLorSWIGPINVOKE.ScriptIDERef_forceClear(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ScriptIDERef rp) {
    briviLorSWIGPINVOKE.ScriptIDERef_swap(swigCPtr, ScriptIDERef.getCPtr(rp));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// sourceCode is encoded to UTF-8 before the call; getSourceCode and getIdentifyingName decode
  /// the same way on return.
  /// </summary>
  public void updateSourceCode(string sourceCode) {
    briviLorSWIGPINVOKE.ScriptIDERef_updateSourceCode(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sourceCode));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Encodes sourceCode as UTF-8 and passes the caret position and both flags unchanged.
  /// </summary>
  public void queryAutoComplete(string sourceCode, int caretLine, int caretColumn, bool readOnly, bool scopeChange) {
    briviLorSWIGPINVOKE.ScriptIDERef_queryAutoComplete(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sourceCode), caretLine, caretColumn, readOnly, scopeChange);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAutocomplete(ScriptIDEAutocomplete autocomplete) {
    briviLorSWIGPINVOKE.ScriptIDERef_setAutocomplete(swigCPtr, ScriptIDEAutocomplete.getCPtr(autocomplete));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptIDEAutocomplete getAutocomplete() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDERef_getAutocomplete(swigCPtr);
    ScriptIDEAutocomplete ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDEAutocomplete(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null interpreter is sent as a zero handle, because ScriptIDEInterpreter.getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public void setInterpreter(ScriptIDEInterpreter interpreter) {
    briviLorSWIGPINVOKE.ScriptIDERef_setInterpreter(swigCPtr, ScriptIDEInterpreter.getCPtr(interpreter));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new non-owning ScriptIDEInterpreter wrapper on each call. It is not the C# object
  /// given to setInterpreter, so its virtual methods run ScriptIDEInterpreter's own code, not a
  /// subclass's.
  /// </summary>
  public ScriptIDEInterpreter getInterpreter() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDERef_getInterpreter(swigCPtr);
    ScriptIDEInterpreter ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDEInterpreter(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getIdentifyingName() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDERef_getIdentifyingName(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSourceCode() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDERef_getSourceCode(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getCaretX() {
    int ret = briviLorSWIGPINVOKE.ScriptIDERef_getCaretX(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getCaretY() {
    int ret = briviLorSWIGPINVOKE.ScriptIDERef_getCaretY(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other calls, these reference-count methods and getReferenceCount skip the
  /// pending-exception check; ptr is passed as is.
  /// </summary>
  public void reference(IntPtr ptr) {
    briviLorSWIGPINVOKE.ScriptIDERef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    briviLorSWIGPINVOKE.ScriptIDERef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    briviLorSWIGPINVOKE.ScriptIDERef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    briviLorSWIGPINVOKE.ScriptIDERef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return briviLorSWIGPINVOKE.ScriptIDERef_getReferenceCount(swigCPtr);
  }

}

}
