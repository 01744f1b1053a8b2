/*
 * Wraps the native pointer that SceneDescription's scene property and constructors take and
 * return; getCPtr gives those calls a zero handle for null, and the wrapper itself never frees the
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
