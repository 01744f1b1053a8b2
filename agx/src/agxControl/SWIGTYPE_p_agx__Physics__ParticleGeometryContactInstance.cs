/*
 * Wraps a native pointer for the contact argument of the triggerParticleEvent overrides; getCPtr
 * unwraps it, and both null and a default-constructed instance give a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
