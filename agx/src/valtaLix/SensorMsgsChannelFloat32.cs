/*
 * Wraps a native record holding a name and a float vector, and reads and writes both through
 * valtaLixSWIGPINVOKE calls that are followed by a pending-exception check. Equality, hashing and
 * disposal work as they do for the other wrappers: all keyed on the native address, with release
 * only when the wrapper owns the record.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsChannelFloat32 : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper's Dispose releases cPtr.
  /// </summary>
  public SensorMsgsChannelFloat32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorMsgsChannelFloat32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SensorMsgsChannelFloat32 magicObj = rhs as SensorMsgsChannelFloat32;
    // Compares native addresses, so distinct wrappers over one pointer are equal.
    return magicObj == null ? base.Equals(rhs) : swigCPtr.Handle == magicObj.swigCPtr.Handle;
  }

  public static bool operator == (SensorMsgsChannelFloat32 o1, SensorMsgsChannelFloat32 o2) {
    if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    } else {
      return o1.Equals(o2);
    }
  }

  public static bool operator != (SensorMsgsChannelFloat32 o1, SensorMsgsChannelFloat32 o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsChannelFloat32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

	protected virtual void Dispose(bool disposing)
	{
		// Prevents two threads disposing this wrapper from both releasing the record.
		lock(this)
		{
			if(isReferencedClass())
			{
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
				{
					swigCMemOwn = false;
          try {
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
					// Runs only for an owned, non-zero handle; the flag is cleared before it runs.
					valtaLixSWIGPINVOKE.delete_SensorMsgsChannelFloat32(swigCPtr);
				}
			}
			// A zeroed handle makes any later native call receive a null pointer.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

  public string name {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsChannelFloat32_name_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = valtaLixSWIGPINVOKE.SensorMsgsChannelFloat32_name_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FloatStdVector values {
    set {
      // The values vector is passed by handle, so no managed copy of the floats is made here.
      valtaLixSWIGPINVOKE.SensorMsgsChannelFloat32_values_set(swigCPtr, FloatStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsChannelFloat32_values_get(swigCPtr);
      // Each read returns a new non-owning wrapper, or null when the native pointer is zero.
      FloatStdVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new FloatStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record; Dispose or the finalizer releases it.
  /// </summary>
  public SensorMsgsChannelFloat32() : this(valtaLixSWIGPINVOKE.new_SensorMsgsChannelFloat32(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
