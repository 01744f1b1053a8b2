/*
 * Wraps a native one-dimensional PID controller in a managed class. Every public method passes the
 * held native handle to a matching entry point on agxModelSWIGPINVOKE, then rethrows any exception
 * the native call left pending. Two wrappers are equal exactly when they hold the same native
 * address. Disposal, explicit or through the finalizer, releases the native object at most once,
 * either by unreferencing it or by deleting it depending on isReferencedClass(). Nested Derivative
 * types wrap native derivative estimators with a virtual calculate(time, value). An estimator can
 * be handed to the controller through setDerivationMethod, while setDerivationType picks one by
 * the DerivationMethod enum's integer value.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The wrapper keeps no controller values of its own, only the native handle and the ownership
/// flag, so every value read back comes from the native object.
/// </summary>
public class PidController1D : agx.CSBase, IDisposable
{
    /// <summary>
    /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable while a
    /// P/Invoke call is using the address. It is replaced by a zero handle once Dispose has run.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for releasing the native object; Dispose clears it
    /// before releasing, so the release happens at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Adopts an existing native pointer; pass cMemoryOwn as true only when this wrapper should
    /// release that object on Dispose.
    /// </summary>
    public PidController1D(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }
    public static HandleRef getCPtr(PidController1D obj)
    {
        // A null wrapper maps to a zero handle, so null can be passed straight through to the
        // native calls that take this type.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    /// <summary>
    /// Rebinds to another native address without changing swigCMemOwn and without releasing the
    /// object previously held.
    /// </summary>
    protected void ReconfigureSwigPointer(System.IntPtr cPtr)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }
    public override int GetHashCode()
    {
        // Hashes the native address so hashing agrees with Equals: wrappers over the same native
        // object always hash alike.
        return swigCPtr.Handle.GetHashCode();
    }
    public override bool Equals(object rhs)
    {
        PidController1D obj = rhs as PidController1D;
        // Equality is by native address, not by wrapper instance; for example, two wrappers built
        // from the same cPtr compare equal. Anything that is not a PidController1D falls back to
        // base.Equals.
        return ((obj != null) ? swigCPtr.Handle == obj.swigCPtr.Handle : base.Equals(rhs));
    }
    public static bool operator==(PidController1D o1, PidController1D o2)
    {
        // Casting to object keeps the null checks from recursing into this operator; two nulls are
        // equal, null and non-null are not, and otherwise Equals decides.
        return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
    }
    public static bool operator!=(PidController1D o1, PidController1D o2)
    {
        return !(o1 == o2);
    }
    ~PidController1D()
    {
        // Finalizer path, reached only when Dispose() was never called, because Dispose()
        // suppresses finalization.
        Dispose(false);
    }
    public void Dispose()
    {
        Dispose(true);
        // Suppresses the finalizer so Dispose is not run a second time from the finalizer thread.
        global::System.GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing)
    {
        // Locking on the wrapper makes testing and clearing the ownership flag one step, so
        // concurrent Dispose calls cannot both release the object.
        lock(this)
        {
            // Reference-counted native objects are released by dropping this wrapper's reference;
            // other objects are deleted outright in the else branch. In both cases nothing is
            // released unless the wrapper owns the object and the handle is non-zero.
            if (isReferencedClass())
            {
                if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                {
                    // Cleared before the native call, so a repeated Dispose skips the release even
                    // if unreference fails.
                    swigCMemOwn = false;
                    try
                    {
                        unreference();
                    }
                    catch(AccessViolationException)
                    {
                        // "Unable to unreference unmanaged objects" -> let native program manage memory
                    }
                }
            }
            else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
            {
                swigCMemOwn = false;
                // Deletes the native object directly; this is reached only for owned objects that
                // are not reference-counted.
                agxModelSWIGPINVOKE.delete_PidController1D(swigCPtr);
            }
            // The handle is zeroed whether or not the wrapper owned the object, so any later call
            // through this wrapper passes a zero handle.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
    }

  /// <summary>
  /// Creates a new native controller and takes ownership of it. If the native constructor left an
  /// exception pending, it is thrown after the wrapper already holds the returned pointer.
  /// </summary>
  public PidController1D() : this(agxModelSWIGPINVOKE.new_PidController1D(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a time stamp and the latest measured value to the native update. The method is
  /// virtual, so a managed override replaces this forwarding for calls made through the wrapper.
  /// </summary>
  public virtual void update(double time, double measuredProcessVariable) {
    agxModelSWIGPINVOKE.PidController1D_update(swigCPtr, time, measuredProcessVariable);
    // Same pattern after every native call in this class: an exception the native side recorded as
    // pending is rethrown here once the call has returned.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getManipulatedVariable() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getManipulatedVariable(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSetPoint(double setPoint) {
    agxModelSWIGPINVOKE.PidController1D_setSetPoint(swigCPtr, setPoint);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getSetPoint() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getSetPoint(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    agxModelSWIGPINVOKE.PidController1D_reset(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMeasuredProcessVariable() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getMeasuredProcessVariable(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both bounds are forwarded as given, with no ordering check on the managed side;
  /// getManipulatedVariableLimit reads them back together as one Vec2.
  /// </summary>
  public void setManipulatedVariableLimit(double lowerLimit, double upperLimit) {
    agxModelSWIGPINVOKE.PidController1D_setManipulatedVariableLimit(swigCPtr, lowerLimit, upperLimit);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2 getManipulatedVariableLimit() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.PidController1D_getManipulatedVariableLimit(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acceleration bounds follow the same pattern as the value bounds and are read back as one Vec2
  /// by getManipulatedVariableAccelerationLimit.
  /// </summary>
  public void setManipulatedVariableAccelerationLimit(double lowerLimit, double upperLimit) {
    agxModelSWIGPINVOKE.PidController1D_setManipulatedVariableAccelerationLimit(swigCPtr, lowerLimit, upperLimit);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2 getManipulatedVariableAccelerationLimit() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.PidController1D_getManipulatedVariableAccelerationLimit(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a flag is sent here; the bounds for the integral term are set separately through
  /// setIntegralWindupClamping.
  /// </summary>
  public void setIntegralWindupProtection(bool doIntegralWindupProtection) {
    agxModelSWIGPINVOKE.PidController1D_setIntegralWindupProtection(swigCPtr, doIntegralWindupProtection);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasEnabledIntegralWindupProtection() {
    bool ret = agxModelSWIGPINVOKE.PidController1D_hasEnabledIntegralWindupProtection(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integral-term bounds are forwarded unchanged and read back together as one Vec2 by
  /// getIntegralWindupClamping.
  /// </summary>
  public void setIntegralWindupClamping(double lowerLimitIntegralTerm, double upperLimitIntegralTerm) {
    agxModelSWIGPINVOKE.PidController1D_setIntegralWindupClamping(swigCPtr, lowerLimitIntegralTerm, upperLimitIntegralTerm);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2 getIntegralWindupClamping() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.PidController1D_getIntegralWindupClamping(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// enablePidController and disablePidController change only native state; isEnabled reads that
  /// state back.
  /// </summary>
  public void enablePidController() {
    agxModelSWIGPINVOKE.PidController1D_enablePidController(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disablePidController() {
    agxModelSWIGPINVOKE.PidController1D_disablePidController(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled() {
    bool ret = agxModelSWIGPINVOKE.PidController1D_isEnabled(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getGains returns all three gains together as one Vec3, while setGains takes them as separate
  /// arguments.
  /// </summary>
  public agx.Vec3 getGains() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.PidController1D_getGains(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arguments go to native code in the order proportional, integral, derivative; swapping them at
  /// a call site silently changes the controller.
  /// </summary>
  public void setGains(double proportionalGain, double integralGain, double derivativeGain) {
    agxModelSWIGPINVOKE.PidController1D_setGains(swigCPtr, proportionalGain, integralGain, derivativeGain);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getProportionalGain() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getProportionalGain(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProportionalGain(double proportionalGain) {
    agxModelSWIGPINVOKE.PidController1D_setProportionalGain(swigCPtr, proportionalGain);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getIntegralGain() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getIntegralGain(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIntegralGain(double integralGain) {
    agxModelSWIGPINVOKE.PidController1D_setIntegralGain(swigCPtr, integralGain);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getIntegralTime() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getIntegralTime(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIntegralTime(double integralTime) {
    agxModelSWIGPINVOKE.PidController1D_setIntegralTime(swigCPtr, integralTime);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDerivativeGain() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getDerivativeGain(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDerivativeGain(double derivativeGain) {
    agxModelSWIGPINVOKE.PidController1D_setDerivativeGain(swigCPtr, derivativeGain);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDerivativeTime() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getDerivativeTime(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDerivativeTime(double derivativeTime) {
    agxModelSWIGPINVOKE.PidController1D_setDerivativeTime(swigCPtr, derivativeTime);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The frequency is forwarded unchanged; nothing on the managed side rejects zero or negative
  /// values.
  /// </summary>
  public void setFrequency(double frequency) {
    agxModelSWIGPINVOKE.PidController1D_setFrequency(swigCPtr, frequency);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFrequency() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getFrequency(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getError() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getError(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getProportionalTerm() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getProportionalTerm(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getIntegraTerm() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getIntegraTerm(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDerivativeTerm() {
    double ret = agxModelSWIGPINVOKE.PidController1D_getDerivativeTerm(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// deltaTime is forwarded as given, and the returned cost value is computed entirely by the
  /// native call.
  /// </summary>
  public double calculateCostFunctionValue(double deltaTime) {
    double ret = agxModelSWIGPINVOKE.PidController1D_calculateCostFunctionValue(swigCPtr, deltaTime);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the estimator's native handle; a null argument becomes a zero handle through
  /// Derivative.getCPtr. This method does not store the managed Derivative object.
  /// </summary>
  public void setDerivationMethod(PidController1D.Derivative derivationMethod) {
    agxModelSWIGPINVOKE.PidController1D_setDerivationMethod(swigCPtr, PidController1D.Derivative.getCPtr(derivationMethod));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the enum's integer value rather than an object; for example,
  /// DerivationMethod.THREEPOINTSKEWEDSTENCIL reaches native code as 4.
  /// </summary>
  public void setDerivationType(PidController1D.DerivationMethod derivationMethod) {
    agxModelSWIGPINVOKE.PidController1D_setDerivationType(swigCPtr, (int)derivationMethod);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


/// <summary>
/// Base wrapper for a native derivative estimator. Unlike the controller, it derives from
/// agx.Referenced and inherits swigCMemOwn from it, so part of its disposal runs in that base
/// class.
/// </summary>
public class Derivative : agx.Referenced {
  /// <summary>
  /// Handle typed for this class; the base class keeps its own handle to the upcast pointer of the
  /// same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original. Both refer to the same native object, seen as different types.
  /// </summary>
  public Derivative(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.PidController1D_Derivative_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Derivative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must be updated together, this class's own and the base's upcast one, or the two
  /// layers would refer to different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.PidController1D_Derivative_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases as the controller does, then always calls base.Dispose inside the same lock so the
  /// base layer's disposal also runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  try {
	    unreference();
	  } catch (AccessViolationException) {
	    // "Unable to unreference unmanaged objects" -> let native program manage memory
	  }
	}
      } else {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  agxModelSWIGPINVOKE.delete_PidController1D_Derivative(swigCPtr);
	}
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native estimator and takes ownership of it.
  /// </summary>
  public Derivative() : this(agxModelSWIGPINVOKE.new_PidController1D_Derivative(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a time and a value and returns the native result; the two stencil subclasses override it
  /// to call their own native entry points.
  /// </summary>
  public virtual double calculate(double time, double value) {
    double ret = agxModelSWIGPINVOKE.PidController1D_Derivative_calculate(swigCPtr, time, value);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}


/// <summary>
/// Derivative variant whose calculate goes to the five-point-stencil native entry point; its
/// constructor upcasts once more to obtain the pointer type Derivative expects.
/// </summary>
public class DerivativeFivePointStencil : PidController1D.Derivative {
  private HandleRef swigCPtr;

  public DerivativeFivePointStencil(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.PidController1D_DerivativeFivePointStencil_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// new hides Derivative.getCPtr, so the handle returned depends on the static type used at the
  /// call site.
  /// </summary>
  public static new HandleRef getCPtr(DerivativeFivePointStencil obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.PidController1D_DerivativeFivePointStencil_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is shared with the base layers, so once it is cleared here, Derivative's Dispose
  /// (reached through base.Dispose) finds no ownership and only zeroes its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  try {
	    unreference();
	  } catch (AccessViolationException) {
	    // "Unable to unreference unmanaged objects" -> let native program manage memory
	  }
	}
      } else {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  agxModelSWIGPINVOKE.delete_PidController1D_DerivativeFivePointStencil(swigCPtr);
	}
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public DerivativeFivePointStencil() : this(agxModelSWIGPINVOKE.new_PidController1D_DerivativeFivePointStencil(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double calculate(double time, double value) {
    double ret = agxModelSWIGPINVOKE.PidController1D_DerivativeFivePointStencil_calculate(swigCPtr, time, value);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}


/// <summary>
/// Derivative variant whose calculate goes to the three-point skewed stencil native entry point;
/// handles and disposal are layered exactly as in the five-point variant.
/// </summary>
public class DerivativeThreePointSkewedStencil : PidController1D.Derivative {
  private HandleRef swigCPtr;

  public DerivativeThreePointSkewedStencil(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.PidController1D_DerivativeThreePointSkewedStencil_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(DerivativeThreePointSkewedStencil obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.PidController1D_DerivativeThreePointSkewedStencil_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases this layer first, then hands over to Derivative's Dispose, which sees the shared
  /// ownership flag already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  try {
	    unreference();
	  } catch (AccessViolationException) {
	    // "Unable to unreference unmanaged objects" -> let native program manage memory
	  }
	}
      } else {
	if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	  agxModelSWIGPINVOKE.delete_PidController1D_DerivativeThreePointSkewedStencil(swigCPtr);
	}
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public DerivativeThreePointSkewedStencil() : this(agxModelSWIGPINVOKE.new_PidController1D_DerivativeThreePointSkewedStencil(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double calculate(double time, double value) {
    double ret = agxModelSWIGPINVOKE.PidController1D_DerivativeThreePointSkewedStencil_calculate(swigCPtr, time, value);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

  /// <summary>
  /// The explicit numbers matter because setDerivationType casts the member to int; changing a
  /// value changes what native code receives.
  /// </summary>
  public enum DerivationMethod {
    FIRSTORDER = 1,
    FIVEPOINTSTENCIL = 2,
    THREEPOINTSKEWEDSTENCIL = 4
  }

}

}
