/*
 * Wraps a native sliding node attachment, a prismatic kind of node attachment, so it can be
 * created on a rigid body from C#. It follows the same pattern as the other wrappers: the base
 * holds the pointer upcast to its own type, and disposal releases one native reference instead of
 * deleting the object.
 */
namespace agxModel
{

    using System;
    using System.Runtime.InteropServices;

    public class SlidingNodeAttachment : NodeAttachmentTPrismatic {
    private HandleRef swigCPtr;

    public SlidingNodeAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.SlidingNodeAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SlidingNodeAttachment obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.SlidingNodeAttachment_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
                try {
                    unreference();
                } catch (System.AccessViolationException) {
                    // unreferencing NULL pointer, safe to ignore
                }
      }
    } else {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The attachment point is given either as a position relative to rb or, in the next overload,
    /// as a full relative transform. The new native object is owned (true), and a null rb is passed
    /// as a null pointer.
    /// </summary>
    public SlidingNodeAttachment(agx.RigidBody rb, agx.Vec3 relPosition) : this(agxModelSWIGPINVOKE.new_SlidingNodeAttachment__SWIG_0(agx.RigidBody.getCPtr(rb), relPosition), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SlidingNodeAttachment(agx.RigidBody rb, agx.AffineMatrix4x4 relTransform) : this(agxModelSWIGPINVOKE.new_SlidingNodeAttachment__SWIG_1(agx.RigidBody.getCPtr(rb), relTransform), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
