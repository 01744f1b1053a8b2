/*
 * Holds parameters for a field of Gaussian bumps: area size, width and height intervals, a count
 * of dimples, periodicity per axis and a maximum height. Every property reads or writes the field
 * on the native object directly, so no value is cached in managed memory. Equality and hashing go
 * by native pointer, so two wrappers over one native object are equal. An owned native object is
 * released once, through either Dispose or the finalizer.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class GaussianFunctionSettings : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object; it is cleared
  /// before the release so the release happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public GaussianFunctionSettings(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GaussianFunctionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the pointer is replaced; the ownership flag keeps its old value.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing the pointer keeps the hash consistent with Equals, which also compares pointers.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers built on the same cPtr return true here; any other type falls back to
  /// the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is GaussianFunctionSettings asGaussianFunctionSettings) {
      return (swigCPtr.Handle == asGaussianFunctionSettings.swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// Two nulls compare equal; otherwise the result comes from Equals on the left operand.
  /// </summary>
  public static bool operator ==(GaussianFunctionSettings o1, GaussianFunctionSettings o2) {
    if (o1 is null)
      return o2 is null;
    else
      return o1.Equals(o2);
  }

  public static bool operator !=(GaussianFunctionSettings o1, GaussianFunctionSettings o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GaussianFunctionSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent calls. A referenced object drops one reference, and any other
  /// owned object is deleted natively. Either way the handle is then zeroed, and later calls find
  /// no ownership and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_GaussianFunctionSettings(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each shorter overload below calls a distinct native constructor taking fewer arguments; values
  /// for the omitted trailing arguments are chosen on the native side.
  /// </summary>
  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y, double max_Height) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_0(size, widthInter, heightInter, num, periodic_x, periodic_y, max_Height), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_1(size, widthInter, heightInter, num, periodic_x, periodic_y), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_2(size, widthInter, heightInter, num, periodic_x), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_3(size, widthInter, heightInter, num), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings() : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_4(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter returns the native value each time it is read, so changes made through another
  /// wrapper of the same object are visible.
  /// </summary>
  public agx.Vec2 areaSize {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_areaSize_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec2 ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_areaSize_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec2 widthInterval {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_widthInterval_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec2 ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_widthInterval_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec2 heightInterval {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_heightInterval_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec2 ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_heightInterval_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned, so a negative count cannot be passed in from managed code.
  /// </summary>
  public uint numDimples {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_numDimples_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_numDimples_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool periodic_X {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_X_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_X_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool periodic_Y {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_Y_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_Y_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double maxHeight {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_maxHeight_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_maxHeight_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}
}
