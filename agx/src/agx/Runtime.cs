/*
 * Wraps the native runtime singleton, which handles license unlocking, key lookup, status
 * reporting, module checks and version checks. instance() is the entry point: the wrapper it
 * returns does not own the native object, and the other instance methods act on that shared native
 * state. Strings cross the boundary in two ways: some arguments are converted to UTF-8 bytes here,
 * others are passed as .NET strings, and every returned string is decoded from UTF-8 bytes.
 * Failures recorded on the native side are rethrown after each call.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Runtime : Singleton {
  private HandleRef swigCPtr;

  public Runtime(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Runtime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public static HandleRef getCPtr(Runtime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Runtime_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Only reference-counted objects can be released here; an owning wrapper of any other kind
  /// throws instead. Wrappers from instance() are created without ownership, so their disposal
  /// releases nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try{unreference(); } catch(AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static Runtime instance() {
    IntPtr cPtr = agxSWIGPINVOKE.Runtime_instance();
    // Each call builds a new non-owning wrapper around the singleton; a zero pointer yields null.
    Runtime ret = (cPtr == IntPtr.Zero) ? null : new Runtime(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInitialized() {
    bool ret = agxSWIGPINVOKE.Runtime_isInitialized();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string generateMD5(string deviceID) {
    // deviceID is converted to UTF-8 bytes before the call, and the result is decoded from UTF-8
    // bytes.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Runtime_generateMD5(agxSWIG.StringToUtf8Bytes(deviceID)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UniqueIdVector getUniqueIds() {
    // A non-owning wrapper: the id list stays with the native runtime, and disposing the wrapper
    // does not free it.
    UniqueIdVector ret = new UniqueIdVector(agxSWIGPINVOKE.Runtime_getUniqueIds(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool unlock(string licenseString) {
    // The license string is passed as a .NET string, not as UTF-8 bytes as in generateMD5 and
    // checkVersion.
    bool ret = agxSWIGPINVOKE.Runtime_unlock__SWIG_0(swigCPtr, licenseString);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool verifyAndUnlock(string licenseStr) {
    bool ret = agxSWIGPINVOKE.Runtime_verifyAndUnlock(swigCPtr, licenseStr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasKey(string key) {
    bool ret = agxSWIGPINVOKE.Runtime_hasKey(swigCPtr, key);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string readValue(string key) {
    // Only the result is decoded from UTF-8; the key goes in as a .NET string.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Runtime_readValue(swigCPtr, key));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Runtime_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getStatus() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Runtime_getStatus(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getExtendedStatus() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Runtime_getExtendedStatus(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isModuleEnabled(string name) {
    bool ret = agxSWIGPINVOKE.Runtime_isModuleEnabled(swigCPtr, name);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getEnabledModules() {
    // A non-owning wrapper, as in getUniqueIds.
    StringVector ret = new StringVector(agxSWIGPINVOKE.Runtime_getEnabledModules(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload uses its own native entry point and drops trailing components, from patch down
  /// to generation alone. versionString is UTF-8 encoded in every overload.
  /// </summary>
  public bool checkVersion(string versionString, int generation, int major, int minor, int patch) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation, major, minor, patch);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major, int minor) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation, major, minor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation, major);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void shutdown() {
    agxSWIGPINVOKE.Runtime_shutdown(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native call from shutdown; nothing here sets an order between the two.
  /// </summary>
  public void clear() {
    agxSWIGPINVOKE.Runtime_clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values follow C# enum numbering: NIC is 1, so USB is 2 and HDD is 3.
  /// </summary>
  public enum HardwareTypes {
    NIC = 1,
    USB,
    HDD
  }

}

}
