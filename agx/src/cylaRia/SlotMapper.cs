/*
 * Wraps a native object whose lifetime follows the cMemoryOwn flag. When the object is owned,
 * Dispose either drops one reference or deletes it, depending on isReferencedClass. Each operation
 * passes swigCPtr and the unwrapped argument pointers to a cylaRiaSWIGPINVOKE entry point, then
 * rethrows any exception the native side left pending on this thread. The argument's static type
 * picks the _SWIG_0 entry point for Rotational states and _SWIG_1 for Translational ones.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native slot mapper for a tallatra, with pack, unpack, reserve, split and
/// move for rotational and translational 1-DOF dimension states.
/// </summary>
public class SlotMapper : agx.Referenced {
  /// <summary>
  /// Pointer typed as SlotMapper, used by its own entry points; the base class receives the pointer
  /// converted by SlotMapper_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose releases the native object; the public PowerLine constructor
  /// passes true.
  /// </summary>
  public SlotMapper(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.SlotMapper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlotMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces both pointers together, so the SlotMapper pointer and the upcast base pointer keep
  /// referring to the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.SlotMapper_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so that two threads cannot both release the object. swigCMemOwn is
  /// cleared before releasing, so a second Dispose finds nothing owned and only resets the field
  /// and calls the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Swallowing AccessViolationException here lets Dispose go on to clear the pointer and
            // call the base.
            unreference();
          }
          catch (System.AccessViolationException) {
            // Internal object has been freed prematurely.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Objects that are not reference counted are deleted outright through the native
          // destructor entry point.
          cylaRiaSWIGPINVOKE.delete_SlotMapper(swigCPtr);
        }
      }
      // Zeroing the handle makes any later call pass a null pointer rather than a released one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object. A null powerLine reaches native code as a zero pointer,
  /// and any native error is thrown here once construction returns.
  /// </summary>
  public SlotMapper(PowerLine powerLine) : this(cylaRiaSWIGPINVOKE.new_SlotMapper(PowerLine.getCPtr(powerLine)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each method below forwards its call and then checks Pending, so a native error surfaces as the
  /// matching .NET exception before the method returns; a null dimension is sent as a zero pointer.
  /// </summary>
  public void pack(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_pack__SWIG_0(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pack(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_pack__SWIG_1(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unpack(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_unpack__SWIG_0(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unpack(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_unpack__SWIG_1(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reserve(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_reserve__SWIG_0(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reserve(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_reserve__SWIG_1(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void split(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_split__SWIG_0(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void split(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t dimension) {
    cylaRiaSWIGPINVOKE.SlotMapper_split__SWIG_1(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t.getCPtr(dimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The slot byte is passed unchanged, so only values 0 to 255 can be given; a null body becomes a
  /// zero pointer.
  /// </summary>
  public void move(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t dimension, agx.RigidBody body, byte slot) {
    cylaRiaSWIGPINVOKE.SlotMapper_move__SWIG_0(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Rotational_t.getCPtr(dimension), agx.RigidBody.getCPtr(body), slot);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void move(SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t dimension, agx.RigidBody body, byte slot) {
    cylaRiaSWIGPINVOKE.SlotMapper_move__SWIG_1(swigCPtr, SWIGTYPE_p_cylaRia__detail__DimensionState1DofT_Translational_t.getCPtr(dimension), agx.RigidBody.getCPtr(body), slot);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
