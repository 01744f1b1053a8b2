namespace agxModel {

using System;
using System.Runtime.InteropServices;


/// <summary>
/// Material data for a beam model: Young's modulus, Poisson's ratio and damping time, held in a
/// reference-counted native object.
/// </summary>
public class BeamModelProperties : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for the base class while swigCPtr keeps the BeamModelProperties view
  /// used by the calls below.
  /// </summary>
  public BeamModelProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.BeamModelProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native setter sends a null pointer.
  /// </summary>
  public static HandleRef getCPtr(BeamModelProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived and base handles are replaced together so both always refer to the same native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef( this, cPtr );
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.BeamModelProperties_SWIGUpcast(cPtr));
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is dropped before the release so a repeated Dispose does not unreference
          // twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // Accessing already deleted C++ object
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before throwing so a second Dispose does not throw again.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper and is released when it is disposed.
  /// </summary>
  public BeamModelProperties() : this(agxModelSWIGPINVOKE.new_BeamModelProperties__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates owned properties from the two material constants; any native error is raised here as a
  /// managed exception.
  /// </summary>
  public BeamModelProperties(double youngsModulus, double poissonsRatio) : this(agxModelSWIGPINVOKE.new_BeamModelProperties__SWIG_1(youngsModulus, poissonsRatio), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Set the Young's modulus for the beam model. The Young's modulus is the
/// relationship between stress and strain in the material, where F = kx
/// and F is the applied stress and x is the resulting strain.
/// </summary>
/// <param name="youngsModulus">The beams Young's modulus.</param>
  public void setYoungsModulus(double youngsModulus) {
    agxModelSWIGPINVOKE.BeamModelProperties_setYoungsModulus(swigCPtr, youngsModulus);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getYoungsModulus() {
    double ret = agxModelSWIGPINVOKE.BeamModelProperties_getYoungsModulus(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoissonsRatio(double poissonsRatio) {
    agxModelSWIGPINVOKE.BeamModelProperties_setPoissonsRatio(swigCPtr, poissonsRatio);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPoissonsRatio() {
    double ret = agxModelSWIGPINVOKE.BeamModelProperties_getPoissonsRatio(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Set the damping time used for the segment amortization.
/// </summary>
/// <param name="dampingTime">Damping time in seconds.</param>
  public void setDampingTime(double dampingTime) {
    agxModelSWIGPINVOKE.BeamModelProperties_setDampingTime(swigCPtr, dampingTime);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Returns the beam model damping time.
/// </summary>
/// <returns>The damping time.</returns>
  public double getDampingTime() {
    double ret = agxModelSWIGPINVOKE.BeamModelProperties_getDampingTime(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
