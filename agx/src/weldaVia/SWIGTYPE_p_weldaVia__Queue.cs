/*
 * Wraps an opaque native Queue pointer in a HandleRef for native calls. getCPtr returns a zero
 * handle when it is given null.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class SWIGTYPE_p_weldaVia__Queue {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_weldaVia__Queue(global::System.IntPtr cPtr, bool futureUse) {
    // Keeping this in the HandleRef prevents collection of the wrapper while native code still
    // holds the pointer during a call.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_weldaVia__Queue() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_weldaVia__Queue obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
