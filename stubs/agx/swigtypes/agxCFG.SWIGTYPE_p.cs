// Stand-in for the native engine's bindings (the native library is not available here):
// the opaque pointer wrappers SWIGTYPE_p_* that the agxCFG proxies name, in the shape of the
// generated ones beside them.
namespace agxCFG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ConfigValue__ValueType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ConfigValue__ValueType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ConfigValue__ValueType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ConfigValue__ValueType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Expression {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Expression(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Expression() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Expression obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ItemMap {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ItemMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ItemMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ItemMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_StructMapItem {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_StructMapItem(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_StructMapItem() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_StructMapItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__String {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__String(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_std__string_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_std__string_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_std__string {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__string(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__string() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
