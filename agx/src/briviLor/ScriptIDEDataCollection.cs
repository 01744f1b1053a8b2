/*
 * Wraps a native reference-counted collection of ScriptIDEDataRef items, following the same
 * two-handle pattern as ScriptIDEData. The agx.Referenced base holds the upcast pointer, and
 * swigCPtr holds the typed one that every call uses. Items go in through add, are removed with
 * clear, and come out through equal_range or a begin/end pair, which return opaque wrapper types
 * rather than managed collections. Any pending native exception is rethrown after each call.
 */
namespace briviLor {
  using global::System;
  using global::System.Runtime.InteropServices;
public class ScriptIDEDataCollection : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer and ownership to the base and keeps the typed pointer for this
  /// class's own calls.
  /// </summary>
  public ScriptIDEDataCollection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptIDEDataCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptIDEDataCollection obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates the typed handle and the base's upcast handle together so they keep referring to the
  /// same object.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptIDEDataCollection_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rules as ScriptIDEData: reference-counted instances are unreferenced, and an
  /// owned non-referenced instance throws MethodAccessException instead of being deleted.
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

  public string getCollectionTypeName() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDEDataCollection_getCollectionTypeName(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null item is passed as a zero handle; the returned bool comes directly from the native add.
  /// </summary>
  public virtual bool add(ScriptIDEDataRef item) {
    bool ret = briviLorSWIGPINVOKE.ScriptIDEDataCollection_add(swigCPtr, ScriptIDEDataRef.getCPtr(item));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clear() {
    briviLorSWIGPINVOKE.ScriptIDEDataCollection_clear(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The filter is sent as UTF-8 bytes; the result is wrapped with ownership true, so the caller's
  /// wrapper owns it.
  /// </summary>
  public virtual SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t equal_range(string regexFilter) {
    SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t ret = new SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t(briviLorSWIGPINVOKE.ScriptIDEDataCollection_equal_range__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(regexFilter)), true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the filtered overload but calls the native overload that takes no filter.
  /// </summary>
  public virtual SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t equal_range() {
    SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t ret = new SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t(briviLorSWIGPINVOKE.ScriptIDEDataCollection_equal_range__SWIG_1(swigCPtr), true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps a fresh owned iterator, so begin() and end() results are separate managed
  /// objects.
  /// </summary>
  public SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator begin() {
    SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator ret = new SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator(briviLorSWIGPINVOKE.ScriptIDEDataCollection_begin(swigCPtr), true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator end() {
    SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator ret = new SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator(briviLorSWIGPINVOKE.ScriptIDEDataCollection_end(swigCPtr), true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
