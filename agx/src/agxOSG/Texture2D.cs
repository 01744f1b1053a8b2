/*
 * Binds a reference-counted native texture, handing the base class an upcast pointer while keeping
 * its own pointer for texture calls; disposal drops a reference, then clears the handle and defers
 * to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class Texture2D : agx.Referenced {
  /// <summary>
  /// Hides the base field so this class keeps the pointer as given, apart from the upcast one the
  /// base holds.
  /// </summary>
  private new HandleRef swigCPtr;

  public Texture2D(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.Texture2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Texture2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

}

}
