/*
 * Wraps a native wind-and-water parameter object so managed code can set and read pressure drag,
 * viscous drag, lift and buoyancy coefficients and a shape tessellation level. The wrapper keeps
 * the native pointer in swigCPtr, passes it to agxModelSWIGPINVOKE on each call and checks
 * SWIGPendingException afterwards, so native errors surface as managed exceptions. Enum arguments
 * cross as their int values, and returned ints are cast back to the enum. Two static setters act
 * on a controller and a rigid body rather than on an instance. Dispose releases the native object
 * through reference counting when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class WindAndWaterParameters : agx.Referenced {
  /// <summary>
  /// Handle for this derived type; the base class keeps its own upcast pointer, so both must change
  /// together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper is responsible for releasing the native object; the
  /// pointer is upcast natively before the base receives it.
  /// </summary>
  public
    WindAndWaterParameters(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj yields a zero handle, so native calls receive a null pointer rather than a managed
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(WindAndWaterParameters obj) {
    return (obj == null || obj as agx.Referenced == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper at another native object, updating this handle and the base's upcast
  /// handle; updating only one would leave them on different objects.
  /// </summary>
  protected
    void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterParameters_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locks on the instance so two disposes cannot both release the object, and swigCMemOwn is
  /// cleared before the release so a repeated call skips it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            // For reference-counted objects this wrapper drops its reference; an
            // AccessViolationException from that is swallowed so disposal still completes.
            unreference();
          } catch ( System.AccessViolationException )
          {
          }
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that is not reference counted cannot be deleted from here, so this
          // throws; swigCMemOwn is already false, so a later Dispose will not throw again.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }

      // The handle is cleared before the base disposes, so later getCPtr calls return a zero
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: the resolution for a tessellation level is computed natively from the enum's int
  /// value.
  /// </summary>
  public static double shapeTessellationLevelToResolution(ShapeTessellation tessellationLevel) {
    double ret = agxModelSWIGPINVOKE.WindAndWaterParameters_shapeTessellationLevelToResolution((int)tessellationLevel);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCoefficient(Coefficient type, double coefficient) {
    agxModelSWIGPINVOKE.WindAndWaterParameters_setCoefficient(swigCPtr, (int)type, coefficient);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCoefficient(Coefficient type) {
    double ret = agxModelSWIGPINVOKE.WindAndWaterParameters_getCoefficient(swigCPtr, (int)type);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: applies the coefficient to one rigid body through the controller, not to this
  /// instance's stored parameters.
  /// </summary>
  public static void setHydrodynamicCoefficient(WindAndWaterController controller, agx.RigidBody rb, Coefficient type, double coefficient) {
    agxModelSWIGPINVOKE.WindAndWaterParameters_setHydrodynamicCoefficient(WindAndWaterController.getCPtr(controller), agx.RigidBody.getCPtr(rb), (int)type, coefficient);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setAerodynamicCoefficient(WindAndWaterController controller, agx.RigidBody rb, Coefficient type, double coefficient) {
    agxModelSWIGPINVOKE.WindAndWaterParameters_setAerodynamicCoefficient(WindAndWaterController.getCPtr(controller), agx.RigidBody.getCPtr(rb), (int)type, coefficient);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShapeTessellationLevel(ShapeTessellation tessellation) {
    agxModelSWIGPINVOKE.WindAndWaterParameters_setShapeTessellationLevel(swigCPtr, (int)tessellation);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeTessellation getShapeTessellationLevel() {
    int ret = agxModelSWIGPINVOKE.WindAndWaterParameters_getShapeTessellationLevel(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (ShapeTessellation)ret;
  }

  public agxCollide.Shape getShape() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterParameters_getShape(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null. Otherwise a Shape wrapper is taken from the object pool and
    // repointed at cPtr with the ownership flag false, instead of a new wrapper being allocated.
    agxCollide.Shape ret = (cPtr == global::System.IntPtr.Zero) ? null : agxCollide.Shape.GetObjectPool().GetItem();
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Members cross as int values 0 to 3 in declaration order, so reordering them changes what the
  /// native side receives.
  /// </summary>
  public enum Coefficient {
    PRESSURE_DRAG,
    VISCOUS_DRAG,
    LIFT,
    BUOYANCY
  }

  public enum ShapeTessellation {
    LOW,
    MEDIUM,
    HIGH,
    ULTRA_HIGH,
    /// <summary>
    /// An alias equal to MEDIUM (value 1), not a fifth level, so casting a native 1 back gives
    /// MEDIUM.
    /// </summary>
    DEFAULT_TESSELLATION = MEDIUM
  }

}

}
