/*
 * Gives managed code an opaque holder for a native pointer, with nothing but constructors and
 * getCPtr, which returns a zero handle when passed null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agxControl__CallbackActionImplementation {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agxControl__CallbackActionImplementation(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agxControl__CallbackActionImplementation() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_agxControl__CallbackActionImplementation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
