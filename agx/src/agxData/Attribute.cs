/*
 * Wraps a native attribute that has a name, a type, an id, a full name, an element count and a
 * default value. Queries go through the handle to native functions and return either decoded
 * strings or non-owning Value and Type wrappers over native memory. setDefaultValue passes a
 * Value's handle back the same way. Disposal releases a reference for reference-counted native
 * objects and otherwise throws.
 */
namespace agxData {
  public class Attribute : agx.agxObject {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public Attribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.Attribute_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Attribute obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.Attribute_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              // An AccessViolationException from unreference is swallowed, so disposal still goes
              // on to zero the handle and dispose the base.
              unreference();
            } catch (global::System.AccessViolationException) {
              // ignore this exception sucker
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The name is sent as UTF-8 bytes, and a null type becomes a zero pointer through
    /// Type.getCPtr.
    /// </summary>
    public Attribute(string name, Type type) : this(agxDataSWIGPINVOKE.new_Attribute(agx.agxSWIG.StringToUtf8Bytes(name), Type.getCPtr(type)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getId()
    {
        uint ret = agxDataSWIGPINVOKE.Attribute_getId(swigCPtr);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public Type getType()
    {
        global::System.IntPtr cPtr = agxDataSWIGPINVOKE.Attribute_getType__SWIG_0(swigCPtr);
        // The returned Type does not own its native memory (false), so disposing it never frees
        // the attribute's type; a zero pointer yields null.
        Type ret = (cPtr == global::System.IntPtr.Zero) ? null : new Type(cPtr, false);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public string fullName()
    {
        // The native result arrives as UTF-8 bytes and is decoded into a managed string.
        string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.Attribute_fullName(swigCPtr));
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public Value getNumElements()
    {
        global::System.IntPtr cPtr = agxDataSWIGPINVOKE.Attribute_getNumElements__SWIG_0(swigCPtr);
        // This is non-owning like getType, and null when the native call returns a zero pointer.
        // The wrapper is built before the pending-exception check, so it is dropped if that check
        // throws.
        Value ret = (cPtr == global::System.IntPtr.Zero) ? null : new Value(cPtr, false);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public Value getDefaultValue()
    {
        global::System.IntPtr cPtr = agxDataSWIGPINVOKE.Attribute_getDefaultValue__SWIG_0(swigCPtr);
        // The default value also comes back as a non-owning wrapper, or null for a zero pointer.
        Value ret = (cPtr == global::System.IntPtr.Zero) ? null : new Value(cPtr, false);
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void setDefaultValue(Value value)
    {
        // The Value's own handle is handed to native code, and any native error is rethrown after
        // the call.
        agxDataSWIGPINVOKE.Attribute_setDefaultValue(swigCPtr, Value.getCPtr(value));
        if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
