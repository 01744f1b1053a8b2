/*
 * Opaque holder for a native pointer given to the triggerParticleEvent overrides, which unwrap it
 * with getCPtr; a null argument becomes a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agx__Physics__ParticleData {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agx__Physics__ParticleData(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agx__Physics__ParticleData() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__ParticleData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
