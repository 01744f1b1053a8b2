/*
 * Wraps a native particle sink, which is a kind of particle contact sensor. It keeps its own
 * native handle and also passes an upcast handle to the ParticleContactSensor base, so both layers
 * address the same native object. Both public constructors create a new native sink and take
 * ownership of it. Disposal releases this layer first and then lets the base release its part.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticleSink : ParticleContactSensor {
  /// <summary>
  /// Pointer typed as the sink. The base class holds the upcast pointer to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts the sink pointer to the base-class pointer, which may be a different
  /// address in native memory.
  /// </summary>
  public ParticleSink(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleSink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleSink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method so that both the sink handle and the base's upcast handle move together
  /// to the new object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParticleSink_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // swigCMemOwn is the flag inherited from the base, so clearing it here also stops the base
        // from releasing the object.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else  {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Without reference counting, the native sink cannot be deleted from here, so disposal
          // throws. The ownership flag is already cleared at this point.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ParticleSink() : this(agxSWIGPINVOKE.new_ParticleSink__SWIG_0(), true) {
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native sink attached to the given geometry. A null geometry is sent as a null
  /// pointer.
  /// </summary>
  public ParticleSink(agxCollide.Geometry geometry) : this(agxSWIGPINVOKE.new_ParticleSink__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void contactCallback(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
    // Forwards the contact, particle data and geometry data pointers to the native sink's contact
    // handler.
    agxSWIGPINVOKE.ParticleSink_contactCallback(swigCPtr, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
