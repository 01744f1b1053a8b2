/*
 * Wraps an opaque native DataGenerator pointer in a HandleRef so that native calls can take it.
 * getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class SWIGTYPE_p_weldaVia__DataGenerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_weldaVia__DataGenerator(global::System.IntPtr cPtr, bool futureUse) {
    // The wrapper reference in the HandleRef keeps this object alive during native calls that use
    // the pointer.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_weldaVia__DataGenerator() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_weldaVia__DataGenerator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
