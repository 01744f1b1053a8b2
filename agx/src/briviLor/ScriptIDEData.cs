/*
 * Wraps a native reference-counted data item. The constructor hands the upcast pointer and
 * ownership to agx.Referenced and keeps its own typed handle for the query calls. Strings cross
 * the boundary as UTF-8 byte data through agx.agxSWIG, and each call rethrows any pending native
 * exception. The nested compare class is a separately owned wrapper that uses handle equality and
 * deletes its native object on disposal when it owns it.
 */
namespace briviLor {
  using global::System;
  using global::System.Runtime.InteropServices;
public class ScriptIDEData : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ScriptIDEData_SWIGUpcast, so the base and derived
  /// handles can differ and must be kept in step.
  /// </summary>
  public ScriptIDEData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptIDEData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptIDEData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both handles together; changing only one would leave base and derived calls aimed at
  /// different addresses.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptIDEData_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clears this class's handle, then lets base.Dispose apply its own release with the same flag.
  /// When isReferencedClass() is false and the wrapper owns the pointer, no native delete is
  /// available here, so it clears swigCMemOwn and throws MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public uint size() {
    uint ret = briviLorSWIGPINVOKE.ScriptIDEData_size(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// i is passed to the native call unchanged, and the UTF-8 result is decoded into a managed
  /// string.
  /// </summary>
  public string returnData(uint i) {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDEData_returnData(swigCPtr, i));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// regex is encoded to UTF-8 before the call; the bool comes straight from the native side.
  /// </summary>
  public virtual bool matching(string regex) {
    bool ret = briviLorSWIGPINVOKE.ScriptIDEData_matching(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(regex));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint hash() {
    uint ret = briviLorSWIGPINVOKE.ScriptIDEData_hash(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string str() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDEData_str(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string type() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDEData_type(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isGood() {
    bool ret = briviLorSWIGPINVOKE.ScriptIDEData_isGood(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Standalone wrapper with its own ownership flag, independent of any ScriptIDEData reference
  /// count.
  /// </summary>
  public class compare : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public compare(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptIDEData.compare obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equal when both wrap the same native address; anything else falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is ScriptIDEData.compare) {
      return swigCPtr.Handle == (((ScriptIDEData.compare)rhs).swigCPtr).Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(ScriptIDEData.compare o1, ScriptIDEData.compare o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(ScriptIDEData.compare o1, ScriptIDEData.compare o2) {
    return !(o1 == o2);
  }

  ~compare() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native comparator only when this wrapper owns a non-null pointer; the flag is
  /// cleared first, so repeated disposal does nothing, and the handle is zeroed afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        briviLorSWIGPINVOKE.delete_ScriptIDEData_compare(swigCPtr);
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native comparator owned by this wrapper.
  /// </summary>
  public compare() : this(briviLorSWIGPINVOKE.new_ScriptIDEData_compare(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  }

}

}
