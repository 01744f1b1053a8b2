/*
 * Wraps a native image capture built on ImageCaptureBase, created with or without a simulation. It
 * holds prefix, postfix and directory-path strings read and written through native calls, and
 * writes an image under an index. Every call forwards the held handle and rethrows any pending
 * native exception.
 */
namespace agxOSG {

using System;
using System.Runtime.InteropServices;

public class ImageCapture : ImageCaptureBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  public ImageCapture(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.ImageCapture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageCapture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (System.AccessViolationException)
          {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned capture that is not reference-counted makes Dispose throw, and neither this
          // handle nor the base is cleaned up on that call.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base class disposes its own handle after this wrapper's handle is cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null simulation reaches the native constructor as a null pointer; the overload below uses
  /// its own native constructor without one.
  /// </summary>
  public ImageCapture(agxSDK.Simulation sim) : this(agxOSGSWIGPINVOKE.new_ImageCapture__SWIG_0(agxSDK.Simulation.getCPtr(sim)), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageCapture() : this(agxOSGSWIGPINVOKE.new_ImageCapture__SWIG_1(), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPostfix() {
    string ret = agxOSGSWIGPINVOKE.ImageCapture_getPostfix(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPostfix(string postfix) {
    // Unlike the strings in ExampleApplicationController.init, these strings get no UTF-8
    // conversion and are marshalled as the interop declaration specifies.
    agxOSGSWIGPINVOKE.ImageCapture_setPostfix(swigCPtr, postfix);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPrefix() {
    string ret = agxOSGSWIGPINVOKE.ImageCapture_getPrefix(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPrefix(string prefix) {
    agxOSGSWIGPINVOKE.ImageCapture_setPrefix(swigCPtr, prefix);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDirectoryPath() {
    string ret = agxOSGSWIGPINVOKE.ImageCapture_getDirectoryPath(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDirectoryPath(string path) {
    agxOSGSWIGPINVOKE.ImageCapture_setDirectoryPath(swigCPtr, path);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base writeImage, so calls through an ImageCaptureBase reference reach this
  /// native entry; index is an unsigned int passed unchanged.
  /// </summary>
  public override void writeImage(SWIGTYPE_p_osg__Image image, uint index) {
    agxOSGSWIGPINVOKE.ImageCapture_writeImage(swigCPtr, SWIGTYPE_p_osg__Image.getCPtr(image), index);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
