/*
 * Managed wrapper for a native light source, with ambient, diffuse and specular colours as
 * agx.Vec4f, a position as agx.Vec4, a direction as agx.Vec3, and float attenuation and spot
 * parameters. Each property is read or written through a matching native getter or setter that
 * receives the handle in swigCPtr, and any exception left pending by the native call is rethrown
 * afterwards. The wrapper either owns the native object or only views it, as cMemoryOwn sets.
 * Dispose, called directly or from the finaliser, uses that flag to unreference or delete the
 * native light.
 */
namespace agxOSG
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agx.CSBase rather than agx.Referenced, so ownership and finalisation are handled
/// here.
/// </summary>
public class LightSource : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native light; Dispose clears it
  /// before any release.
  /// </summary>
  protected bool swigCMemOwn;

  public LightSource(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LightSource obj) {
    // A null light maps to a zero handle, so it can be passed to native code without a null check
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LightSource() {
    // Finaliser path: it goes through the same ownership checks as an explicit Dispose.
    Dispose(false);
  }

  public new void Dispose() {
    Dispose(true);
    // Once Dispose has run, finalisation is suppressed so the release logic isn't entered again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent disposal of the same wrapper.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared first, so a second Dispose skips the release.
            swigCMemOwn = false;
            try {
              // A reference-counted light drops this wrapper's reference; an access violation
              // during the release is ignored.
              unreference();
            } catch (System.AccessViolationException ) {
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
            return;
          }
        }
      } else if (swigCMemOwn) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned light that isn't reference counted is destroyed directly.
          agxOSGSWIGPINVOKE.delete_LightSource(swigCPtr);
          // Zeroing the handle means later calls through this wrapper pass a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  public int getLightNum() {
    // The value comes straight from native code; no range check is made here.
    int ret = agxOSGSWIGPINVOKE.LightSource_getLightNum(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAmbient(agx.Vec4f ambient) {
    // The colour is forwarded as given; components aren't clamped or validated on this side.
    agxOSGSWIGPINVOKE.LightSource_setAmbient(swigCPtr, ambient);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4f getAmbient() {
    // The colour is returned as the native getter yields it.
    agx.Vec4f ret = agxOSGSWIGPINVOKE.LightSource_getAmbient(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDiffuse(agx.Vec4f diffuse) {
    agxOSGSWIGPINVOKE.LightSource_setDiffuse(swigCPtr, diffuse);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4f getDiffuse() {
    agx.Vec4f ret = agxOSGSWIGPINVOKE.LightSource_getDiffuse(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSpecular(agx.Vec4f specular) {
    agxOSGSWIGPINVOKE.LightSource_setSpecular(swigCPtr, specular);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4f getSpecular() {
    agx.Vec4f ret = agxOSGSWIGPINVOKE.LightSource_getSpecular(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(agx.Vec4 position) {
    // Position is a four-component agx.Vec4, while setDirection below takes a three-component
    // agx.Vec3.
    agxOSGSWIGPINVOKE.LightSource_setPosition(swigCPtr, position);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Written on one line, but it follows the same call-then-check order as the other getters.
  /// </summary>
  public  agx.Vec4 getPosition() {  agx.Vec4 ret = agxOSGSWIGPINVOKE.LightSource_getPosition(swigCPtr); if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public void setDirection(agx.Vec3 direction) {
    agxOSGSWIGPINVOKE.LightSource_setDirection(swigCPtr, direction);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  agx.Vec3 getDirection() {  agx.Vec3 ret = agxOSGSWIGPINVOKE.LightSource_getDirection(swigCPtr); if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public void setConstantAttenuation(float constant_attenuation) {
    // Attenuation values reach native code unchanged, whether negative, zero or NaN.
    agxOSGSWIGPINVOKE.LightSource_setConstantAttenuation(swigCPtr, constant_attenuation);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getConstantAttenuation() {
    float ret = agxOSGSWIGPINVOKE.LightSource_getConstantAttenuation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLinearAttenuation(float linear_attenuation) {
    // Same forwarding as setConstantAttenuation, with no validation here.
    agxOSGSWIGPINVOKE.LightSource_setLinearAttenuation(swigCPtr, linear_attenuation);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getLinearAttenuation() {
    float ret = agxOSGSWIGPINVOKE.LightSource_getLinearAttenuation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setQuadraticAttenuation(float quadratic_attenuation) {
    // Same forwarding as setConstantAttenuation, with no validation here.
    agxOSGSWIGPINVOKE.LightSource_setQuadraticAttenuation(swigCPtr, quadratic_attenuation);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getQuadraticAttenuation() {
    float ret = agxOSGSWIGPINVOKE.LightSource_getQuadraticAttenuation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSpotExponent(float spot_exponent) {
    // The spot exponent is forwarded unchecked.
    agxOSGSWIGPINVOKE.LightSource_setSpotExponent(swigCPtr, spot_exponent);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getSpotExponent() {
    float ret = agxOSGSWIGPINVOKE.LightSource_getSpotExponent(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSpotCutoff(float spot_cutoff) {
    // The cutoff is forwarded unchecked; any accepted range is decided natively.
    agxOSGSWIGPINVOKE.LightSource_setSpotCutoff(swigCPtr, spot_cutoff);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getSpotCutoff() {
    // Returns the cutoff value held on the native side.
    float ret = agxOSGSWIGPINVOKE.LightSource_getSpotCutoff(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
