/*
 * Wraps a native segment that starts at a given Deformable1DNode and exposes its validity, end
 * state, begin and end positions, transforms and rotation. Each query passes the stored pointer to
 * agxModelSWIGPINVOKE and rethrows any exception the native side left pending. Disposal follows
 * the other wrappers: under a lock, a reference-counted object is unreferenced, any other owned
 * object is deleted, and the handle is then zeroed.
 */
namespace agxModel {
public class Segment : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the segment; it becomes zero after disposal.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native segment.
  /// </summary>
  protected bool swigCMemOwn;
  public Segment(System.IntPtr cPtr, bool cMemoryOwn) : base( false ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(Segment obj) {
    return ( obj == null ) ? new System.Runtime.InteropServices.HandleRef((object) null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
  }
  /// <summary>
  /// Identity here is the segment's own native address, so two wrappers are equal only when they
  /// wrap the same native segment; hash and equality agree on that address.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  public override bool Equals( object rhs ) {
    Segment rhsCast = ( rhs as Segment );
    if ( rhsCast != null ) return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
    return base.Equals( rhs );
  }

  /// <summary>
  /// Null-safe equality: both null is true, a single null is false, and otherwise Equals compares
  /// native addresses.
  /// </summary>
  public static bool operator==( Segment o1, Segment o2 ) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=( Segment o1, Segment o2 ) {
    return !(o1 == o2);
  }

  ~Segment() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native release and zeroing the handle afterwards make any
  /// later Dispose call a no-op. The disposing argument is not used.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed, and the handle is still
            // zeroed below.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_Segment( swigCPtr );
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef((object) null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an owned native segment beginning at beginNode; a native construction error surfaces
  /// here as a managed exception.
  /// </summary>
  public Segment(Deformable1DNode beginNode) : this(agxModelSWIGPINVOKE.new_Segment(Deformable1DNode.getCPtr(beginNode)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.Segment_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answered by native code; the wrapper keeps no segment state of its own beyond the pointer.
  /// </summary>
  public bool isEnd() {
    bool ret = agxModelSWIGPINVOKE.Segment_isEnd(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPositionBegin() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Segment_getPositionBegin(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPositionEnd() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.Segment_getPositionEnd(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getTransformBegin() {
    agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.Segment_getTransformBegin(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getTransformEnd() {
    agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.Segment_getTransformEnd(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = agxModelSWIGPINVOKE.Segment_getRotation(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
