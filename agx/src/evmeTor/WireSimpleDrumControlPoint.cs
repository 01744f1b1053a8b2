/*
 * Wraps one native drum control point record (a cylindrical coordinate, a rest length and a
 * current length) behind a managed handle, with field-style properties that read and write the
 * native members directly. Constructors create the native object and take ownership of it, while
 * Assign and the coordinate getter hand out wrappers that do not own what they point at. Equality
 * and hashing compare native addresses, so two wrappers over the same native object are equal.
 * Dispose either drops a reference or deletes the native object, but only when this wrapper owns
 * it. It then zeroes the handle, so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

/**
  <summary>WireSimpleDrumControlPoint holds the state of one rope-drum contact: its coordinate,
rest length and current length.
  </summary>
*/
public class WireSimpleDrumControlPoint : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; a HandleRef keeps this wrapper reachable for the length
  /// of each P/Invoke call that receives it.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only when disposing this wrapper must release the native object; it is cleared before the
  /// release so that a second Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose later releases it.
  /// </summary>
  public WireSimpleDrumControlPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(WireSimpleDrumControlPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address without touching swigCMemOwn, so the caller stays responsible for
  /// ownership of the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Hashes the native address so that it agrees with Equals: wrappers over the same object land in
  /// the same bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// A wrapper equals another wrapper of this type holding the same native address, even if they
  /// are different managed objects; any other argument, including null, falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    WireSimpleDrumControlPoint rhsCast = rhs as WireSimpleDrumControlPoint;
    if (rhsCast != null)
    {
      return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
    }
    else
    {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// ReferenceEquals is used for the null test because comparing with == here would call this
  /// operator again; null == null is true, and null against a non-null wrapper is false.
  /// </summary>
  public static bool operator ==(WireSimpleDrumControlPoint o1, WireSimpleDrumControlPoint o2) {
    if (ReferenceEquals(o1, null))
    {
      return ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(WireSimpleDrumControlPoint o1, WireSimpleDrumControlPoint o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, and the same Dispose(bool) body runs whether cleanup comes from
  /// the finalizer or from an explicit call.
  /// </summary>
  ~WireSimpleDrumControlPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side has already been released, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from releasing the same pointer twice.
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of deleting them outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
        // The handle is zeroed even when this wrapper did not own the object, so it no longer
        // points at native memory after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        return;
      }
      // Non-referenced objects owned by this wrapper are deleted on the native side; non-owning
      // wrappers leave the object alone.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        evmeTorSWIGPINVOKE.delete_WireSimpleDrumControlPoint(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

	/// <summary>
	/// Creates a native control point with native default values; this wrapper owns it.
	/// </summary>
	public WireSimpleDrumControlPoint() : this(evmeTorSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_0(), true) {
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Creates a control point at position with the given rest and current lengths, owned by this
	/// wrapper.
	/// </summary>
	public WireSimpleDrumControlPoint(agx.Vec3 position, double rest, double current) : this(evmeTorSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_1(position, rest, current), true) {
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Copy constructor: the native side builds a new object from p, and this wrapper owns the
	/// copy.
	/// </summary>
	public WireSimpleDrumControlPoint(WireSimpleDrumControlPoint p) : this(evmeTorSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_2(WireSimpleDrumControlPoint.getCPtr(p)), true) {
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Copies p into this native object; the returned wrapper is non-owning (false), so disposing
	/// it never frees the native object it refers to.
	/// </summary>
	public WireSimpleDrumControlPoint Assign(WireSimpleDrumControlPoint p) {
		WireSimpleDrumControlPoint ret = new WireSimpleDrumControlPoint(evmeTorSWIGPINVOKE.WireSimpleDrumControlPoint_Assign(swigCPtr, WireSimpleDrumControlPoint.getCPtr(p)), false);
		if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public CylindricalCoordinateRPY coordinate {
		set {
			evmeTorSWIGPINVOKE.WireSimpleDrumControlPoint_coordinate_set(swigCPtr, CylindricalCoordinateRPY.getCPtr(value));
			if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		} 
		get {
			IntPtr cPtr = evmeTorSWIGPINVOKE.WireSimpleDrumControlPoint_coordinate_get(swigCPtr);
			// The returned wrapper refers to native memory without owning it, and is null when the
			// native getter yields a zero pointer.
			CylindricalCoordinateRPY ret = (cPtr == IntPtr.Zero) ? null : new CylindricalCoordinateRPY(cPtr, false);
			if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		} 
	}

	/// <summary>
	/// Both length properties read and write plain doubles on the native record; no range check
	/// happens on this side.
	/// </summary>
	public double restLength {
		set {
			evmeTorSWIGPINVOKE.WireSimpleDrumControlPoint_restLength_set(swigCPtr, value);
			if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		} 
		get {
			double ret = evmeTorSWIGPINVOKE.WireSimpleDrumControlPoint_restLength_get(swigCPtr);
			if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		} 
	}

	public double currentLength {
		set {
			evmeTorSWIGPINVOKE.WireSimpleDrumControlPoint_currentLength_set(swigCPtr, value);
			if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
		} 
		get {
			double ret = evmeTorSWIGPINVOKE.WireSimpleDrumControlPoint_currentLength_get(swigCPtr);
			if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		} 
	}
}

}
