/*
 * Exposes a native Brick library to C# through static wrappers: each method converts C# strings to
 * UTF-8 byte arrays and managed objects to native pointers, calls one native entry point, then
 * checks for a pending exception before returning. The native side keeps its own state across
 * calls, such as whether init has run and which simulations are registered under which names.
 * Callers start with init or isInitialized, load models with loadBrickFile, and move values in and
 * out of a simulation with syncBrickInputs and syncBrickOutputs.
 */
using System;

namespace agxBrick {
public class agxBrickSWIG {
  /// <summary>
  /// Each init overload calls its own native entry point instead of filling in missing arguments in
  /// C#, so this one is the only overload that passes initPythonnet.
  /// </summary>
  public static bool init(string brickRoot, string logLevel, bool initPythonnet) {
    bool ret = agxBrickSWIGPINVOKE.init__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(brickRoot), agx.agxSWIG.StringToUtf8Bytes(logLevel), initPythonnet);
    // The pending-exception check comes after the native call and before the return, so an error
    // raised in native code is thrown here in place of a possibly meaningless bool.
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool init(string brickRoot, string logLevel) {
    bool ret = agxBrickSWIGPINVOKE.init__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(brickRoot), agx.agxSWIG.StringToUtf8Bytes(logLevel));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool init(string brickRoot) {
    bool ret = agxBrickSWIGPINVOKE.init__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(brickRoot));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInitialized() {
    bool ret = agxBrickSWIGPINVOKE.isInitialized();
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads a model from a file directly into the target simulation.
  /// </summary>
  public static bool loadBrickFile(agxSDK.Simulation target, string filePath, string model) {
    bool ret = agxBrickSWIGPINVOKE.loadBrickFile__SWIG_0(agxSDK.Simulation.getCPtr(target), agx.agxSWIG.StringToUtf8Bytes(filePath), agx.agxSWIG.StringToUtf8Bytes(model));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads a model into the given assembly and also passes a simulation, with a separate native
  /// entry point from the overload that loads into a simulation.
  /// </summary>
  public static bool loadBrickFile(agxSDK.Assembly target, agxSDK.Simulation simulation, string filePath, string model) {
    bool ret = agxBrickSWIGPINVOKE.loadBrickFile__SWIG_1(agxSDK.Assembly.getCPtr(target), agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(filePath), agx.agxSWIG.StringToUtf8Bytes(model));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool syncBrickInputs(agxSDK.Simulation target) {
    bool ret = agxBrickSWIGPINVOKE.syncBrickInputs(agxSDK.Simulation.getCPtr(target));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool syncBrickOutputs(agxSDK.Simulation target) {
    bool ret = agxBrickSWIGPINVOKE.syncBrickOutputs(agxSDK.Simulation.getCPtr(target));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only declaration is marshalled as UTF-8; filepath and modelname are passed as pointers to
  /// native string objects.
  /// </summary>
  public static bool parseBrickModelLoadingDeclaration(string declaration, SWIGTYPE_p_agx__String filepath, SWIGTYPE_p_agx__String modelname) {
    bool ret = agxBrickSWIGPINVOKE.parseBrickModelLoadingDeclaration(agx.agxSWIG.StringToUtf8Bytes(declaration), SWIGTYPE_p_agx__String.getCPtr(filepath), SWIGTYPE_p_agx__String.getCPtr(modelname));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name given here is the key that unregisterAgxSimulation and getRegisteredAgxSimulation
  /// look up.
  /// </summary>
  public static bool registerAgxSimulation(agxSDK.Simulation target, string name) {
    bool ret = agxBrickSWIGPINVOKE.registerAgxSimulation(agxSDK.Simulation.getCPtr(target), agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool unregisterAgxSimulation(string name) {
    bool ret = agxBrickSWIGPINVOKE.unregisterAgxSimulation(agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxSDK.Simulation getRegisteredAgxSimulation(string name) {
    IntPtr cPtr = agxBrickSWIGPINVOKE.getRegisteredAgxSimulation(agx.agxSWIG.StringToUtf8Bytes(name));
    // A zero pointer, meaning no simulation was found under this name, becomes null; any other
    // pointer gets a new wrapper built with false as its second argument.
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    // The wrapper is built before the exception check, so if an exception is pending it is thrown
    // and the wrapper is discarded.
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string locateBrickRootFromEnvironment() {
    // The native result arrives as UTF-8 bytes and is converted back to a C# string.
    string ret = agx.agxSWIG.Utf8BytesToString(agxBrickSWIGPINVOKE.locateBrickRootFromEnvironment());
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setInteropInstance(BrickInterop instance) {
    agxBrickSWIGPINVOKE.setInteropInstance(BrickInterop.getCPtr(instance));
    if (agxBrickSWIGPINVOKE.SWIGPendingException.Pending) throw agxBrickSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
