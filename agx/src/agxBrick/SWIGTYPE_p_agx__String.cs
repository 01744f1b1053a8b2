/*
 * Wraps a native pointer in a HandleRef that names this object as its owner; the parameterless
 * constructor holds a zero pointer with no owner.
 */
namespace agxBrick {
public class SWIGTYPE_p_agx__String {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_agx__String(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agx__String() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_agx__String obj) {
    // A null wrapper yields a zero handle.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
