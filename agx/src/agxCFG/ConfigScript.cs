/*
 * Wraps a native configuration-script object so C# code can load, query, edit and save it through
 * agxCFGSWIGPINVOKE entry points. Every instance method passes the stored native pointer to one
 * native function, then checks SWIGPendingException and rethrows any exception the native side
 * recorded, so native errors surface as managed exceptions right after the call that caused them.
 * The nested Scope and ScopeStackContent wrappers carry scope state: getScope hands out an owning
 * Scope that restoreScope accepts back. Ownership flags decide whether disposing a wrapper
 * releases native memory; results created as owned must be disposed, while getItemMap and
 * ScopeStackContent.get return wrappers that own nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

/// <summary>
/// Keeps two views of one native object: swigCPtr, typed for ConfigScript calls, and the pointer
/// from ConfigScript_SWIGUpcast, which the agx.Referenced base holds. Dispose releases the object
/// through the base reference-counting path when isReferencedClass reports true.
/// </summary>
public class ConfigScript : agx.Referenced {
  /// <summary>
  /// Native pointer typed as ConfigScript. It is replaced by a zero handle on Dispose, after which
  /// every wrapper method passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn goes to the base, where Dispose reads it as
  /// swigCMemOwn. The base gets the upcast pointer while this class keeps the original, so both
  /// must come from the same cPtr.
  /// </summary>
  public ConfigScript(IntPtr cPtr, bool cMemoryOwn) : base(agxCFGSWIGPINVOKE.ConfigScript_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native entry points the handle they expect. A null wrapper maps to a zero handle, so the
  /// native call receives a null pointer and no NullReferenceException is thrown here; the cast
  /// makes the null test use the agx.Referenced comparison.
  /// </summary>
  public static HandleRef getCPtr(ConfigScript obj) {
    return ((agx.Referenced)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native object. Both pointers are replaced together; updating
  /// only one would send ConfigScript calls and base-class calls to different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCFGSWIGPINVOKE.ConfigScript_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so concurrent Dispose calls cannot both pass the ownership check.
  /// swigCMemOwn is cleared before any release, so a second call finds it false and skips the
  /// release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For a reference-counted object, disposal drops this wrapper's reference with unreference
      // instead of deleting the object.
      if (isReferencedClass())
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            // An AccessViolationException from the native release is caught and ignored, so
            // disposal still reaches the handle reset and base.Dispose.
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        // An owning wrapper of a class that is not reference counted throws MethodAccessException
        // instead of freeing memory. The throw leaves the method before the handle is zeroed and
        // before base.Dispose runs. swigCMemOwn is already false by then, so a repeat Dispose does
        // not throw again.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // With a zero handle, later wrapper calls pass a null pointer, and the Handle != IntPtr.Zero
      // tests make a repeat Dispose release nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native script from filename and header and wraps it as owned (true). The
  /// pending-exception check runs only once the wrapper exists, so a native failure throws from the
  /// constructor after the object is built.
  /// </summary>
  public ConfigScript(string filename, string header) : this(agxCFGSWIGPINVOKE.new_ConfigScript__SWIG_0(filename, header), true) {
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload that takes no header argument; no header value is chosen on
  /// the managed side.
  /// </summary>
  public ConfigScript(string filename) : this(agxCFGSWIGPINVOKE.new_ConfigScript__SWIG_1(filename), true) {
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends title, data and header straight to native code and returns its flag. A recorded native
  /// exception is rethrown before the return, so false means the native call ended without
  /// recording one.
  /// </summary>
  public bool readString(string title, string data, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_readString__SWIG_0(swigCPtr, title, data, header);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Header-less form bound to its own native entry point instead of forwarding an empty header, so
  /// what happens without a header is decided natively.
  /// </summary>
  public bool readString(string title, string data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_readString__SWIG_1(swigCPtr, title, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owning wrapper around a native script built with no file name; open or read can
  /// load one later.
  /// </summary>
  public ConfigScript() : this(agxCFGSWIGPINVOKE.new_ConfigScript__SWIG_2(), true) {
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only open overload with no result, so a failure can reach the caller only as a rethrown
  /// pending exception.
  /// </summary>
  public void open() {
    agxCFGSWIGPINVOKE.ConfigScript_open__SWIG_0(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag as is; a false result is not turned into an exception here.
  /// </summary>
  public bool open(string filename, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_open__SWIG_1(swigCPtr, filename, header);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the two-argument open, minus the header, through a distinct native function.
  /// </summary>
  public bool open(string filename) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_open__SWIG_2(swigCPtr, filename);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries the native object on each call; nothing is cached on the managed side.
  /// </summary>
  public bool hasChanged() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_hasChanged(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like open, read has header and no-header forms bound to separate native functions, and the
  /// returned flag passes through unchanged.
  /// </summary>
  public bool read(string filename, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_read__SWIG_0(swigCPtr, filename, header);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool read(string filename) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_read__SWIG_1(swigCPtr, filename);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is fileName here but filename in read and open, which matters only to callers
  /// who use named arguments.
  /// </summary>
  public bool write(string fileName, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_write__SWIG_0(swigCPtr, fileName, header);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No-header write through its own native overload.
  /// </summary>
  public bool write(string fileName) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_write__SWIG_1(swigCPtr, fileName);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// deallocateItemMap goes straight to native code. The parameterless overload below calls a
  /// separate native function instead of choosing a value for it.
  /// </summary>
  public bool close(bool deallocateItemMap) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_close__SWIG_0(swigCPtr, deallocateItemMap);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool close() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_close__SWIG_1(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native open state on every call, so it reflects changes made by any native
  /// operation; no managed flag mirrors it.
  /// </summary>
  public bool isOpen() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_isOpen(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native error text each time it is called; the wrapper stores no error state of its
  /// own.
  /// </summary>
  public string getLastError() {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_getLastError(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// schemaFile names a schema file, while validateString takes the schema text itself. Both return
  /// the native flag without raising it to an exception.
  /// </summary>
  public bool validate(string schemaFile) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_validate(swigCPtr, schemaFile);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validateString(string schemaString) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_validateString(swigCPtr, schemaString);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int, so native code sees declaration order: ONE arrives as 0 and ALL as 1.
  /// Reordering StructSelection would change what pop receives.
  /// </summary>
  public bool pop(StructSelection selection) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_pop__SWIG_0(swigCPtr, (int)selection);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a distinct native overload with no selection argument; which selection applies is left
  /// to native code.
  /// </summary>
  public bool pop() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_pop__SWIG_1(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// push takes an int index, while set and remove take a uint nth. A negative index reaches native
  /// code unchecked from here.
  /// </summary>
  public bool push(string key, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_push__SWIG_0(swigCPtr, key, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool push(string key) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_push__SWIG_1(swigCPtr, key);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The type argument is an opaque native handle whose pointer getCPtr extracts; nothing on the
  /// managed side checks it against the key.
  /// </summary>
  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_exist__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_exist__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Existence test on the key alone, through its own native overload, with no type or index
  /// filter.
  /// </summary>
  public bool exist(string key) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_exist__SWIG_2(swigCPtr, key);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// data is passed by ref so native code can write the found value into the caller's variable.
  /// Whether data changes when the result is false is up to the native side.
  /// </summary>
  public bool get(string key, ref int data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_0(swigCPtr, key, ref data, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref int data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_1(swigCPtr, key, ref data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A ref argument must match its parameter type exactly, so a float variable binds only to these
  /// float overloads and a double variable only to the double ones below.
  /// </summary>
  public bool get(string key, ref float data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_2(swigCPtr, key, ref data, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref float data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_3(swigCPtr, key, ref data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double counterpart of the int and float lookups, with the same ref write-back and boolean
  /// result.
  /// </summary>
  public bool get(string key, ref double data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_4(swigCPtr, key, ref data, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref double data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_5(swigCPtr, key, ref data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value comes back through the native string object the caller supplies, because only its
  /// pointer is passed; a C# string cannot receive the result.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_std__string arg1, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_6(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1), index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_std__string arg1) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_7(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the std::string form but for the agx string handle type; each string type has its own
  /// native entry point.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_agx__String arg1, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_8(swigCPtr, key, SWIGTYPE_p_agx__String.getCPtr(arg1), index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__String arg1) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_9(swigCPtr, key, SWIGTYPE_p_agx__String.getCPtr(arg1));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RealVector is a managed wrapper, so only its native pointer is sent, and any result lands in
  /// the native vector the caller passed in.
  /// </summary>
  public bool get(string key, agx.RealVector data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_10(swigCPtr, key, agx.RealVector.getCPtr(data), index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.RealVector data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_11(swigCPtr, key, agx.RealVector.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 is passed by ref as a value, unlike RealVector, which travels by handle.
  /// </summary>
  public bool get(string key, ref agx.Vec3 data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_12(swigCPtr, key, ref data, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref agx.Vec3 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_13(swigCPtr, key, ref data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec2 variant of the ref write-back lookup.
  /// </summary>
  public bool get(string key, ref agx.Vec2 data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_14(swigCPtr, key, ref data, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref agx.Vec2 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_15(swigCPtr, key, ref data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec4 variant; it is a separate overload from Vec4f, so the element type of the caller's
  /// variable picks the native function.
  /// </summary>
  public bool get(string key, ref agx.Vec4 data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_16(swigCPtr, key, ref data, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref agx.Vec4 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_17(swigCPtr, key, ref data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref agx.Vec4f data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_18(swigCPtr, key, ref data, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref agx.Vec4f data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_19(swigCPtr, key, ref data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a caller-supplied native vector of strings through its handle.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_agx__VectorT_std__string_t data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_20(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data), index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_21(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code receives the Expression handle's pointer, so any value is written into that
  /// caller-owned object.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_Expression data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_22(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data), index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_Expression data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_23(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends key, def and index to native code and returns whatever value comes back; def is an
  /// argument of the native call, not a fallback applied here.
  /// </summary>
  public string returns(string key, string def, int index) {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_0(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string returns(string key, string def) {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_1(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static type of def picks the overload: returns(key, 5) binds here, returns(key, 5.0) to
  /// the double form and returns(key, 5f) to the float form, so a literal's type decides which
  /// native lookup runs.
  /// </summary>
  public int returns(string key, int def, int index) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_2(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int returns(string key, int def) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_3(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double returns(string key, double def, int index) {
    double ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_4(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double returns(string key, double def) {
    double ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_5(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A float def prefers these exact-match float overloads even though float converts implicitly to
  /// double.
  /// </summary>
  public float returns(string key, float def, int index) {
    float ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_6(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float returns(string key, float def) {
    float ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_7(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership true, so each call yields a new RealVector that
  /// the caller must dispose; def travels by handle.
  /// </summary>
  public agx.RealVector returns(string key, agx.RealVector def, int index) {
    agx.RealVector ret = new agx.RealVector(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_8(swigCPtr, key, agx.RealVector.getCPtr(def), index), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RealVector returns(string key, agx.RealVector def) {
    agx.RealVector ret = new agx.RealVector(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_9(swigCPtr, key, agx.RealVector.getCPtr(def)), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec results come back by value, so these overloads leave nothing to dispose.
  /// </summary>
  public agx.Vec2 returns(string key, agx.Vec2 def, int index) {
    agx.Vec2 ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_10(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 returns(string key, agx.Vec2 def) {
    agx.Vec2 ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_11(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 by-value lookup with a default, same shape as the Vec2 forms.
  /// </summary>
  public agx.Vec3 returns(string key, agx.Vec3 def, int index) {
    agx.Vec3 ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_12(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 returns(string key, agx.Vec3 def) {
    agx.Vec3 ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_13(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec4 form; like every returns overload, it rethrows a pending exception before handing back
  /// the value.
  /// </summary>
  public agx.Vec4 returns(string key, agx.Vec4 def, int index) {
    agx.Vec4 ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_14(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4 returns(string key, agx.Vec4 def) {
    agx.Vec4 ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_15(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4f returns(string key, agx.Vec4f def, int index) {
    agx.Vec4f ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_16(swigCPtr, key, def, index);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4f returns(string key, agx.Vec4f def) {
    agx.Vec4f ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_17(swigCPtr, key, def);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like RealVector, each call wraps the returned pointer in a new owning object, so repeated
  /// calls produce distinct wrappers.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_std__string_t returns(string key, SWIGTYPE_p_agx__VectorT_std__string_t def, int index) {
    SWIGTYPE_p_agx__VectorT_std__string_t ret = new SWIGTYPE_p_agx__VectorT_std__string_t(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_18(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(def), index), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_std__string_t returns(string key, SWIGTYPE_p_agx__VectorT_std__string_t def) {
    SWIGTYPE_p_agx__VectorT_std__string_t ret = new SWIGTYPE_p_agx__VectorT_std__string_t(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_19(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(def)), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Expression result is wrapped with ownership true, one new wrapper per call.
  /// </summary>
  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def, int index) {
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_20(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def), index), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def) {
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_21(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def)), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning type handle on every call; two results for the same key are separate
  /// managed objects.
  /// </summary>
  public SWIGTYPE_p_ConfigValue__ValueType getType(string key, int index) {
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(agxCFGSWIGPINVOKE.ConfigScript_getType__SWIG_0(swigCPtr, key, index), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ConfigValue__ValueType getType(string key) {
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(agxCFGSWIGPINVOKE.ConfigScript_getType__SWIG_1(swigCPtr, key), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No result comes back, so a failure shows only as a rethrown native exception.
  /// </summary>
  public void addMacro(string macro, string value) {
    agxCFGSWIGPINVOKE.ConfigScript_addMacro(swigCPtr, macro, value);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nth is a uint here, so a caller holding an int must cast it explicitly; the overloads without
  /// nth call separate native functions.
  /// </summary>
  public bool set(string key, int data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_0(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, int data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_1(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_2(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_3(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_4(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_5(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a plain C# string, unlike get, which needs a native std::string handle to write into.
  /// </summary>
  public bool set(string key, string data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_6(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, string data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_7(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the RealVector's native pointer is passed; the managed wrapper stays with the caller.
  /// </summary>
  public bool set(string key, agx.RealVector data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_8(swigCPtr, key, agx.RealVector.getCPtr(data), nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.RealVector data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_9(swigCPtr, key, agx.RealVector.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__VectorT_std__string_t data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_10(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data), nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_11(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec values are passed by value, so the native side receives a copy of the caller's struct
  /// fields.
  /// </summary>
  public bool set(string key, agx.Vec2 data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_12(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec2 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_13(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec3 data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_14(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec3 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_15(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec4 data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_16(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec4 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_17(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec4f data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_18(swigCPtr, key, data, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec4f data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_19(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int from native code rather than the bool that set returns; the value is passed
  /// through unchanged.
  /// </summary>
  public int add(string key, int data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_0(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, float data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_1(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, double data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_2(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, string data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_3(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RealVector goes by handle, as in set and get.
  /// </summary>
  public int add(string key, agx.RealVector data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_4(swigCPtr, key, agx.RealVector.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.Vec2 data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_5(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.Vec3 data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_6(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.Vec4 data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_7(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.Vec4f data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_8(swigCPtr, key, data);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string vector is passed by its native pointer.
  /// </summary>
  public int add(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_9(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_Expression data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_10(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Key-only add through its own native overload, with no value argument.
  /// </summary>
  public int add(string key) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_11(swigCPtr, key);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fullest remove form, taking key, a type handle and a uint nth; each shorter overload drops
  /// trailing arguments and binds to a separate native function.
  /// </summary>
  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_2(swigCPtr, key);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Key plus nth without a type; a uint argument selects this overload, since nothing converts it
  /// to the type handle.
  /// </summary>
  public bool remove(string key, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_3(swigCPtr, key, nth);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native scope text as a new managed string on every call.
  /// </summary>
  public string currentScope() {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_currentScope(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a native uint for the given key and type handle.
  /// </summary>
  public uint getNumberOfItems(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    uint ret = agxCFGSWIGPINVOKE.ConfigScript_getNumberOfItems(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null, so callers must check for it. The wrapper is created with
  /// ownership false, so it never frees the native map.
  /// </summary>
  public SWIGTYPE_p_ItemMap getItemMap() {
    IntPtr cPtr = agxCFGSWIGPINVOKE.ConfigScript_getItemMap__SWIG_0(swigCPtr);
    SWIGTYPE_p_ItemMap ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ItemMap(cPtr, false);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a type handle to the native text form; this is an instance method, so it goes through
  /// this script's pointer.
  /// </summary>
  public string getTypeString(SWIGTYPE_p_ConfigValue__ValueType type) {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_getTypeString(swigCPtr, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Captures the current scope as a new owning Scope; it can be handed back to restoreScope and
  /// should be disposed when no longer needed.
  /// </summary>
  public Scope getScope() {
    Scope ret = new Scope(agxCFGSWIGPINVOKE.ConfigScript_getScope(swigCPtr), true);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scope.getCPtr maps null to a zero handle, so restoreScope(null) reaches native code with a
  /// null pointer.
  /// </summary>
  public void restoreScope(Scope scope) {
    agxCFGSWIGPINVOKE.ConfigScript_restoreScope(swigCPtr, Scope.getCPtr(scope));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no script instance is needed; str and vec go to native code and its uint result is
  /// returned.
  /// </summary>
  public static uint createKeyVector(string str, SWIGTYPE_p_agx__VectorT_std__string_t vec) {
    uint ret = agxCFGSWIGPINVOKE.ConfigScript_createKeyVector(str, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(vec));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that hands both native handles to native code and returns nothing.
  /// </summary>
  public static void createString(SWIGTYPE_p_agx__VectorT_std__string_t vec, SWIGTYPE_p_std__string str) {
    agxCFGSWIGPINVOKE.ConfigScript_createString(SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(vec), SWIGTYPE_p_std__string.getCPtr(str));
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to Status without a range check: 4 becomes INVALID_MEMBER, and a value
  /// such as 12 still casts to an unnamed Status rather than throwing.
  /// </summary>
  public Status getStatus() {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_getStatus(swigCPtr);
    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Status)ret;
  }

  /// <summary>
  /// Members take implicit values 0 to 8 in declaration order, which the cast in getStatus relies
  /// on; inserting or reordering members shifts that mapping.
  /// </summary>
  public enum Status {
    OK,
    INVALID_MAP_ID,
    INVALID_KEY,
    INVALID_TYPE,
    INVALID_MEMBER,
    MISSING_KEY,
    INTERNAL_ERROR,
    STACK_EMPTY,
    INVALID_LENGTH
  }

  /// <summary>
  /// ONE is 0 and ALL is 1, the ints pop sends.
  /// </summary>
  public enum StructSelection {
    ONE,
    ALL
  }

  /// <summary>
  /// Managed wrapper for one native scope-stack entry with its own handle and ownership flag. There
  /// is no upcast pointer, and equality compares native addresses.
  /// </summary>
  public class ScopeStackContent : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn decides whether Dispose releases the native entry; Scope.top passes true, so its
    /// results own their entries.
    /// </summary>
    public ScopeStackContent(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, as in ConfigScript.getCPtr.
    /// </summary>
    public static HandleRef getCPtr(ScopeStackContent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Rebinds the handle only; swigCMemOwn keeps its current value.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address to match Equals, so wrappers of one native entry share a hash
    /// code.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they hold the same native pointer even if they are distinct
    /// managed objects; any other type falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      ScopeStackContent obj = rhs as ScopeStackContent;
      return (obj != null) ? swigCPtr.Handle == obj.swigCPtr.Handle : base.Equals(rhs);
    }

    /// <summary>
    /// The object casts keep this operator from calling itself; null equals only null, and a
    /// non-null left side defers to Equals.
    /// </summary>
    public static bool operator==(ScopeStackContent o1, ScopeStackContent o2) {
      return ((object)o1 == null) ? (object)o2 == null : o1.Equals(o2);
    }

    public static bool operator!=(ScopeStackContent o1, ScopeStackContent o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// Runs only if Dispose was never called, passing false.
    /// </summary>
    ~ScopeStackContent() {
      Dispose(false);
    }

    /// <summary>
    /// Suppressing finalization after disposal stops the finalizer from running a second release
    /// attempt.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same lock and clear-the-flag-first order as ConfigScript.Dispose, but a
    /// non-reference-counted owner deletes the native entry instead of throwing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (System.AccessViolationException)
            {
            }
          }
        }
        else
        {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // A non-reference-counted entry is deleted outright; the handle is cleared below.
            agxCFGSWIGPINVOKE.delete_ConfigScript_ScopeStackContent(swigCPtr);
          }
        }
        // Once the handle is zero, a later Dispose, including the finalizer's, skips both
        // branches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates a fresh native entry and owns it.
    /// </summary>
    public ScopeStackContent() : this(agxCFGSWIGPINVOKE.new_ConfigScript_ScopeStackContent(), true) {
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A zero pointer yields null; otherwise the result is created with ownership false, so
    /// disposing it releases nothing.
    /// </summary>
    public SWIGTYPE_p_StructMapItem get() {
      IntPtr cPtr = agxCFGSWIGPINVOKE.ConfigScript_ScopeStackContent_get(swigCPtr);
      SWIGTYPE_p_StructMapItem ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_StructMapItem(cPtr, false);
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native path text as a managed string.
    /// </summary>
    public string getPath() {
      string ret = agxCFGSWIGPINVOKE.ConfigScript_ScopeStackContent_getPath(swigCPtr);
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Managed handle for a captured scope. getScope and the constructors produce owning instances,
  /// and copying goes through native code rather than sharing the handle.
  /// </summary>
  public class Scope : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn sets whether Dispose deletes or unreferences the native scope.
    /// </summary>
    public Scope(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null scope maps to a zero handle, which is what restoreScope(null) sends.
    /// </summary>
    public static HandleRef getCPtr(Scope obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hash of the native address, consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Equality is native-pointer identity, so the wrapper Assign returns can equal an owning
    /// wrapper of the same scope.
    /// </summary>
    public override bool Equals(object rhs) {
      Scope obj = rhs as Scope;
      return (obj != null) ? swigCPtr.Handle == obj.swigCPtr.Handle : base.Equals(rhs);
    }

    /// <summary>
    /// Null-safe comparison through object casts, as in ScopeStackContent.
    /// </summary>
    public static bool operator==(Scope o1, Scope o2) {
      return ((object)o1 == null) ? (object)o2 == null : o1.Equals(o2);
    }

    public static bool operator!=(Scope o1, Scope o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// Finalizer path, reached only when Dispose was not called.
    /// </summary>
    ~Scope() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Clears the ownership flag before releasing, under lock(this), so the native scope is
    /// released at most once per wrapper.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (System.AccessViolationException)
            {
            }
          }
        }
        else
        {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Deletes the native scope; the handle is cleared below.
            agxCFGSWIGPINVOKE.delete_ConfigScript_Scope(swigCPtr);
          }
        }
        // Zeroing the handle makes any later Dispose skip both release branches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Empty native scope, owned by this wrapper.
    /// </summary>
    public Scope() : this(agxCFGSWIGPINVOKE.new_ConfigScript_Scope__SWIG_0(), true) {
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native code builds the new scope from s's pointer, and this wrapper owns the result.
    /// </summary>
    public Scope(Scope s) : this(agxCFGSWIGPINVOKE.new_ConfigScript_Scope__SWIG_1(Scope.getCPtr(s)), true) {
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper is created with ownership false, so disposing it frees nothing; the
    /// native scope stays with whichever wrapper owns it.
    /// </summary>
    public Scope Assign(Scope s) {
      Scope ret = new Scope(agxCFGSWIGPINVOKE.ConfigScript_Scope_Assign(swigCPtr, Scope.getCPtr(s)), false);
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the returned entry as owning, so every result needs its own Dispose; two
    /// results compare equal only when native code returned the same pointer.
    /// </summary>
    public ScopeStackContent top() {
      ScopeStackContent ret = new ScopeStackContent(agxCFGSWIGPINVOKE.ConfigScript_Scope_top__SWIG_0(swigCPtr), true);
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Queries the native scope each time; the wrapper caches nothing.
    /// </summary>
    public bool empty() {
      bool ret = agxCFGSWIGPINVOKE.ConfigScript_Scope_empty(swigCPtr);
      if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
