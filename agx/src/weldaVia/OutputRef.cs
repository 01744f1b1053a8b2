/*
 * Managed handle to a native smart reference that points at an Output. The constructors create a
 * new native reference (empty, from an Output, or copied from another ref) and own it; Assign,
 * swap, release and forceClear change what it points at, and get, __deref__ and __ref__ expose the
 * target as non-owning Output wrappers. getSystem, getQueue, closeOutput and isReady are forwarded
 * through the reference to the Output. Equality and hashing use the address of the pointed-at
 * Output, not of the reference object, so refs match by target in hashed collections.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class OutputRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Handle to the native reference object itself, not to the Output it points at; HandleRef keeps
  /// this wrapper alive until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native reference on disposal; the three public
  /// constructors set it, while Assign results are built with false.
  /// </summary>
  protected bool swigCMemOwn;
  
  public OutputRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OutputRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Kept consistent with Equals, which also compares only the addresses of the Outputs pointed to.
  /// </summary>
  public override int GetHashCode() {
    return Output.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    OutputRef rhsRP = rhs as OutputRef;
    // Uses the overloaded != operator; with a null right side, operator== returns as soon as its
    // left side is null, so this test cannot recurse back into Equals. Two empty refs compare
    // equal, since get() gives null and both addresses become IntPtr.Zero.
    if (rhsRP != (OutputRef)null)
      return Output.getCPtr(get()).Handle == Output.getCPtr(rhsRP.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// A null left side equals only a null right side; otherwise Equals decides, so distinct wrappers
  /// that point at the same Output are equal.
  /// </summary>
  public static bool operator==(OutputRef o1, OutputRef o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  public static bool operator!=(OutputRef o1, OutputRef o2) {
    return !(o1 == o2);
  }

  ~OutputRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so the finalizer and an explicit Dispose cannot both release; in the referenced branch
  /// the unreference() call resolves to this class's own no-argument method. After the handle is
  /// zeroed nothing further is disposed here, unlike the Output family, which chains to its base.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
      lock(this) {
        if ( isReferencedClass() ) {

          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            weldaViaSWIGPINVOKE.delete_OutputRef(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public OutputRef() : this(weldaViaSWIGPINVOKE.new_OutputRef__SWIG_0(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OutputRef(Output ptr) : this(weldaViaSWIGPINVOKE.new_OutputRef__SWIG_1(Output.getCPtr(ptr)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OutputRef(OutputRef rp) : this(weldaViaSWIGPINVOKE.new_OutputRef__SWIG_2(OutputRef.getCPtr(rp)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OutputRef Assign(OutputRef rp) {
    // The returned wrapper is built with ownership false, so disposing it releases nothing; it
    // wraps whatever pointer the native assignment returns.
    OutputRef ret = new OutputRef(weldaViaSWIGPINVOKE.OutputRef_Assign__SWIG_0(swigCPtr, OutputRef.getCPtr(rp)), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OutputRef Assign(Output ptr) {
    OutputRef ret = new OutputRef(weldaViaSWIGPINVOKE.OutputRef_Assign__SWIG_1(swigCPtr, Output.getCPtr(ptr)), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(OutputRef rp) {
    bool ret = weldaViaSWIGPINVOKE.OutputRef_LessThan(swigCPtr, OutputRef.getCPtr(rp));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Output __ref__() {
    // Unlike get and __deref__, there is no null check: a zero pointer still yields an Output
    // wrapper, holding a zero handle.
    Output ret = new Output(weldaViaSWIGPINVOKE.OutputRef___ref__(swigCPtr), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Output __deref__() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.OutputRef___deref__(swigCPtr);
    Output ret = (cPtr == IntPtr.Zero) ? null : new Output(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Output get() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.OutputRef_get(swigCPtr);
    // Null for an empty reference; the wrapper never owns the Output, so disposing it skips the
    // unreference step in Output.Dispose.
    Output ret = (cPtr == IntPtr.Zero) ? null : new Output(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = weldaViaSWIGPINVOKE.OutputRef_Not(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = weldaViaSWIGPINVOKE.OutputRef_isValid(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Output release() {
    // The returned Output wrapper is non-owning, so disposing it does not unreference the released
    // object.
    IntPtr cPtr = weldaViaSWIGPINVOKE.OutputRef_release(swigCPtr);
    Output ret = (cPtr == IntPtr.Zero) ? null : new Output(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    weldaViaSWIGPINVOKE.OutputRef_forceClear(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(OutputRef rp) {
    weldaViaSWIGPINVOKE.OutputRef_swap(swigCPtr, OutputRef.getCPtr(rp));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public System getSystem() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.OutputRef_getSystem(swigCPtr);
    System ret = (cPtr == IntPtr.Zero) ? null : new System(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Queue getQueue() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.OutputRef_getQueue(swigCPtr);
    Queue ret = (cPtr == IntPtr.Zero) ? null : new Queue(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void closeOutput() {
    weldaViaSWIGPINVOKE.OutputRef_closeOutput(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isReady() {
    bool ret = weldaViaSWIGPINVOKE.OutputRef_isReady(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    weldaViaSWIGPINVOKE.OutputRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    weldaViaSWIGPINVOKE.OutputRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    weldaViaSWIGPINVOKE.OutputRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    weldaViaSWIGPINVOKE.OutputRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = weldaViaSWIGPINVOKE.OutputRef_getReferenceCount(swigCPtr);
    return ret;
  }

}

}
