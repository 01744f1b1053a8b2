/*
 * Wraps a native point-cloud message behind a managed handle so that managed code can read and
 * write its header, points and channels. Every property and the default constructor call into
 * valtaLixSWIGPINVOKE, then rethrow any exception the native side left pending. The ownership flag
 * given at construction decides whether Dispose frees the native object. Equality and hashing
 * follow the native address, not the wrapper instance.
 */
namespace valtaLix
{

using agx;
using System;
using System.Runtime.InteropServices;

public class SensorMsgsPointCloud : CSBase, IDisposable  {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must release the native object; Dispose clears it before
    /// releasing, so a second Dispose releases nothing.
    /// </summary>
    protected bool swigCMemOwn;
    public SensorMsgsPointCloud(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, which is how a setter hands null to native code.
    /// </summary>
    public static HandleRef getCPtr(SensorMsgsPointCloud obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Wrappers of this type are equal when they hold the same native address; anything else falls
    /// back to base.Equals.
    /// </summary>
    public override bool Equals(System.Object rhs) {
      var lhs = rhs as SensorMsgsPointCloud;
      if (lhs == null)
          return base.Equals(rhs);
      return swigCPtr.Handle == lhs.swigCPtr.Handle;
    }

    public static bool operator == (SensorMsgsPointCloud o1, SensorMsgsPointCloud o2) {
      if ( ReferenceEquals(o1, null) )
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator != (SensorMsgsPointCloud o1, SensorMsgsPointCloud o2) {
      return !(o1 == o2);
    }

    ~SensorMsgsPointCloud() {
      Dispose( false );
    }

    public void Dispose() {
      Dispose( true );
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is not read, so the finalizer and Dispose() run the same steps,
    /// serialized by a lock on this instance.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      lock(this) {
        // Reference-counted objects give up a reference instead of being deleted; in both branches
        // only an owning wrapper with a non-zero handle releases anything.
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
                  valtaLixSWIGPINVOKE.delete_SensorMsgsPointCloud(swigCPtr);
            }
        }
        // Cleared even for non-owning wrappers, so every wrapper is detached from its native
        // address after Dispose.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointCloud_header_get(swigCPtr);
      // The header wrapper is created with its ownership argument false, so it is not handed
      // ownership of the native header; a zero pointer gives null.
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPoint32Vector points {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud_points_set(swigCPtr, GeometryMsgsPoint32Vector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointCloud_points_get(swigCPtr);
      GeometryMsgsPoint32Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsPoint32Vector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SensorMsgsChannelFloat32Vector channels {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointCloud_channels_set(swigCPtr, SensorMsgsChannelFloat32Vector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointCloud_channels_get(swigCPtr);
      SensorMsgsChannelFloat32Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorMsgsChannelFloat32Vector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SensorMsgsPointCloud() : this(valtaLixSWIGPINVOKE.new_SensorMsgsPointCloud(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
