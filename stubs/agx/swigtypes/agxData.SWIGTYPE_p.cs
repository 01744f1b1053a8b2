// Stand-in for the native engine's bindings (the native library is not available here):
// the opaque pointer wrappers SWIGTYPE_p_* that the agxData proxies name, in the shape of the
// generated ones beside them.
namespace agxData {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__IndexArray {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__IndexArray(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__IndexArray() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__IndexArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRangeTT_unsigned_long_t_const_R_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Event1T_agxData__Value_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_agxData__Value_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_agxData__Value_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agxData__Value_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__GlobalResultBuffer {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__GlobalResultBuffer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__GlobalResultBuffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__GlobalResultBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashTableT_agxData__Format_const_p_agxData__FormatCaller_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__HashTableT_agxData__Format_p_void_fpFfvoid_p_void_const_p_size_tF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashTableT_agxData__Format_p_void_fpFfvoid_p_void_const_p_size_tF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashTableT_agxData__Format_p_void_fpFfvoid_p_void_const_p_size_tF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashTableT_agxData__Format_p_void_fpFfvoid_p_void_const_p_size_tF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__IndexRangeTT_unsigned_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_f___void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f___void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_f___void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f___void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
