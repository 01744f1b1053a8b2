/*
 * Wraps a native pair of two Geometry references and exposes its members as the properties first
 * and second. It follows the same ownership pattern as the vector wrappers: swigCPtr holds the
 * native address, swigCMemOwn decides whether Dispose releases it, and each native call is
 * followed by a check that rethrows a pending native exception. Each read of either member fills a
 * Geometry wrapper from the pool.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;



public class GeometryStdPair : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the pair; replaced by a zero handle once Dispose completes.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by Dispose just before the native release, so a second call does nothing native.
  /// </summary>
  protected bool swigCMemOwn;

  public GeometryStdPair(IntPtr cPtr, bool cMemoryOwn) : base( false ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryStdPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Wrappers are equal when they wrap the same native pair; other types use the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is GeometryStdPair) {
      GeometryStdPair rhsCast = rhs as GeometryStdPair;
      return (swigCPtr.Handle == rhsCast.swigCPtr.Handle);
    }
    return base.Equals(rhs);
  }

  public static bool operator==(GeometryStdPair o1, GeometryStdPair o2)
  {
    if ( System.Object.ReferenceEquals (o1, null) )
        return System.Object.ReferenceEquals (o2, null);
    return o1.Equals (o2);
  }

  public static bool operator!=(GeometryStdPair o1, GeometryStdPair o2)
  {
    return !(o1 == o2);
  }
  
  ~GeometryStdPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked on this instance. Referenced classes call unreference and swallow an
  /// AccessViolationException from it; others call delete_GeometryStdPair. The handle is zeroed on
  /// every path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this)
    {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)  
        {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)      
        {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryStdPair(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public GeometryStdPair() : this(agxCollideSWIGPINVOKE.new_GeometryStdPair__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null first or second reaches the native constructor as a zero handle.
  /// </summary>
  public GeometryStdPair(Geometry first, Geometry second) : this(agxCollideSWIGPINVOKE.new_GeometryStdPair__SWIG_1(Geometry.getCPtr(first), Geometry.getCPtr(second)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native pair from other; a null other is sent as a zero handle.
  /// </summary>
  public GeometryStdPair(GeometryStdPair other) : this(agxCollideSWIGPINVOKE.new_GeometryStdPair__SWIG_2(GeometryStdPair.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter passes value's native address, or a zero handle for null. The getter returns null
  /// for a zero native pointer; otherwise it returns a pooled Geometry wrapper configured with
  /// false.
  /// </summary>
  public Geometry first {
    set {
      agxCollideSWIGPINVOKE.GeometryStdPair_first_set(swigCPtr, Geometry.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryStdPair_first_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      Geometry ret = null;
      if ( cPtr != System.IntPtr.Zero ) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject( cPtr, false );
      }
      return ret;
    } 
  }

  /// <summary>
  /// Same get and set pattern as first, applied to the second member.
  /// </summary>
  public Geometry second {
    set {
      agxCollideSWIGPINVOKE.GeometryStdPair_second_set(swigCPtr, Geometry.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryStdPair_second_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      Geometry ret = null;
      if ( cPtr != System.IntPtr.Zero ) {
       ret = Geometry.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject( cPtr, false );
      }
      return ret;
    } 
  }

}

}
