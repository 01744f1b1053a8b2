/*
 * Gives managed code access to a native point-cloud message that holds a header, a
 * field-descriptor vector, a byte vector, four uint sizes and steps, and two bool flags. Scalar
 * properties pass uint and bool values straight through to native getters and setters. Object
 * properties exchange native handles and wrap returned pointers with ownership set to false. After
 * every native call the pending-exception slot is checked and its exception rethrown. Lifetime,
 * equality and hashing follow the same handle rules as the other message wrappers: ownership is
 * fixed at construction and comparison is by native address.
 */
namespace valtaLix
{

using agx;
using System;
using System.Runtime.InteropServices;

public class SensorMsgsPointCloud2 : CSBase, IDisposable  {
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose releases the native message; the default constructor sets it, while
    /// wrappers built from a pointer with cMemoryOwn false never release anything.
    /// </summary>
    protected bool swigCMemOwn;
    public SensorMsgsPointCloud2(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SensorMsgsPointCloud2 obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Swaps in a new native address without touching swigCMemOwn, so the current ownership flag
    /// then applies to the new pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Since the hash comes from the native address, a wrapper disposed while stored as a
    /// dictionary key hashes differently from when it was added, and all disposed wrappers share
    /// one hash.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(System.Object rhs) {
      var lhs = rhs as SensorMsgsPointCloud2;
      if (lhs == null)
          return base.Equals(rhs);
      return swigCPtr.Handle == lhs.swigCPtr.Handle;
    }

    /// <summary>
    /// A null left side equals only a null right side; otherwise Equals decides, so two disposed
    /// wrappers, both at address zero, compare equal.
    /// </summary>
    public static bool operator == (SensorMsgsPointCloud2 o1, SensorMsgsPointCloud2 o2) {
      if ( ReferenceEquals(o1, null) )
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator != (SensorMsgsPointCloud2 o1, SensorMsgsPointCloud2 o2) {
      return !(o1 == o2);
    }

    ~SensorMsgsPointCloud2() {
      Dispose( false );
    }

    public void Dispose() {
      // Finalization is suppressed after explicit disposal because the native object has already
      // been released or was never owned.
      Dispose( true );
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock(this) {
        if (this.isReferencedClass())
        {
            if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero))
            {
                  swigCMemOwn = false;
                  try
                  {
                   unreference();
                  }
                  catch (AccessViolationException)
                  {
                      //workaround for asynchronous access on destruction
                  }
            }
        }
        else
        {
            if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero))
            {
                  swigCMemOwn = false;
                  valtaLixSWIGPINVOKE.delete_SensorMsgsPointCloud2(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }

  public StdMsgsHeader header { 
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint height { 
    set {
      // Nothing in this setter checks height or width against the length of data, so keeping them
      // consistent is up to the caller.
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_height_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_height_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint width { 
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_width_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read is a fresh native call; nothing is cached on the managed side.
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_width_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SensorMsgsPointFieldVector fields {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_fields_set(swigCPtr, SensorMsgsPointFieldVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_fields_get(swigCPtr);
      // The field-vector wrapper is created with its ownership argument false; a zero pointer
      // gives null.
      SensorMsgsPointFieldVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorMsgsPointFieldVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool is_bigendian { 
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_is_bigendian_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_is_bigendian_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint point_step { 
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_point_step_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_point_step_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint row_step { 
    set {
      // Like point_step, the value is stored as given; this setter derives nothing from width or
      // point_step.
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_row_step_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_row_step_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public UInt8StdVector data {
    set {
      // Passing null sends a zero handle through UInt8StdVector.getCPtr; how that is handled is
      // left to the native setter.
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_data_set(swigCPtr, UInt8StdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_data_get(swigCPtr);
      // Two reads give two distinct wrapper objects; == between them is true exactly when the
      // native getter returned the same address both times.
      UInt8StdVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new UInt8StdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool is_dense { 
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_is_dense_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = valtaLixSWIGPINVOKE.SensorMsgsPointCloud2_is_dense_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native message and takes ownership of it, then rethrows any native error
  /// raised during creation.
  /// </summary>
  public SensorMsgsPointCloud2() : this(valtaLixSWIGPINVOKE.new_SensorMsgsPointCloud2(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
