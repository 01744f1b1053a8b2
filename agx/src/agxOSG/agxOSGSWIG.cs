/*
 * Exposes free functions of the native agxOSG layer to C# as static methods. These cover loading a
 * scene file into a simulation and scene-graph group, applying a 2D texture to a geometry node,
 * loading cube-map images, and reading or resetting a stored Python script error. Each method
 * turns its managed wrapper arguments into native handles with getCPtr and makes one call through
 * agxOSGSWIGPINVOKE. It then checks SWIGPendingException. No state is kept here, and each call
 * stands alone.
 */
namespace agxOSG {
public class agxOSGSWIG {
  /// <summary>
  /// This is the longest overload, and every parameter reaches the native entry
  /// readFile_osg__SWIG_0. The shorter overloads below drop trailing parameters and each calls its
  /// own numbered entry point, so no default values are filled in on the managed side.
  /// </summary>
  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, agxSDK.Assembly parent, double detailRatio, bool createAxis, ulong selection, SWIGTYPE_p_agxOSG__RigidBodyRenderCache cache) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_0(filename, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), detailRatio, createAxis, selection, SWIGTYPE_p_agxOSG__RigidBodyRenderCache.getCPtr(cache));
    // A native error is recorded as a pending exception instead of being thrown across the
    // boundary. Checking Pending right after the call rethrows it here, and the native return
    // value is then discarded. Every method in this class repeats this check.
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, agxSDK.Assembly parent, double detailRatio, bool createAxis, ulong selection) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_1(filename, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), detailRatio, createAxis, selection);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, agxSDK.Assembly parent, double detailRatio, bool createAxis) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_2(filename, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), detailRatio, createAxis);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, agxSDK.Assembly parent, double detailRatio) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_3(filename, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), detailRatio);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, agxSDK.Assembly parent) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_4(filename, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the shortest form: only the file name, simulation and root group are passed, and
  /// parent, detail ratio, axis flag, selection and cache are left out of the call.
  /// </summary>
  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, SWIGTYPE_p_osg__Group root) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_5(filename, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat, TextureMode mode, float scaleU, float scaleV) {
    // TextureMode is cast to int, so the native side receives the enum's numeric value;
    // renumbering TextureMode members changes what is sent.
    bool ret = agxOSGSWIGPINVOKE.setTexture__SWIG_0(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat, (int)mode, scaleU, scaleV);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat, TextureMode mode, float scaleU) {
    bool ret = agxOSGSWIGPINVOKE.setTexture__SWIG_1(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat, (int)mode, scaleU);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat, TextureMode mode) {
    bool ret = agxOSGSWIGPINVOKE.setTexture__SWIG_2(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat, (int)mode);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat) {
    bool ret = agxOSGSWIGPINVOKE.setTexture__SWIG_3(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the node and texture are passed; the repeat flag, mode and UV scales are not sent.
  /// </summary>
  public static bool setTexture(GeometryNode node, Texture2D texture) {
    bool ret = agxOSGSWIGPINVOKE.setTexture__SWIG_4(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool loadCubeMapImages(string imagename, string filetype, SWIGTYPE_p_agx__VectorT_osg__ref_ptrT_osg__Image_t_t images) {
    // The images vector is passed as a native handle. Apart from a pending exception, the boolean
    // return is the only status this wrapper reports.
    bool ret = agxOSGSWIGPINVOKE.loadCubeMapImages(imagename, filetype, SWIGTYPE_p_agx__VectorT_osg__ref_ptrT_osg__Image_t_t.getCPtr(images));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string readPythonScriptError() {
    // The string is received before the exception check, so a pending exception discards it.
    string ret = agxOSGSWIGPINVOKE.readPythonScriptError();
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void resetPythonScriptError() {
    // This call has no return value, so a native failure shows up only through the
    // pending-exception check that follows.
    agxOSGSWIGPINVOKE.resetPythonScriptError();
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
