/*
 * Static entry points that forward file reading, file writing and archive operations to native
 * functions in agxIOSWIGPINVOKE. Each method converts its string arguments to UTF-8 byte arrays
 * and turns managed wrapper objects into native handles with getCPtr. It then calls the native
 * function and checks SWIGPendingException, so an error raised on the native side surfaces as a
 * managed exception instead of only a false return. The readFile and writeFile overloads differ
 * only in how many trailing arguments they pass, and each one maps to its own numbered native
 * entry point.
 */
namespace agxIO {
/// <summary>
/// Holds no state and every member is static, so calls need no setup and can come in any order.
/// </summary>
public class agxIOSWIG {
  /// <summary>
  /// Longest readFile form: selection is handed to the native reader unchanged as a 64-bit value,
  /// and the bool result is the native return value.
  /// </summary>
  public static bool readFile(string filename, agxSDK.Simulation simulation, agxSDK.Assembly parent, ulong selection) {
    bool ret = agxIOSWIGPINVOKE.readFile__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agxSDK.Assembly.getCPtr(parent), selection);
    // Pending reports an exception recorded during the native call, and Retrieve hands it back to
    // be thrown here, so a native failure throws rather than returning ret.
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits selection and calls readFile__SWIG_1, so any selection that applies is decided on the
  /// native side, not here.
  /// </summary>
  public static bool readFile(string filename, agxSDK.Simulation simulation, agxSDK.Assembly parent) {
    bool ret = agxIOSWIGPINVOKE.readFile__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agxSDK.Assembly.getCPtr(parent));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile(string filename, agxSDK.Simulation simulation) {
    bool ret = agxIOSWIGPINVOKE.readFile__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Longest writeFile form: from, at and up are passed as Vec3 values directly, not through
  /// getCPtr, together with fovy and aspectRatio.
  /// </summary>
  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up, double fovy, double aspectRatio) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), from, at, up, fovy, aspectRatio);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter writeFile overload drops the last trailing argument of the one above it and calls
  /// the next numbered native entry point (_1 through _5). Any omitted values are left to the
  /// native side.
  /// </summary>
  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up, double fovy) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), from, at, up, fovy);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), from, at, up);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), from, at);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), from);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_5(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// files crosses as a native handle through StringVector.getCPtr, so its entries are read
  /// natively; the result is the native success flag.
  /// </summary>
  public static bool createCompressedArchive(string archiveName, agx.StringVector files) {
    bool ret = agxIOSWIGPINVOKE.createCompressedArchive(agx.agxSWIG.StringToUtf8Bytes(archiveName), agx.StringVector.getCPtr(files));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both paths are converted to UTF-8 before the call, so non-ASCII names are encoded consistently
  /// when they cross to native code.
  /// </summary>
  public static bool decompressArchive(string archiveFile, string directory) {
    bool ret = agxIOSWIGPINVOKE.decompressArchive(agx.agxSWIG.StringToUtf8Bytes(archiveFile), agx.agxSWIG.StringToUtf8Bytes(directory));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
