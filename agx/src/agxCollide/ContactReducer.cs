/*
 * Wraps a native contact-reduction object and exposes twenty-one static reduce overloads. Each
 * overload forwards a contact-point collection and its settings to its own agxCollideSWIGPINVOKE
 * entry and returns the uint that entry gives back. For each of the seven collection types there
 * are three variants: full arguments, without positionTolerance, and without objectFrame as well.
 * After every native call the pending-exception flag is checked, so a native error surfaces as a
 * managed exception and the returned value is dropped. An instance holds one native handle,
 * Dispose releases it at most once under a lock and then zeroes it, and equality follows the
 * handle rather than the wrapper.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class ContactReducer : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that receives the handle has
  /// returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; it is cleared before release, so a
  /// second Dispose or the finalizer finds nothing to do.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without checking it; cMemoryOwn decides whether Dispose
  /// releases it, and IntPtr.Zero gives a wrapper whose Dispose skips the release.
  /// </summary>
  public ContactReducer(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactReducer obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the handle without changing swigCMemOwn or releasing the previous native object, so the
  /// caller must keep ownership consistent.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so that it agrees with Equals: wrappers around the same native
    // object share a hash.
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two ContactReducer wrappers are equal when they hold the same native pointer; for example, two
  /// wrappers built from one IntPtr compare equal though they are distinct objects. Any other type
  /// falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    ContactReducer tmp = rhs as ContactReducer;
    if(tmp == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == tmp.swigCPtr.Handle;
  }

  public static bool operator == (ContactReducer o1, ContactReducer o2) {
    // Tests null by reference because o1.Equals would throw on a null left side, and using == here
    // would recurse into this operator.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (ContactReducer o1, ContactReducer o2) {
    return !(o1 == o2);
  }

  ~ContactReducer() {
    // Finalizer path: disposing is false, but the body performs the same release as an explicit
    // Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object has already been released, so finalization is not needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops concurrent Dispose calls from both seeing ownership set and releasing twice.
    lock(this) {
      // isReferencedClass selects the release path: reference-counted objects drop this wrapper's
      // reference through unreference, and all others are deleted through delete_ContactReducer.
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release, so even a failed release is never attempted again.
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught and ignored, so disposal still
          // reaches the handle reset below.
          try {
            this.unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ContactReducer(swigCPtr);
        }
      }
      // Zeroing the handle on every path, owned or not, means later native calls through this
      // wrapper receive a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Passes the collection handle, binsPerDimension, the frame handle and positionTolerance
  /// unchanged to native entry 0. A null collection or frame reaches native code as a null pointer
  /// through getCPtr.
  /// </summary>
  public static uint reduce(LocalContactPointPtrVector contactPoints, uint binsPerDimension, agx.Frame objectFrame, double positionTolerance) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_0(LocalContactPointPtrVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame), positionTolerance);
    // If native code recorded an error during the call, it is thrown here and ret is discarded.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits positionTolerance and calls a separate native entry, so whatever value is used in its
  /// place is decided in native code.
  /// </summary>
  public static uint reduce(LocalContactPointPtrVector contactPoints, uint binsPerDimension, agx.Frame objectFrame) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_1(LocalContactPointPtrVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both objectFrame and positionTolerance, again through its own native entry.
  /// </summary>
  public static uint reduce(LocalContactPointPtrVector contactPoints, uint binsPerDimension) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_2(LocalContactPointPtrVector.getCPtr(contactPoints), binsPerDimension);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Repeats the three-variant pattern for ContactPointPtrVector; each collection type needs its
  /// own overload because getCPtr is defined per wrapper type.
  /// </summary>
  public static uint reduce(ContactPointPtrVector contactPoints, uint binsPerDimension, agx.Frame objectFrame, double positionTolerance) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_3(ContactPointPtrVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame), positionTolerance);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(ContactPointPtrVector contactPoints, uint binsPerDimension, agx.Frame objectFrame) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_4(ContactPointPtrVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(ContactPointPtrVector contactPoints, uint binsPerDimension) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_5(ContactPointPtrVector.getCPtr(contactPoints), binsPerDimension);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the opaque SWIGTYPE wrapper of the collection; only its handle is passed on, so nothing
  /// is read from the collection on the managed side.
  /// </summary>
  public static uint reduce(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_p_t contactPoints, uint binsPerDimension, agx.Frame objectFrame, double positionTolerance) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_6(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_p_t.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame), positionTolerance);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_p_t contactPoints, uint binsPerDimension, agx.Frame objectFrame) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_7(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_p_t.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_p_t contactPoints, uint binsPerDimension) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_8(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_p_t.getCPtr(contactPoints), binsPerDimension);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a range argument, passed as a handle in second position ahead of binsPerDimension; the
  /// three variants still differ only in frame and tolerance.
  /// </summary>
  public static uint reduce(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t contactPoints, SWIGTYPE_p_agx__IndexRangeTT_size_t_t range, uint binsPerDimension, agx.Frame objectFrame, double positionTolerance) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_9(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t.getCPtr(contactPoints), SWIGTYPE_p_agx__IndexRangeTT_size_t_t.getCPtr(range), binsPerDimension, agx.Frame.getCPtr(objectFrame), positionTolerance);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t contactPoints, SWIGTYPE_p_agx__IndexRangeTT_size_t_t range, uint binsPerDimension, agx.Frame objectFrame) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_10(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t.getCPtr(contactPoints), SWIGTYPE_p_agx__IndexRangeTT_size_t_t.getCPtr(range), binsPerDimension, agx.Frame.getCPtr(objectFrame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t contactPoints, SWIGTYPE_p_agx__IndexRangeTT_size_t_t range, uint binsPerDimension) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_11(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t.getCPtr(contactPoints), SWIGTYPE_p_agx__IndexRangeTT_size_t_t.getCPtr(range), binsPerDimension);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Group for the opaque vector-of-ContactPoint wrapper, using native entries 12 to 14.
  /// </summary>
  public static uint reduce(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t contactPoints, uint binsPerDimension, agx.Frame objectFrame, double positionTolerance) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_12(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame), positionTolerance);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t contactPoints, uint binsPerDimension, agx.Frame objectFrame) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_13(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t contactPoints, uint binsPerDimension) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_14(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t.getCPtr(contactPoints), binsPerDimension);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ContactPointVector group, using native entries 15 to 17.
  /// </summary>
  public static uint reduce(ContactPointVector contactPoints, uint binsPerDimension, agx.Frame objectFrame, double positionTolerance) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_15(ContactPointVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame), positionTolerance);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(ContactPointVector contactPoints, uint binsPerDimension, agx.Frame objectFrame) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_16(ContactPointVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(ContactPointVector contactPoints, uint binsPerDimension) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_17(ContactPointVector.getCPtr(contactPoints), binsPerDimension);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LocalContactPointVector group, using native entries 18 to 20, the last of the twenty-one.
  /// </summary>
  public static uint reduce(LocalContactPointVector contactPoints, uint binsPerDimension, agx.Frame objectFrame, double positionTolerance) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_18(LocalContactPointVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame), positionTolerance);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(LocalContactPointVector contactPoints, uint binsPerDimension, agx.Frame objectFrame) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_19(LocalContactPointVector.getCPtr(contactPoints), binsPerDimension, agx.Frame.getCPtr(objectFrame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint reduce(LocalContactPointVector contactPoints, uint binsPerDimension) {
    uint ret = agxCollideSWIGPINVOKE.ContactReducer_reduce__SWIG_20(LocalContactPointVector.getCPtr(contactPoints), binsPerDimension);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it. The pending-exception check runs only
  /// after the chained constructor has already wrapped the returned pointer.
  /// </summary>
  public ContactReducer() : this(agxCollideSWIGPINVOKE.new_ContactReducer(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
