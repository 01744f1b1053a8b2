/*
 * Keeps a native pointer as a HandleRef. getCPtr maps null to a zero pointer, the parameterless
 * constructor also holds zero, and no memory is released here.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Connection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Connection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Connection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Connection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
