/*
 * Wraps a native reference-counted smart pointer to a ScriptIDEData item, holding a handle to the
 * pointer object and forwarding each call through briviLorSWIGPINVOKE. Methods that return a
 * ScriptIDEData hand out non-owning wrappers, so the item stays under the smart pointer's control.
 * Equality and hashing use the address of the pointed-to item, not the address of the pointer
 * object. Dispose releases the pointer object once, by unreference or by its native destructor,
 * and then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace briviLor {

public class ScriptIDEDataRef : agx.CSBase, System.IDisposable {
    /// <summary>
    /// Handle to the native smart pointer object, not to the item it points at.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while Dispose must release the native smart pointer object. It is cleared before the
    /// release.
    /// </summary>
    protected bool swigCMemOwn;

    public ScriptIDEDataRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer.
    /// </summary>
    public static HandleRef getCPtr(ScriptIDEDataRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Makes this pointer refer to what rp refers to. The returned wrapper is made with ownership
    /// false, so disposing it releases nothing.
    /// </summary>
    public ScriptIDEDataRef Assign(ScriptIDEDataRef rp) {
      ScriptIDEDataRef ret = new ScriptIDEDataRef(briviLorSWIGPINVOKE.ScriptIDEDataRef_Assign__SWIG_0(swigCPtr, getCPtr(rp)), false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Points this at ptr directly. As with the other overload, the returned wrapper does not own
    /// its native object.
    /// </summary>
    public ScriptIDEDataRef Assign(ScriptIDEData ptr) {
      ScriptIDEDataRef ret = new ScriptIDEDataRef(briviLorSWIGPINVOKE.ScriptIDEDataRef_Assign__SWIG_1(swigCPtr, ScriptIDEData.getCPtr(ptr)), false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool LessThan(ScriptIDEDataRef rp) {
      bool ret = briviLorSWIGPINVOKE.ScriptIDEDataRef_LessThan(swigCPtr, getCPtr(rp));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the methods below, there is no zero check here, so an empty pointer yields a wrapper
    /// over a zero address instead of null.
    /// </summary>
    public briviLor.ScriptIDEData __ref__() {
      briviLor.ScriptIDEData ret = new briviLor.ScriptIDEData(briviLorSWIGPINVOKE.ScriptIDEDataRef___ref__(swigCPtr), false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns null when the native pointer is zero; otherwise it returns a non-owning wrapper.
    /// </summary>
    public briviLor.ScriptIDEData __deref__() {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEDataRef___deref__(swigCPtr);
      briviLor.ScriptIDEData ret = (cPtr == IntPtr.Zero) ? null : new briviLor.ScriptIDEData(cPtr, false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same null rule as __deref__: a zero pointer gives null, and anything else gives a non-owning
    /// wrapper.
    /// </summary>
    public briviLor.ScriptIDEData get() {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEDataRef_get(swigCPtr);
      briviLor.ScriptIDEData ret = (cPtr == IntPtr.Zero) ? null : new briviLor.ScriptIDEData(cPtr, false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Not() {
      bool ret = briviLorSWIGPINVOKE.ScriptIDEDataRef_Not(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = briviLorSWIGPINVOKE.ScriptIDEDataRef_isValid(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned wrapper is non-owning, and it is null when native code returns a zero pointer.
    /// </summary>
    public briviLor.ScriptIDEData release() {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEDataRef_release(swigCPtr);
      briviLor.ScriptIDEData ret = (cPtr == IntPtr.Zero) ? null : new briviLor.ScriptIDEData(cPtr, false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void forceClear() {
      briviLorSWIGPINVOKE.ScriptIDEDataRef_forceClear(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void swap(ScriptIDEDataRef rp) {
      briviLorSWIGPINVOKE.ScriptIDEDataRef_swap(swigCPtr, getCPtr(rp));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint size() {
      uint ret = briviLorSWIGPINVOKE.ScriptIDEDataRef_size(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Strings cross the native boundary as UTF-8 bytes, converted by the agx.agxSWIG helpers.
    /// </summary>
    public string returnData(uint i) {
      string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDEDataRef_returnData(swigCPtr, i));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The managed string is encoded to UTF-8 bytes before the native call.
    /// </summary>
    public bool matching(string regex) {
      bool ret = briviLorSWIGPINVOKE.ScriptIDEDataRef_matching(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(regex));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint hash() {
      uint ret = briviLorSWIGPINVOKE.ScriptIDEDataRef_hash(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string str() {
      string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDEDataRef_str(swigCPtr));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string type() {
      string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptIDEDataRef_type(swigCPtr));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isGood() {
      bool ret = briviLorSWIGPINVOKE.ScriptIDEDataRef_isGood(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These four reference-count calls and getReferenceCount return without the pending-exception
    /// check that the other methods perform.
    /// </summary>
    public void reference(IntPtr ptr) {
      briviLorSWIGPINVOKE.ScriptIDEDataRef_reference__SWIG_0(swigCPtr, ptr);
    }

    public void reference() {
      briviLorSWIGPINVOKE.ScriptIDEDataRef_reference__SWIG_1(swigCPtr);
    }

    public void unreference(IntPtr ptr) {
      briviLorSWIGPINVOKE.ScriptIDEDataRef_unreference__SWIG_0(swigCPtr, ptr);
    }

    public void unreference() {
      briviLorSWIGPINVOKE.ScriptIDEDataRef_unreference__SWIG_1(swigCPtr);
    }

    public int getReferenceCount() {
      return briviLorSWIGPINVOKE.ScriptIDEDataRef_getReferenceCount(swigCPtr);
    }

  #region Member Function(s)

    /*
     * agx::Reference is the smart pointer class used for reference counting objects
     * it overloads the -> operator to return the object which it is pointing to
     * */

    public override int GetHashCode() 
    {
        // Hashes the address of the pointed-to item, matching how Equals compares.
        return ScriptIDEData.getCPtr(get()).Handle.GetHashCode();
    }

    /*
     * Two smart pointers are equal when they wrap the same native pointer.
     * */
    public override bool Equals(object rhs) 
    {
        // A null rhs or one of another type goes to base.Equals.
        if(rhs != null)
        {
            if ( rhs is ScriptIDEDataRef )
            { 
                ScriptIDEDataRef smartPtr = rhs as ScriptIDEDataRef;
                // Compares the addresses of the items the native handles point to, so handles made
                // by separate constructors over the same item are equal here.
                return ScriptIDEData.getCPtr(get()).Handle == ScriptIDEData.getCPtr(smartPtr.get()).Handle; 
            }
        }

        return base.Equals(rhs);
    }


    /*
     * The == and != operators of this smart pointer classes is overload to 
     * call to overloaded Equal procedure Equals which is defined in this file.
     */
    public static bool operator == (ScriptIDEDataRef o1, ScriptIDEDataRef o2 )
    {
        // The casts to object avoid calling this operator again. Two nulls are equal.
        if ((object)o1 == null) return ((object)o2 == null);
        return o1.Equals(o2);
    }

    public static bool operator != (ScriptIDEDataRef o1, ScriptIDEDataRef o2 )  {
        return !(o1==o2);
    }

    /// <summary>
    /// Finalizer path, taken only when Dispose was never called.
    /// </summary>
    ~ScriptIDEDataRef() {
      Dispose(false);
    }

    /// <summary>
    /// The finalizer is suppressed after the release so the release does not run twice.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /* 
     * If we wanto to use agx::Referece transparent from C#
     * we need to control the cpp rp when csharp sp is destroyed.
     * Otherwise we only destroy the sp object.
    */
    protected virtual void Dispose(bool disposing) {
        // Runs under a lock on this wrapper. When isReferencedClass reports true, unreference
        // drops this wrapper's count; otherwise the native destructor of the smart pointer object
        // runs. Both branches need ownership and a non-zero handle, and they clear swigCMemOwn
        // first, so a repeat call only resets the handle.
        lock(this) {
          if (isReferencedClass()){

        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;

          try {
            // Any AccessViolationException from unreference is caught so the handle is still reset
            // below.
            this.unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          briviLorSWIGPINVOKE.delete_ScriptIDEDataRef(swigCPtr);
        }
      }
      // This runs on every path, leaving a zero handle after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  #endregion



    /// <summary>
    /// Creates an owned native smart pointer that refers to no item.
    /// </summary>
    public ScriptIDEDataRef() : this(briviLorSWIGPINVOKE.new_ScriptIDEDataRef__SWIG_0(), true) {
            if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native smart pointer to ptr. A null ptr is passed as a zero handle.
    /// </summary>
    public ScriptIDEDataRef(ScriptIDEData ptr) : this(briviLorSWIGPINVOKE.new_ScriptIDEDataRef__SWIG_1(ScriptIDEData.getCPtr(ptr)), true) {
            if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new owned native smart pointer from rp.
    /// </summary>
    public ScriptIDEDataRef(ScriptIDEDataRef rp) : this(briviLorSWIGPINVOKE.new_ScriptIDEDataRef__SWIG_2(getCPtr(rp)), true) {
            if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
