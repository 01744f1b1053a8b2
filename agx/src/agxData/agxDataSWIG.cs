/*
 * Exposes native agxData routines to C# as static members, each forwarding its arguments to an
 * agxDataSWIGPINVOKE entry point and then checking SWIGPendingException, so an error recorded by
 * native code is thrown as a managed exception once the call returns. Native pointers that come
 * back are wrapped without ownership, and a zero pointer becomes null. String arguments are turned
 * into UTF-8 bytes before they cross into native code. A static property reads and replaces a
 * native table pointer, and a readonly field caches a native limit.
 */
namespace agxData {
using System;

public class agxDataSWIG {
  /// <summary>
  /// Holds no managed state, so the clearing happens entirely on the native side.
  /// </summary>
  public static void forceClearTypeCallerTable() {
    agxDataSWIGPINVOKE.forceClearTypeCallerTable();
    // The native side only records an error, so it must be checked straight after the call;
    // otherwise it stays pending and is thrown at some later, unrelated check instead.
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t __agx_typeCallerTable {
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.__agx_typeCallerTable_get();
      // Ownership is false, so collecting or disposing this wrapper leaves the native table
      // intact; each get builds a fresh wrapper around the current address.
      SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // getCPtr takes the raw address out of the wrapper, and that address replaces the native
      // table variable.
      agxDataSWIGPINVOKE.__agx_typeCallerTable_set(SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t.getCPtr(value));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Every Swap method passes its raw pointers and count straight through with no null or size
  /// check, so both buffers must be valid native memory for whatever the native routine touches
  /// across numElements elements.
  /// </summary>
  public static void Swap8Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap8Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap16Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap16Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap32Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap32Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap2x32Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap2x32Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap3x32Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap3x32Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap4x32Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap4x32Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap6x32Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap6x32Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap8x32Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap8x32Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap64Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap64Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap2x64Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap2x64Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap3x64Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap3x64Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap4x64Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap4x64Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap6x64Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap6x64Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Swap8x64Function(IntPtr target, IntPtr source, uint numElements) {
    agxDataSWIGPINVOKE.Swap8x64Function(target, source, numElements);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes; if native code returns a zero pointer, null is returned
  /// rather than a wrapper.
  /// </summary>
  public static Type getType(string name) {
    IntPtr cPtr = agxDataSWIGPINVOKE.getType__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name));
    // The Type wrapper does not own the native object, so it must not outlive it on the native
    // side.
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from getType(string) in the native call used; the zero-pointer-to-null mapping still
  /// applies, so callers cannot assume a non-null result.
  /// </summary>
  public static Type getOrCreateType(string name) {
    IntPtr cPtr = agxDataSWIGPINVOKE.getOrCreateType(agx.agxSWIG.StringToUtf8Bytes(name));
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numeric-id overload with the same null mapping and non-owning wrapper as the name-based
  /// lookup.
  /// </summary>
  public static Type getType(uint id) {
    IntPtr cPtr = agxDataSWIGPINVOKE.getType__SWIG_1(id);
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetched from native code once during static initialization and fixed after that; nothing here
  /// checks names passed to getType or getOrCreateType against it.
  /// </summary>
  public readonly static int AGX_TYPE_NAME_MAX_LENGTH = agxDataSWIGPINVOKE.AGX_TYPE_NAME_MAX_LENGTH_get();
}

}
