/*
 * Gives managed code a handle to a native parser that pulls typed values out of AgxMsgsAny
 * messages. Every read method passes the parser's own native pointer and the message's pointer to
 * a P/Invoke entry point. It then checks a pending-exception slot, so a native failure surfaces as
 * a managed exception instead of a meaningless return value. Scalars and strings come back by
 * value, while sequence reads come back as vector wrappers that own their native storage. The
 * wrapper owns its native object only when created with the ownership flag set, and Dispose or the
 * finalizer releases it at most once, leaving a zero handle behind.
 */
namespace valtaLix {

  using System;
  using System.Runtime.InteropServices;

  public class AnyMessageParser : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the
    /// garbage collector until a P/Invoke call using it returns, so the finalizer cannot release
    /// the native object in the middle of a call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for releasing the native object; Dispose clears it
    /// before releasing, so the release happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer; passing cMemoryOwn as false makes disposal leave that
    /// native object alone.
    /// </summary>
    public AnyMessageParser(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    /// this call throwing.
    /// </summary>
    public static HandleRef getCPtr(AnyMessageParser obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Swaps the native address without touching swigCMemOwn, so ownership of the new pointer
    /// follows whatever the flag already says.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// The hash follows the native address, matching Equals: two wrappers around the same native
    /// object hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Equality is by native address, not by wrapper instance; any argument that is not an
    /// AnyMessageParser, including null, falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      AnyMessageParser rhsTyped = rhs as AnyMessageParser;
      return (rhsTyped == null) ? base.Equals(rhs) : swigCPtr.Handle == rhsTyped.swigCPtr.Handle;
    }

    /// <summary>
    /// Tests o1 for null by reference first so a null left operand never calls Equals; two nulls
    /// are equal, while null and non-null are not.
    /// </summary>
    public static bool operator==(AnyMessageParser o1, AnyMessageParser o2) {
      if (object.ReferenceEquals(o1, null)) {
        return object.ReferenceEquals(o2, null);
      }
      return o1.Equals(o2);
    }

    public static bool operator!=(AnyMessageParser o1, AnyMessageParser o2) {
      return !(o1 == o2);
    }

  /// <summary>
  /// Runs only if Dispose was never called, releasing the native object on the finalizer thread.
  /// </summary>
  ~AnyMessageParser() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the release stops the finalizer from making a second, empty
  /// pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
      // Locking on this serializes an explicit Dispose against another thread disposing the same
      // wrapper.
      lock(this) {
        // Referenced classes are released through unreference, leaving deletion to the native
        // reference count; other classes are deleted directly.
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              // An AccessViolationException from unreference is caught and dropped, so the handle
              // below is still cleared.
              unreference();
            }
            catch(AccessViolationException)
            {
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            valtaLixSWIGPINVOKE.delete_AnyMessageParser(swigCPtr);
          }
        }
        // Zeroing the handle makes later getCPtr calls yield a null pointer. It also turns
        // repeated Dispose calls into no-ops, since the ownership check fails on a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// All parse state lives in the native object; this only forwards the call and rethrows any
    /// native error.
    /// </summary>
    public void beginParse() {
      valtaLixSWIGPINVOKE.AnyMessageParser_beginParse(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public sbyte readInt8(AgxMsgsAny message) {
      // Same shape as every read below: the native call runs first, then any pending native
      // exception is thrown and the returned value is discarded.
      sbyte ret = valtaLixSWIGPINVOKE.AnyMessageParser_readInt8(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte readUInt8(AgxMsgsAny message) {
      byte ret = valtaLixSWIGPINVOKE.AnyMessageParser_readUInt8(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public short readInt16(AgxMsgsAny message) {
      short ret = valtaLixSWIGPINVOKE.AnyMessageParser_readInt16(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ushort readUInt16(AgxMsgsAny message) {
      ushort ret = valtaLixSWIGPINVOKE.AnyMessageParser_readUInt16(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int readInt32(AgxMsgsAny message) {
      int ret = valtaLixSWIGPINVOKE.AnyMessageParser_readInt32(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint readUInt32(AgxMsgsAny message) {
      uint ret = valtaLixSWIGPINVOKE.AnyMessageParser_readUInt32(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public long readInt64(AgxMsgsAny message) {
      long ret = valtaLixSWIGPINVOKE.AnyMessageParser_readInt64(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong readUInt64(AgxMsgsAny message) {
      ulong ret = valtaLixSWIGPINVOKE.AnyMessageParser_readUInt64(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float readFloat32(AgxMsgsAny message) {
      float ret = valtaLixSWIGPINVOKE.AnyMessageParser_readFloat32(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double readDouble64(AgxMsgsAny message) {
      double ret = valtaLixSWIGPINVOKE.AnyMessageParser_readDouble64(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string readString(AgxMsgsAny message) {
      string ret = valtaLixSWIGPINVOKE.AnyMessageParser_readString(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool readBool(AgxMsgsAny message) {
      bool ret = valtaLixSWIGPINVOKE.AnyMessageParser_readBool(swigCPtr, AgxMsgsAny.getCPtr(message));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Int8StdVector readInt8Sequence(AgxMsgsAny message) {
      // The vector wrapper is created with ownership set to true, so the caller must dispose it,
      // or leave it to its finalizer, to free the native vector. The same holds for every sequence
      // read below.
      Int8StdVector ret = new Int8StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readInt8Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public UInt8StdVector readUInt8Sequence(AgxMsgsAny message) {
      UInt8StdVector ret = new UInt8StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readUInt8Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Int16StdVector readInt16Sequence(AgxMsgsAny message) {
      Int16StdVector ret = new Int16StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readInt16Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public UInt16StdVector readUInt16Sequence(AgxMsgsAny message) {
      UInt16StdVector ret = new UInt16StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readUInt16Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Int32StdVector readInt32Sequence(AgxMsgsAny message) {
      Int32StdVector ret = new Int32StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readInt32Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public UInt32StdVector readUInt32Sequence(AgxMsgsAny message) {
      UInt32StdVector ret = new UInt32StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readUInt32Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Int64StdVector readInt64Sequence(AgxMsgsAny message) {
      Int64StdVector ret = new Int64StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readInt64Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public UInt64StdVector readUInt64Sequence(AgxMsgsAny message) {
      UInt64StdVector ret = new UInt64StdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readUInt64Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public FloatStdVector readFloat32Sequence(AgxMsgsAny message) {
      FloatStdVector ret = new FloatStdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readFloat32Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DoubleStdVector readDouble64Sequence(AgxMsgsAny message) {
      DoubleStdVector ret = new DoubleStdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readDouble64Sequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StringStdVector readStringSequence(AgxMsgsAny message) {
      StringStdVector ret = new StringStdVector(valtaLixSWIGPINVOKE.AnyMessageParser_readStringSequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_std__vectorT_bool_t readBoolSequence(AgxMsgsAny message) {
      // The caller owns this result in the same way as the other sequence results.
      SWIGTYPE_p_std__vectorT_bool_t ret = new SWIGTYPE_p_std__vectorT_bool_t(valtaLixSWIGPINVOKE.AnyMessageParser_readBoolSequence(swigCPtr, AgxMsgsAny.getCPtr(message)), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native parser and takes ownership of it; the pending-exception check runs
    /// after the chained constructor, so a failed native construction still throws here.
    /// </summary>
    public AnyMessageParser() : this(valtaLixSWIGPINVOKE.new_AnyMessageParser(), true) {
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
