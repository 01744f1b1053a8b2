/*
 * Wraps a native reference-holding handle to a Curve so managed code can create, copy, compare,
 * reassign and release it, and read or change the curve's data, name and styling through it. Each
 * wrapper keeps the native pointer in swigCPtr and an ownership flag in swigCMemOwn. Only an
 * owning wrapper releases native memory when disposed. Every native call goes through
 * weldaViaSWIGPINVOKE, and most methods then rethrow any exception that the native side left
 * pending. Returned Curve, DataSeries and CurveRef objects are non-owning views, while the
 * CurvePointVector results are owned by the caller.
 */
namespace weldaVia {

using global::System;
using global::System.Runtime.InteropServices;

public class CurveRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native pointer this wrapper stands for; Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free or unreference the native object; Dispose clears it before
  /// releasing so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public CurveRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CurveRef obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr );
  }

  /// <summary>
  /// Hashes the pointed-to Curve rather than this wrapper's own pointer, matching Equals, so refs
  /// that point to the same curve share a hash.
  /// </summary>
  public override int GetHashCode() {
    return Curve.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two CurveRef objects are equal when get() yields the same native Curve handle, even if they
  /// are distinct native ref objects; any other type falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs as CurveRef != null)
      return Curve.getCPtr(get()).Handle == Curve.getCPtr((rhs as CurveRef).get()).Handle;
    else    
      return base.Equals(rhs);
  }

  public static bool operator==(CurveRef o1, CurveRef o2)
  {
    // The casts to object keep this from calling itself again; two nulls are equal and a null left
    // side equals only a null right side.
    return (object) o1 == null ? (object) o2 == null : o1.Equals((object) o2);
  }

  public static bool operator!=(CurveRef o1, CurveRef o2)
  {
    return !(o1 == o2);
  }

  ~CurveRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this object so a finalizer and an explicit Dispose cannot both release
  /// the handle. Referenced classes drop one native reference instead of deleting, and an access
  /// violation during that drop is swallowed. Non-owning wrappers only have their handle zeroed.
  /// The disposing flag is not read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        weldaViaSWIGPINVOKE.delete_CurveRef(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native ref and owns it; the pending-exception check afterwards turns a native
  /// failure into a managed exception.
  /// </summary>
  public CurveRef() : this(weldaViaSWIGPINVOKE.new_CurveRef__SWIG_0(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning ref that points at the given curve; a null curve is passed as a zero handle.
  /// </summary>
  public CurveRef(Curve ptr) : this(weldaViaSWIGPINVOKE.new_CurveRef__SWIG_1(Curve.getCPtr(ptr)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a new owning native ref from an existing one; a null rp is passed as a zero handle.
  /// </summary>
  public CurveRef(CurveRef rp) : this(weldaViaSWIGPINVOKE.new_CurveRef__SWIG_2(CurveRef.getCPtr(rp)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CurveRef Assign(CurveRef rp) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native ref alive;
    // this object is still the owner.
    CurveRef ret = new CurveRef(weldaViaSWIGPINVOKE.CurveRef_Assign__SWIG_0(swigCPtr, CurveRef.getCPtr(rp)), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CurveRef Assign(Curve ptr) {
    CurveRef ret = new CurveRef(weldaViaSWIGPINVOKE.CurveRef_Assign__SWIG_1(swigCPtr, Curve.getCPtr(ptr)), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is computed natively; the managed side only forwards both handles.
  /// </summary>
  public bool LessThan(CurveRef rp) {
    bool ret = weldaViaSWIGPINVOKE.CurveRef_LessThan(swigCPtr, CurveRef.getCPtr(rp));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Curve __ref__() {
    // Unlike get and __deref__, this wraps the result even when the native pointer is zero, so it
    // never returns null.
    Curve ret = new Curve(weldaViaSWIGPINVOKE.CurveRef___ref__(swigCPtr), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Curve __deref__() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.CurveRef___deref__(swigCPtr);
    // A zero pointer becomes null; otherwise the Curve is a non-owning view whose lifetime depends
    // on the native ref.
    Curve ret = (cPtr == IntPtr.Zero) ? null : new Curve(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Curve get() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.CurveRef_get(swigCPtr);
    Curve ret = (cPtr == IntPtr.Zero) ? null : new Curve(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = weldaViaSWIGPINVOKE.CurveRef_Not(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = weldaViaSWIGPINVOKE.CurveRef_isValid(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the curve as a non-owning view, or null when the native side returns a zero pointer.
  /// </summary>
  public Curve release() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.CurveRef_release(swigCPtr);
    Curve ret = (cPtr == IntPtr.Zero) ? null : new Curve(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    weldaViaSWIGPINVOKE.CurveRef_forceClear(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(CurveRef rp) {
    weldaViaSWIGPINVOKE.CurveRef_swap(swigCPtr, CurveRef.getCPtr(rp));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CurvePointVector getAllValues() {
    // Owning wrapper: disposing the returned vector frees the native vector. The new and old value
    // variants below behave the same way.
    CurvePointVector ret = new CurvePointVector(weldaViaSWIGPINVOKE.CurveRef_getAllValues(swigCPtr), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CurvePointVector getNewValues() {
    CurvePointVector ret = new CurvePointVector(weldaViaSWIGPINVOKE.CurveRef_getNewValues(swigCPtr), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CurvePointVector getOldValues() {
    CurvePointVector ret = new CurvePointVector(weldaViaSWIGPINVOKE.CurveRef_getOldValues(swigCPtr), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    // The name is sent as UTF-8 bytes, and getName decodes the native bytes back the same way.
    weldaViaSWIGPINVOKE.CurveRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(weldaViaSWIGPINVOKE.CurveRef_getName(swigCPtr));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColor(agx.Vec4 color) {
    weldaViaSWIGPINVOKE.CurveRef_setColor(swigCPtr, color);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4 getColor() {
    agx.Vec4 ret = weldaViaSWIGPINVOKE.CurveRef_getColor(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLineType(Curve.Line line) {
    // The enum is passed as its integer value; getLineType and getSymbol cast the native integer
    // back, so a value outside the enum is still returned as is.
    weldaViaSWIGPINVOKE.CurveRef_setLineType(swigCPtr, (int)line);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Curve.Line getLineType() {
    Curve.Line ret = (Curve.Line)weldaViaSWIGPINVOKE.CurveRef_getLineType(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSymbol(Curve.Symbol symbol) {
    weldaViaSWIGPINVOKE.CurveRef_setSymbol(swigCPtr, (int)symbol);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Curve.Symbol getSymbol() {
    Curve.Symbol ret = (Curve.Symbol)weldaViaSWIGPINVOKE.CurveRef_getSymbol(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLineWidth(double lineWidth) {
    weldaViaSWIGPINVOKE.CurveRef_setLineWidth(swigCPtr, lineWidth);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLineWidth() {
    double ret = weldaViaSWIGPINVOKE.CurveRef_getLineWidth(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getCurveID() {
    ulong ret = weldaViaSWIGPINVOKE.CurveRef_getCurveID(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getDescription(SWIGTYPE_p_agxJson__Value root) {
    // Fills the supplied JSON value in place; nothing is returned.
    weldaViaSWIGPINVOKE.CurveRef_getDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_agxJson__Value root, System system) {
    // Reads settings from the JSON value, with the given System passed along to the native side.
    weldaViaSWIGPINVOKE.CurveRef_setFromDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root), System.getCPtr(system));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries getDataSeriesX() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.CurveRef_getDataSeriesX(swigCPtr);
    // Non-owning view of the X series; null when the native side returns a zero pointer. The Y
    // getter works the same way.
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataSeries getDataSeriesY() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.CurveRef_getDataSeriesY(swigCPtr);
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference-count calls below skip the pending-exception check, so a native error here is
  /// not rethrown.
  /// </summary>
  public void reference(IntPtr ptr) {
    weldaViaSWIGPINVOKE.CurveRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    weldaViaSWIGPINVOKE.CurveRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    weldaViaSWIGPINVOKE.CurveRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this overload for referenced classes instead of deleting the native object.
    weldaViaSWIGPINVOKE.CurveRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return weldaViaSWIGPINVOKE.CurveRef_getReferenceCount(swigCPtr);
  }

}

}
