/*
 * Exposes a native battery-state record to managed code. Each property forwards a get or set to a
 * matching valtaLixSWIGPINVOKE entry point, passing the HandleRef held in swigCPtr, and then
 * rethrows any exception the native call left pending. The parameterless constructor creates a new
 * native record and owns it, while the (IntPtr, bool) constructor wraps an existing pointer with
 * whatever ownership the caller states. Equality and hashing follow the native address, not the
 * managed reference. Dispose, called directly or by the finalizer, releases an owned record once
 * and then zeroes the handle, so any later property call passes a null pointer.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsBatteryState : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call, so the finalizer cannot release the record in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native record; Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps cPtr as given; if two wrappers over the same pointer were both created with cMemoryOwn
  /// true, each one's Dispose would release the same record.
  /// </summary>
  public SensorMsgsBatteryState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorMsgsBatteryState obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // the managed side raising NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps only the address: the ownership flag stays as it was and the previous pointer is not
  /// released, so the caller has to deal with both.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so it agrees with Equals; because Dispose zeroes the handle, a
  /// wrapper's hash code changes once it is disposed.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SensorMsgsBatteryState magicObj = rhs as SensorMsgsBatteryState;
    // Two wrappers built from the same IntPtr compare equal even though they are different managed
    // objects; a null rhs, or one of another type, falls back to base.Equals.
    return magicObj == null ? base.Equals(rhs) : swigCPtr.Handle == magicObj.swigCPtr.Handle;
  }

  public static bool operator == (SensorMsgsBatteryState o1, SensorMsgsBatteryState o2) {
    // The reference check runs first so a null o1 never reaches o1.Equals: null == null gives
    // true, and null == non-null gives false.
    if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    } else {
      return o1.Equals(o2);
    }
  }

  public static bool operator != (SensorMsgsBatteryState o1, SensorMsgsBatteryState o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// On the finalizer path disposing is false, but the body ignores that flag and performs the same
  /// release as an explicit Dispose.
  /// </summary>
  ~SensorMsgsBatteryState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The release has already run, so the finalizer no longer needs to.
    System.GC.SuppressFinalize(this);
  }

	protected virtual void Dispose(bool disposing)
	{
		// Locking the wrapper keeps two concurrent Dispose calls from both passing the ownership
		// check and releasing the record twice.
		lock(this)
		{
			// isReferencedClass and unreference come from agx.CSBase; when the former returns
			// true, the record is released through unreference instead of the delete entry point.
			if(isReferencedClass())
			{
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
				{
					// Cleared before the release call, so a later Dispose skips the release even
					// if this one throws.
					swigCMemOwn = false;
          // An AccessViolationException from unreference is swallowed, so disposal still goes on
          // to zero the handle below.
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
					// Reached only for an owned, non-zero pointer; wrappers created with
					// cMemoryOwn false skip this and leave the record in place.
					valtaLixSWIGPINVOKE.delete_SensorMsgsBatteryState(swigCPtr);
				}
			}
			// Zeroed whether or not anything was released, so getCPtr and every property see
			// IntPtr.Zero from now on.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      // If the native call left an exception pending, it is retrieved and thrown here, so the
      // setter never returns normally after a native failure.
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_header_get(swigCPtr);
      // A zero pointer yields null; otherwise every get builds a new StdMsgsHeader wrapper with
      // cMemoryOwn false, so it does not claim ownership of the pointer.
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float voltage {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_voltage_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Reads the native field on every access; the wrapper caches nothing, so two reads can
      // differ if native code changes the field in between.
      float ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_voltage_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float temperature {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_temperature_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_temperature_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float current {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_current_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_current_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float charge {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_charge_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_charge_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float capacity {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_capacity_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_capacity_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float design_capacity {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_design_capacity_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_design_capacity_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float percentage {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_percentage_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_percentage_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte power_supply_status {
    set {
      // The byte goes across unchecked, so any value from 0 to 255 reaches the native field.
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_power_supply_status_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_power_supply_status_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte power_supply_health {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_power_supply_health_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_power_supply_health_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte power_supply_technology {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_power_supply_technology_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_power_supply_technology_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool present {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_present_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_present_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FloatStdVector cell_voltage {
    set {
      // Passes the vector wrapper's handle, so the native setter works with that vector's native
      // storage and no managed list is converted.
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_cell_voltage_set(swigCPtr, FloatStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_cell_voltage_get(swigCPtr);
      // As with header, each read returns a new non-owning FloatStdVector wrapper, or null when
      // the native getter gives a zero pointer.
      FloatStdVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new FloatStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FloatStdVector cell_temperature {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_cell_temperature_set(swigCPtr, FloatStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_cell_temperature_get(swigCPtr);
      FloatStdVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new FloatStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string location {
    set {
      // The string is handed to the P/Invoke declaration as it is, null included; any conversion
      // happens in that declaration.
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_location_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_location_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string serial_number {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsBatteryState_serial_number_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = valtaLixSWIGPINVOKE.SensorMsgsBatteryState_serial_number_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates the native record first, then chains to the wrapping constructor with ownership true,
  /// so Dispose or the finalizer will release it.
  /// </summary>
  public SensorMsgsBatteryState() : this(valtaLixSWIGPINVOKE.new_SensorMsgsBatteryState(), true) {
    // Checked after the chained constructor has run, so an exception left pending by the native
    // creation is thrown from this constructor.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
