/*
 * Gives managed code access to a native camera-info record made of image size, a distortion model
 * name and coefficients, three raw double pointers, binning factors and a region of interest.
 * Every property makes one valtaLixSWIGPINVOKE call with the stored handle and then rethrows any
 * pending native exception. Getters for object-typed fields return new wrappers that do not own
 * their pointer, or null when the pointer is zero. Ownership is fixed at construction and released
 * once by Dispose or the finalizer, which also zero the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsCameraInfo : agx.CSBase, IDisposable {
  /// <summary>
  /// Address of the wrapped native record; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose releases the native record; a wrapper built over a borrowed pointer
  /// carries false here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer without copying; cMemoryOwn true makes this wrapper responsible for the
  /// release.
  /// </summary>
  public SensorMsgsCameraInfo(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Replaces the address but neither releases the old pointer nor changes swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, which lets the setters of other types accept a null
  /// SensorMsgsCameraInfo.
  /// </summary>
  public static HandleRef getCPtr(SensorMsgsCameraInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override int GetHashCode() {
    // Consistent with Equals because both use the native address; a disposed wrapper hashes like
    // IntPtr.Zero.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SensorMsgsCameraInfo magicObj = rhs as SensorMsgsCameraInfo;
    // Equal wrappers share a native address, so two get calls on a parent that return this type
    // compare equal if the native getter returns the same pointer.
    return magicObj == null ? base.Equals(rhs) : swigCPtr.Handle == magicObj.swigCPtr.Handle;
  }

  public static bool operator == (SensorMsgsCameraInfo o1, SensorMsgsCameraInfo o2) {
    // A null left operand is handled here because o1.Equals would throw on it.
    if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    } else {
      return o1.Equals(o2);
    }
  }

  public static bool operator != (SensorMsgsCameraInfo o1, SensorMsgsCameraInfo o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SensorMsgsCameraInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

	protected virtual void Dispose(bool disposing)
	{
		// Serializes disposal on this wrapper so the ownership flag is tested and cleared by one
		// thread at a time.
		lock(this)
		{
			if(isReferencedClass())
			{
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
				{
					// Clearing the flag first is what makes a second Dispose a no-op.
					swigCMemOwn = false;
          try {
            // The release goes through agx.CSBase's unreference, and an access violation raised
            // there is ignored.
            unreference();
          } catch (AccessViolationException) {
          }
				}
			}
			else
			{
				if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
				{
					swigCMemOwn = false;
					// Deletes the native record only when this wrapper owns it and the handle is
					// not already zero.
					valtaLixSWIGPINVOKE.delete_SensorMsgsCameraInfo(swigCPtr);
				}
			}
			// From here on, every property forwards a null handle.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_header_get(swigCPtr);
      // A new non-owning wrapper is created on each read; keeping it after this object is disposed
      // relies on the pointer still being valid.
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint height {
    set {
      // Any uint value is passed through, 0 included; the managed side does no range check.
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_height_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_height_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint width {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_width_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_width_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke declaration on each set and get; nothing is stored in
  /// the wrapper.
  /// </summary>
  public string distortion_model {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_distortion_model_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_distortion_model_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DoubleStdVector d {
    set {
      // Takes the DoubleStdVector's handle, so the coefficients travel as native storage instead
      // of a managed array.
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_d_set(swigCPtr, DoubleStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_d_get(swigCPtr);
      // Zero pointer gives null; otherwise the result is a new DoubleStdVector created with
      // cMemoryOwn false.
      DoubleStdVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new DoubleStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_double k {
    set {
      // The setter passes the pointer held by the SWIGTYPE_p_double wrapper as it is; the managed
      // side does not check its length.
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_k_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_k_get(swigCPtr);
      // Wraps the raw pointer returned for k without owning it; the shown code gives no element
      // count for it.
      SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_double r {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_r_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_r_get(swigCPtr);
      // Same non-owning wrapping as k, applied to the pointer returned for r.
      SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_double p {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_p_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_p_get(swigCPtr);
      // Same non-owning wrapping as k, applied to the pointer returned for p.
      SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint binning_x {
    set {
      // binning_x and binning_y are set independently; each one is a separate native call.
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_binning_x_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_binning_x_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint binning_y {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_binning_y_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_binning_y_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SensorMsgsRegionOfInterest roi {
    set {
      // Passes the region-of-interest wrapper's handle to the native setter.
      valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_roi_set(swigCPtr, SensorMsgsRegionOfInterest.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsCameraInfo_roi_get(swigCPtr);
      // Yields null for a zero pointer, otherwise a new SensorMsgsRegionOfInterest wrapper built
      // with cMemoryOwn false.
      SensorMsgsRegionOfInterest ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorMsgsRegionOfInterest(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record through new_SensorMsgsCameraInfo and takes ownership of it.
  /// </summary>
  public SensorMsgsCameraInfo() : this(valtaLixSWIGPINVOKE.new_SensorMsgsCameraInfo(), true) {
    // Throws any exception the native allocation left pending once the wrapping constructor has
    // finished.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
