using System;
using System.Runtime.InteropServices;

namespace valsaLor {
  /**
  The Accumulator is a FlowUnit that can be used to define a releif pressure level.
  */
  public class Accumulator : FlowUnit
  {
    /// <summary>
    /// Pointer to the native Accumulator itself; the base class keeps the upcast FlowUnit pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The native pointer is upcast before it is passed to the base, so the base stores a pointer
    /// of its own native type.
    /// </summary>
    public Accumulator (IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.Accumulator_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr (Accumulator obj)
    {
      return (obj == null) ? new HandleRef(null,IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Both stored pointers have to be replaced together, or this wrapper and its base would refer
    /// to different native objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.Accumulator_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// For reference-counted objects, disposal drops this wrapper's reference instead of deleting
    /// the object. Clearing swigCMemOwn first means a second Dispose does nothing.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      lock(this)
      {
        if (isReferencedClass())
        {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try {
              // An access violation while unreferencing is swallowed, so disposal still reaches
              // base.Dispose.
              unreference();
            } catch(AccessViolationException) {
            }
          }
        }
        else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          // Objects that are not reference-counted cannot be destroyed from managed code, so
          // disposing one that this wrapper owns throws.
          throw new MethodAccessException("C++ destructor does not have public access");
        }

        base.Dispose(disposing);
      }
    }

    /**
    Construct a new Accumulator.
    \param length - the Length of the accumulator's connection hose [m].
    \param area - the cross sectional area of the accumulator [m^2].
    \param fluidDenstiy - the density of the fluid in the accumulator [KG/m^3]
    \param springConstant - the stiffness of the accumulator spring
    */
    public Accumulator(double length, double area, double fluidDensity, double springConstant) : this(valsaLorSWIGPINVOKE.new_Accumulator(length, area, fluidDensity, springConstant), true) {
      if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    \return the stiffness of the accumulator spring [Pa/m]
    */
    public double getSpringConstant() {
      double ret = valsaLorSWIGPINVOKE.Accumulator_getSpringConstant(swigCPtr);
      if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    \return the Accumulator Constraint.
    */
    public SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint getAccumulatorConstraint() {
      // The returned wrapper does not own the constraint, which stays with the native accumulator.
      // A zero pointer gives null.
      IntPtr cPtr = valsaLorSWIGPINVOKE.Accumulator_getAccumulatorConstraint(swigCPtr);
      SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint(cPtr, false);
      if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
