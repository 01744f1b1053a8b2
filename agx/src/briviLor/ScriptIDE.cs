/*
 * Three opaque handle types that carry a native pointer into managed code without exposing any
 * operations on it. Each one only stores the pointer and hands it back through getCPtr. None of
 * them has a Dispose, so none releases native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace briviLor {

public class SWIGTYPE_p_p_void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero handle, which getCPtr then passes on as a null pointer.
  /// </summary>
  public SWIGTYPE_p_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument and a default-constructed instance both yield a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
namespace briviLor {

public class SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__mapT_size_t_agx__ref_ptrT_briviLor__ScriptIDEData_t_briviLor__ScriptIDEData__compare_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
namespace briviLor {

public class SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_agx__ref_ptrT_briviLor__ScriptIDEData_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
