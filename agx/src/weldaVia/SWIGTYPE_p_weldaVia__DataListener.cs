/*
 * Carries an opaque native DataListener pointer for native calls. A null wrapper or the
 * parameterless constructor yields a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class SWIGTYPE_p_weldaVia__DataListener {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_weldaVia__DataListener(global::System.IntPtr cPtr, bool futureUse) {
    // Storing this in the HandleRef keeps the wrapper reachable until a native call that uses the
    // pointer has finished.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_weldaVia__DataListener() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_weldaVia__DataListener obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
