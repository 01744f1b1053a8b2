/*
 * Wraps a native route that is filled from points, existing nodes or node attachments, and
 * configured with a resolution per unit length and an optional minimum error. Both constructors
 * own the resulting native object. The add overloads and accessors forward to agxModelSWIGPINVOKE
 * and rethrow any pending native exception. Release clears the inherited ownership flag first,
 * then unreferences, zeroes this handle and hands off to Deformable1DRoute with the flag already
 * false.
 */
using System;

namespace agxModel {
  public class Deformable1DPointRoute : agxModel.Deformable1DRoute {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by Deformable1DPointRoute_SWIGUpcast; this level
    /// keeps its own copy for its native calls.
    /// </summary>
    public Deformable1DPointRoute(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DPointRoute_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public new static System.Runtime.InteropServices.HandleRef getCPtr(Deformable1DPointRoute obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DPointRoute_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// In the non-referenced owning case the throw leaves before the handle is zeroed and before
    /// base.Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              this.unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The two-argument form sets minError at construction. The one-argument form below passes only
    /// the resolution and leaves minError to the native side.
    /// </summary>
    public Deformable1DPointRoute(double resolutionPerUnitLength, double minError) : this(agxModelSWIGPINVOKE.new_Deformable1DPointRoute__SWIG_0(resolutionPerUnitLength, minError), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Deformable1DPointRoute(double resolutionPerUnitLength) : this(agxModelSWIGPINVOKE.new_Deformable1DPointRoute__SWIG_1(resolutionPerUnitLength), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes straight to the native object; getMinError reads it back from there, and nothing is
    /// cached in this wrapper.
    /// </summary>
    public void setMinError(double minError) {
      agxModelSWIGPINVOKE.Deformable1DPointRoute_setMinError(swigCPtr, minError);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getMinError() {
      double ret = agxModelSWIGPINVOKE.Deformable1DPointRoute_getMinError(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adds an existing node and returns the native call's bool result. A null node is passed as a
    /// zero handle.
    /// </summary>
    public bool add(Deformable1DNodeRef node) {
      bool ret = agxModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_0(swigCPtr, Deformable1DNodeRef.getCPtr(node));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adds a point and wraps the node reference that the native call returns as owning.
    /// </summary>
    public Deformable1DNodeRef add(agx.Vec3 point) {
      Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_1(swigCPtr, point), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Deformable1DNodeRef add(agxModel.NodeAttachmentRef attachment) {
      // Same pattern as the point overload: the attachment's handle goes in and an owning node
      // reference comes back.
      Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_2(swigCPtr, NodeAttachmentRef.getCPtr(attachment)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t getRouteNodes() {
      // Non-owning wrapper over the native node vector of this route, so disposing it does not
      // free that vector.
      SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t(agxModelSWIGPINVOKE.Deformable1DPointRoute_getRouteNodes(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Read from the native object on each call. It sits alongside getResolutionPerUnitLength
    /// inherited from Deformable1DRoute.
    /// </summary>
    public double getOriginalResolutionPerUnitLength() {
      double ret = agxModelSWIGPINVOKE.Deformable1DPointRoute_getOriginalResolutionPerUnitLength(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
