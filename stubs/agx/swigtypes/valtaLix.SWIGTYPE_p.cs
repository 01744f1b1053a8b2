// Stand-in for the native engine's bindings (the native library is not available here):
// the opaque pointer wrappers SWIGTYPE_p_* that the valtaLix proxies name, in the shape of the
// generated ones beside them.
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_double {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_std__vectorT_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__vectorT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__vectorT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
