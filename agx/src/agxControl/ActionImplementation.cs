/*
 * Wraps a native action object so managed code can use it. Each method passes the stored handle to
 * a native entry point through agxControlSWIGPINVOKE, then rethrows any exception the native side
 * left pending. The wrapper holds two views of one native pointer: the unconverted one here and an
 * upcast one in the agx.Referenced base. Dispose ends its lifetime, either dropping a reference or
 * refusing to destroy the native object.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ActionImplementation : agx.Referenced {
  /// <summary>
  /// Pointer to the native object as this class's own type. HandleRef keeps the wrapper from being
  /// collected while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper must release the native object. The base
  /// receives the pointer converted by ActionImplementation_SWIGUpcast, while this class keeps the
  /// unconverted one.
  /// </summary>
  public ActionImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ActionImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActionImplementation obj) {
    // A null wrapper maps to a zero handle, so a call such as visit with a null end passes a null
    // pointer to the native side instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    // Both stored pointers are replaced together; updating only one would leave this class and its
    // base addressing different native objects.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ActionImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both releasing the same native object.
    lock(this) {
      if (isReferencedClass())  {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared before unreference, so a second Dispose skips this branch. An
          // AccessViolationException from the native call is swallowed so disposal can continue.
          try { unreference(); } catch(AccessViolationException) { }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared before the throw, so a repeated Dispose does not throw again and
          // leaves the native object in place.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, getCPtr returns a zero handle rather than the released pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending-exception check runs after
  /// constructor chaining, so a native failure surfaces as an exception from this constructor.
  /// </summary>
  public ActionImplementation(double time) : this(agxControlSWIGPINVOKE.new_ActionImplementation(time), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void trigger(double time) {
    agxControlSWIGPINVOKE.ActionImplementation_trigger__SWIG_0(swigCPtr, time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void trigger() {
    agxControlSWIGPINVOKE.ActionImplementation_trigger__SWIG_1(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTime() {
    // The value is read before the check, but it is never returned when a native exception is
    // pending.
    double ret = agxControlSWIGPINVOKE.ActionImplementation_getTime(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void visit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, double time) {
    agxControlSWIGPINVOKE.ActionImplementation_visit__SWIG_0(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, ActionImplementation end, double time) {
    // end may be null; getCPtr then sends a zero handle.
    agxControlSWIGPINVOKE.ActionImplementation_visit__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), ActionImplementation.getCPtr(end), time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__CallbackActionImplementation begin, double time) {
    // The four dispatchVisit overloads differ only in the type of begin, which picks the native
    // entry point at compile time.
    agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_0(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__CallbackActionImplementation.getCPtr(begin), time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t begin, double time) {
    agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t.getCPtr(begin), time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t begin, double time) {
    agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_2(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t.getCPtr(begin), time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_t begin, double time) {
    agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_3(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_t.getCPtr(begin), time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
